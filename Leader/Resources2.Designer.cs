/// <summary>
///   A strongly-typed resource class, for looking up localized strings, etc.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class Resources2 {
  private static global::System.Resources.ResourceManager resourceMan;
  private static global::System.Globalization.CultureInfo resourceCulture;
  
  internal Resources2() {
  }
  
  /// <summary>
  ///   Returns the cached ResourceManager instance used by this class.
  /// </summary>
  internal static global::System.Resources.ResourceManager GetResourceManager() {
    if (object.ReferenceEquals(resourceMan, null)) {
      global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("General.Resource", typeof(Resources2).Assembly);
      resourceMan = temp;
    }
    return resourceMan;
  }
  
  /// <summary>
  ///   Returns the culture used for all resource lookups of this class.
  /// </summary>
  internal static global::System.Globalization.CultureInfo GetResourceCulture() {
    return resourceCulture;
  }
  
  /// <summary>
  ///   Overrides the current thread's CurrentUICulture property for all
  ///   resource lookups using this strongly typed resource class.
  /// </summary>
  internal static void SetResourceCulture(global::System.Globalization.CultureInfo culture) {
    resourceCulture = culture;
  }
  
  /// <summary>
  ///   Looks up a localized resource of type System.Drawing.Bitmap.
  /// </summary>
  internal static System.Drawing.Bitmap GetFirstBitmap() {
    object obj = GetResourceManager().GetObject("Logo", resourceCulture);
    return ((System.Drawing.Bitmap)(obj));
  }
  
  /// <summary>
  ///   Looks up a localized resource of type System.Drawing.Bitmap.
  /// </summary>
  internal static System.Drawing.Bitmap GetSecondBitmap() {
    object obj = GetResourceManager().GetObject("Question", resourceCulture);
    return ((System.Drawing.Bitmap)(obj));
  }
  
  /// <summary>
  ///   Looks up a localized resource of type System.Drawing.Bitmap.
  /// </summary>
  internal static System.Drawing.Bitmap GetThirdBitmap() {
    object obj = GetResourceManager().GetObject("Logo_variant", resourceCulture);
    return ((System.Drawing.Bitmap)(obj));
  }
}
