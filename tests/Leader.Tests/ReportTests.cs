/*
 * Builds client, appointment, treatment and payment rows in the shared database and renders
 * ClientReportForm's reports from them. The tests read the rendered text through the form's
 * private viewer. A second test points ReportMailer at SmtpSink. SmtpSink accepts one connection
 * on a free loopback port, switches to TLS when asked, and records every command and the DATA
 * body, so the test can check the recipient, subject, attachment name and encoded attachment.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using BLL.BDL;
using BusinessEntities;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace Leader.Tests
{
    /// <summary>
    /// The reports of ClientReportForm, computed from the database rows, and ReportMailer sending
    /// one by SMTP to a listener on 127.0.0.1.
    /// </summary>
    [Collection("database")]
    public class ReportTests
    {
        /// <summary>
        /// Reads the form's private reportViewer field by reflection and renders its local report
        /// as text; the asserts search this output for parameter name and value pairs.
        /// </summary>
        static string ReportText(ClientReportForm form)
        {
            ReportViewer viewer = (ReportViewer)typeof(ClientReportForm).GetField("reportViewer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            return viewer.LocalReport.ToText();
        }

        [Fact]
        public void PaymentsReportAndInvoice_ShowTheClientTreatmentAndPayments()
        {
            Clients client = new Clients { First_name = "Mara", Last_name = "Report", DOB = new DateTime(1970, 1, 1), Active = 1 };
            // The new Id is written back into the entity because the appointment row below refers
            // to it.
            client.Id = new ClientsBDL().Insert(client);
            int appointmentId = new AppointmentsBDL().Insert(new Appointments { Id_of_client = client.Id, Grid_row_color = "", Comment = "" });
            // The form takes its client and treatment details from this row, with Date_to set to
            // 31 March 2025.
            Treatments_of_appointment toa = new Treatments_of_appointment { Id_of_appointment = appointmentId, Id_of_treatment = 1, Main_treatment = 1,
                Date_from = new DateTime(2025, 3, 1), Date_to = new DateTime(2025, 3, 31), Time_from = "", Time_to = "", Price = 121m, Debt = 21m,
                Quantity_of_treatments = 1, Remain_of_treatments = 1, Payment_deadline = DateTime.Today, Notes1 = "", Notes2 = "" };
            toa.Id = new Treatments_of_appointmentBDL().InsertWithInvariantCulture(toa);
            int typeId = new Types_of_paymentBDL().Insert(new Types_of_payment { Name = "Cash", Comment = "", Active = 1 });
            // A credit of 100.5 is expected in the payments report but not on the invoice.
            new PaymentsBDL().InsertWithInvariantCulture(new Payments { Id_of_treatment_of_appointment = toa.Id, Credit = 100.5m, Date = DateTime.Today,
                Comment = "first", Id_of_type_of_payment = typeId });
            // This entity is never inserted; it is passed straight to the report methods.
            Treatments package = new Treatments { Name = "Rehab package", Price = 121m, Tax = 21m, Quantity = 10m };

            using (ClientReportForm form = new ClientReportForm())
            {
                form.SetClient(client);
                // With admin/admin as the current user, the invoice is expected to show
                // "supervisor: admin".
                form.SetCurrentUser(new UsersBDL().Select("admin", "admin"));
                form.ShowPaymentsReport(package, toa, false);
                string payments = ReportText(form);
                Assert.Contains("client_first_and_surename: Mara Report", payments);
                Assert.Contains("treatment_to_name: Rehab package", payments);
                Assert.Contains("100.5", payments);
                Assert.Contains("first", payments);

                form.ShowInvoiceReport(package, toa);
                string invoice = ReportText(form);
                // The expected invoice date is 1 April 2025, the day after the treatment's
                // Date_to, formatted in the current culture.
                Assert.Contains("invoice_date: " + new DateTime(2025, 4, 1).ToShortDateString(), invoice);
                // With a price of 121 and a tax of 21, the invoice is expected to show 100
                // formatted with N2 and a euro sign.
                Assert.Contains("price: " + string.Format("Total: {0:N2}€", 100m), invoice);
                Assert.Contains("supervisor: admin", invoice);
                // The invoice number is expected to be digits followed by the current year.
                Assert.Matches("invoice_number: [0-9]+" + DateTime.Now.Year, invoice);
                Assert.DoesNotContain("100.5", invoice);
            }
        }

        [Fact]
        public void ReportMailer_SendsTheRenderedReport_AndRefusesAnEmptyAddress()
        {
            // The viewer has no report definition, only a display name and one parameter, which is
            // enough for ToText and for the PDF render.
            ReportViewer viewer = new ReportViewer();
            viewer.LocalReport.DisplayName = "Invoice";
            viewer.LocalReport.SetParameters(new[] { new ReportParameter("client_first_and_surename", "Mara Report") });

            using (SmtpSink sink = new SmtpSink())
            {
                ReportMailer mailer = new ReportMailer();
                mailer.SetReportViewer(viewer);
                mailer.SetFileName("Invoice");
                mailer.SetReportFormat("PDF");
                mailer.SetSubject("Your invoice");
                mailer.SetBody("Attached.");
                mailer.SetSmtpHost("127.0.0.1");
                mailer.SetSmtpPort(sink.Port);
                mailer.SetUsername("leader");
                mailer.SetPassword("secret");
                mailer.SetFromAddress("practice@example.test");

                mailer.SetToAddress(string.Empty);
                // ThrowsAny also accepts subclasses such as ArgumentNullException, whichever the
                // empty address produces.
                Assert.ThrowsAny<ArgumentException>(() => mailer.SendReport());

                mailer.SetFileName("Invoice");
                mailer.SetToAddress("mara@example.test");
                Assert.True(mailer.SendReport());
                string message = sink.Message();
                Assert.Contains("RCPT TO:<mara@example.test>", message);
                Assert.Contains("Subject: Your invoice", message);
                // The attachment name is expected to be the file name, a dot, and the format
                // string.
                Assert.Contains("Invoice.PDF", message);
                Assert.Contains("client_first_and_surename: Mara Report", viewer.LocalReport.ToText());
                // MIME wraps base64 across lines, so CRLFs are removed before searching for the
                // encoded report text.
                Assert.Contains(Convert.ToBase64String(Encoding.UTF8.GetBytes(viewer.LocalReport.ToText())), message.Replace("\r\n", ""));
            }
        }

        /// <summary>
        /// One SMTP session on 127.0.0.1 that offers STARTTLS (ReportMailer always asks for it)
        /// and records the commands and the message it receives.
        /// </summary>
        sealed class SmtpSink : IDisposable
        {
            /// <summary>
            /// Port 0 lets the operating system choose a free port; Port reads the chosen port
            /// after Start.
            /// </summary>
            readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            /// <summary>
            /// The server thread writes to this buffer; Message reads it only after Join.
            /// </summary>
            readonly StringBuilder received = new StringBuilder();
            /// <summary>
            /// A background thread does not keep the test process alive if no client ever connects.
            /// </summary>
            readonly Thread thread;

            public SmtpSink()
            {
                ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => true;
                // The server certificate is loaded from a PFX file copied next to the test
                // binaries.
                X509Certificate2 certificate2 = new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "localhost.pfx"), "leader");
                listener.Start();
                thread = new Thread(() => Serve(certificate2)) { IsBackground = true };
                thread.Start();
            }

            public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

            public string Message()
            {
                // Waits up to 10 seconds for QUIT to end Serve; on timeout it returns whatever has
                // been recorded so far.
                thread.Join(10000);
                return received.ToString();
            }

            void Serve(X509Certificate2 certificate)
            {
                // Accepts exactly one client, so each SmtpSink serves one send.
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    Stream stream = client.GetStream();
                    StreamReader reader = new StreamReader(stream);
                    StreamWriter writer = new StreamWriter(stream) { NewLine = "\r\n", AutoFlush = true };
                    writer.WriteLine("220 localhost");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // Every command line is recorded, including those sent after STARTTLS,
                        // which are read here already decrypted.
                        received.AppendLine(line);
                        // Only the first word, uppercased, decides the reply, so "MAIL FROM:<...>"
                        // becomes MAIL.
                        string command = line.Split(' ')[0].ToUpperInvariant();
                        // Before TLS, the multi-line reply ("250-" continues the list) advertises
                        // STARTTLS; after the switch, stream is an SslStream, so only "250" is
                        // sent.
                        if (command == "EHLO")
                            writer.WriteLine(stream is SslStream ? "250 localhost" : "250-localhost\r\n250 STARTTLS");
                        else if (command == "STARTTLS")
                        {
                            // The 220 reply goes out in plain text before the TLS handshake
                            // starts.
                            writer.WriteLine("220 ready");
                            SslStream ssl = new SslStream(stream);
                            ssl.AuthenticateAsServer(certificate);
                            // Reassigning stream is what makes the EHLO branch see SslStream on
                            // the next greeting.
                            stream = ssl;
                            // The new reader and writer are needed because the old ones are bound
                            // to the plain stream.
                            reader = new StreamReader(stream);
                            writer = new StreamWriter(stream) { NewLine = "\r\n", AutoFlush = true };
                        }
                        else if (command == "DATA")
                        {
                            writer.WriteLine("354 end with .");
                            // The message body is every line up to a lone "." or until the
                            // connection closes.
                            while ((line = reader.ReadLine()) != null && line != ".")
                                received.AppendLine(line);
                            writer.WriteLine("250 queued");
                        }
                        else if (command == "QUIT")
                        {
                            writer.WriteLine("221 bye");
                            // Returning ends the thread and disposes the client, which lets
                            // Message's Join finish.
                            return;
                        }
                        else
                            writer.WriteLine("250 ok");
                    }
                }
            }

            public void Dispose()
            {
                // Stopping the listener releases the port.
                listener.Stop();
            }
        }
    }
}
