namespace GARTARO.C1.Common.DestinationNaming {
  /// <summary>
  /// One token of a naming template.
  /// </summary>
  public abstract class NameTokenBase {
    /// <summary>
    /// The token's text, for example "[JobName]".
    /// </summary>
    public abstract string StringToken { get; }
  }
}
