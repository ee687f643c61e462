namespace velneNex.Umbrella.Collections.Tracking;

/// <summary>
/// The delegate to invoke before the MAIN callback
/// </summary>
public delegate void BeforeCallback();
