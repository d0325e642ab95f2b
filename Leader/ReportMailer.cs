/*
 * Renders a ReportViewer's local report into bytes and mails them as a single attachment over
 * SMTP. Callers fill the settings through the setters, then call SendReport, which uses the
 * viewer, format, addresses, subject, body, host, port and credentials as they stand at that
 * moment. Rendering happens before the try block. SendReport returns true once Send completes;
 * otherwise an exception propagates to the caller.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Net.Mail;
using System.Net;
using System.IO;

public sealed class ReportMailer {
  #region attributes
  private ReportViewer reportViewer;
  private string title;
  private string from;
  private string to;
  private string subject;
  private string body;
  private string host;
  private int port;
  private string user;
  private string password;
  private string renderFormat;
  private string cc;
  #endregion attributes
  #region properties

  public ReportViewer GetReportViewer() {
    return this.reportViewer;
  }

  public void SetReportViewer(ReportViewer reportViewer) {
    this.reportViewer=reportViewer;
  }

  public string GetFileName() {
    return this.title;
  }

  public void SetFileName(string title) {
    this.title=title;
  }

  public string GetFromAddress() {
    return this.from;
  }

  public void SetFromAddress(string from) {
    this.from=from;
  }

  public string GetToAddress() {
    return this.to;
  }

  public void SetToAddress(string to) {
    this.to=to;
  }

  public string GetSubject() {
    return this.subject;
  }

  public void SetSubject(string subject) {
    this.subject=subject;
  }

  public string GetBody() {
    return this.body;
  }

  public void SetBody(string body) {
    this.body=body;
  }

  public string GetSmtpHost() {
    return this.host;
  }

  public void SetSmtpHost(string host) {
    this.host=host;
  }

  public int GetSmtpPort() {
    return this.port;
  }

  public void SetSmtpPort(int port) {
    this.port=port;
  }

  public string GetUsername() {
    return this.user;
  }

  public void SetUsername(string user) {
    this.user=user;
  }

  public string GetPassword() {
    return this.password;
  }

  public void SetPassword(string password) {
    this.password=password;
  }

  public string GetReportFormat() {
    return this.renderFormat;
  }

  public void SetReportFormat(string renderFormat) {
    this.renderFormat=renderFormat;
  }

  public string GetCcAddress() {
    return this.cc;
  }

  public void SetCcAddress(string cc) {
    this.cc=cc;
  }

  #endregion properties
  #region methods

  /// <summary>
  /// The stored file name is changed in place: each call appends "." plus the format, so a second
  /// call on the same instance appends it again.
  /// </summary>
  public bool SendReport() {
    bool output = false;
    Warning[] warnings;
    string[] streamIds;
    string mineType;
    string encoding;
    string extension;
    // The format name, for example "PDF", picks the renderer, and null device info lets the
    // renderer's defaults apply.
    byte[] bytes = this.GetReportViewer().LocalReport.Render(this.GetReportFormat(), null, out mineType, out encoding, out extension, out streamIds, out warnings);


    try {

      MemoryStream stream = new MemoryStream(bytes);

      // Keeps the attachment reading from the start of the rendered bytes.
      stream.Seek(0, SeekOrigin.Begin);

      MailMessage mail = new MailMessage();
      //5.Name the file
      this.SetFileName(this.GetFileName() + "." + this.GetReportFormat());
      Attachment attachment = new Attachment(stream, this.GetFileName());

      mail.Attachments.Add(attachment);
      mail.From = new MailAddress(this.GetFromAddress());
      // MailAddressCollection.Add accepts a comma-separated list, so To and CC may each hold
      // several addresses.
      mail.To.Add(this.GetToAddress());

      if (!string.IsNullOrEmpty(this.GetCcAddress()))
        mail.CC.Add(this.GetCcAddress());

      mail.Subject = this.GetSubject();
      // The body is sent as HTML, so plain text line breaks are not preserved.
      mail.IsBodyHtml = true;
      mail.Body = this.GetBody();

      SmtpClient smtp = new SmtpClient(this.GetSmtpHost());
      smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
      smtp.Port = this.GetSmtpPort();
      smtp.Credentials = new System.Net.NetworkCredential(this.GetUsername(), this.GetPassword());
      // SSL is always on, so the host must accept TLS on the given port.
      smtp.EnableSsl = true;
      smtp.Send(mail);
      stream.Close();
      stream.Dispose();

      output = true;

    } catch (Exception ex) {
      throw ex;
    }

    return output;
  }

  #endregion methods
}
