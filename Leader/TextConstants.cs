/*
 * Exposes shared strings and two integer result codes as public static fields. Each string comes
 * from a call to ResourceStrings.cwp with a fixed integer key, made while the class is being
 * initialized.
 */
using BusinessEntities;

/// <summary>
/// The fields are plain static fields, not const or readonly. Their values are therefore computed
/// at run time, and any code can reassign them after initialization.
/// </summary>
public static class TextConstants
{
	/// <summary>
	/// Static initializers run in declaration order the first time the class is used, so all of
	/// these cwp calls run together at that moment. If any one of them throws, every later access
	/// to the class fails with a TypeInitializationException.
	/// </summary>
	public static string ResourceText01 = ResourceStrings.cwp(-2104251627);

	public static string ResourceText02 = ResourceStrings.cwp(-2104251639);

	public static string ResourceText03 = ResourceStrings.cwp(-2104251540);

	public static string ResourceText04 = ResourceStrings.cwp(-2104251559);

	public static string ResourceText05 = ResourceStrings.cwp(-2104254889);

	public static string ResourceText06 = ResourceStrings.cwp(-2104254857);

	public static string ResourceText07 = ResourceStrings.cwp(-2104256251);

	public static string ResourceText08 = ResourceStrings.cwp(-2104249154);

	public static string ResourceText09 = ResourceStrings.cwp(-2104249093);

	public static string ResourceText10 = ResourceStrings.cwp(-2104249311);

	public static string ResourceText11 = ResourceStrings.cwp(-2104249239);

	public static string ResourceText12 = ResourceStrings.cwp(-2104248915);

	public static string ResourceText13 = ResourceStrings.cwp(-2104242471);

	public static string ResourceText14 = ResourceStrings.cwp(-2104242625);

	public static string ResourceText15 = ResourceStrings.cwp(-2104242658);

	public static string ResourceText16 = ResourceStrings.cwp(-2104242569);

	public static string ResourceText17 = ResourceStrings.cwp(-2104248878);

	public static string ResourceText18 = ResourceStrings.cwp(-2104231220);

	public static string ResourceText19 = ResourceStrings.cwp(-2104248892);

	public static string ResourceText20 = ResourceStrings.cwp(-2104249034);

	public static string ResourceText21 = ResourceStrings.cwp(-2104249044);

	public static string ResourceText22 = ResourceStrings.cwp(-2104249057);

	public static string ResourceText23 = ResourceStrings.cwp(-2104249078);

	public static string ResourceText24 = ResourceStrings.cwp(-2104248966);

	public static string ResourceText25 = ResourceStrings.cwp(-2104248984);

	public static string ResourceText26 = ResourceStrings.cwp(-2104248681);

	public static string ResourceText27 = ResourceStrings.cwp(-2104248690);

	public static string ResourceText28 = ResourceStrings.cwp(-2104248583);

	public static string ResourceText29 = ResourceStrings.cwp(-2104248620);

	public static string ResourceText30 = ResourceStrings.cwp(-2104248613);

	public static string ResourceText31 = ResourceStrings.cwp(-2104248630);

	public static string ResourceText32 = ResourceStrings.cwp(-2104243083);

	public static string ResourceText33 = ResourceStrings.cwp(-2104248794);

	public static string ResourceText34 = ResourceStrings.cwp(-2104249005);

	public static string ResourceText35 = ResourceStrings.cwp(-2104248655);

	public static string ResourceText36 = ResourceStrings.cwp(-2104250133);

	/// <summary>
	/// A bare integer code (1). Nothing in this class links ResultMessage to either this code or
	/// ResultCodeTwo, so callers must pair them themselves.
	/// </summary>
	public static int ResultCodeOne = 1;

	/// <summary>
	/// Also fetched through cwp during type initialization, like the ResourceText fields above.
	/// </summary>
	public static string ResultMessage = ResourceStrings.cwp(-2104250307);

	public static int ResultCodeTwo = 2;
}
