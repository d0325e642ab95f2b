/// <summary>
/// Mutable bag of five report strings: name, caption, header, footer and title. Each is held in a
/// private field that starts as null and is read and written only through its own get/set method
/// pair, with no validation or copying in either direction.
/// </summary>
public sealed class ReportFields {
  #region attributes

  private string name = null;
  private string caption = null;
  private string header = null;
  private string footer = null;
  private string title = null;
  #endregion attributes
  #region properties
  public ReportFields() {
    ;
  }

  public string GetTitle() {
    return this.title;
  }

  public void SetTitle(string title) {
    this.title = title;
  }

  public string GetFooter() {
    return this.footer;
  }

  public void SetFooter(string footer) {
    this.footer = footer;
  }

  public string GetHeader() {
    return this.header;
  }

  public void SetHeader(string header) {
    this.header = header;
  }

  public string GetCaption() {
    return this.caption;
  }

  public void SetCaption(string caption) {
    this.caption = caption;
  }

  public string GetName() {
    return this.name;
  }

  public void SetName(string name) {
    this.name = name;
  }

  #endregion properties
}
