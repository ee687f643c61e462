namespace velneNex.Umbrella.Collections.Tracking;

/// <summary>
/// The delegate to invoke after the MAIN callback
/// </summary>
public delegate void AfterCallback();
