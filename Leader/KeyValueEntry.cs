/// <summary>
/// Mutable pair of a string key and a string value, read and written through get/set methods; both
/// start as null until a setter assigns them.
/// </summary>
public sealed class KeyValueEntry {
  #region attributes
  private string key = null;
  private string value = null;
  #endregion attributes
  #region properties
  public KeyValueEntry() {
    ;
  }

  public string GetValue() {
    return this.value;
  }

  public void SetValue(string value) {
    this.value = value;
  }

  public string GetKey() {
    return this.key;
  }

  public void SetKey(string key) {
    this.key = key;
  }
  #endregion properties
}
