namespace GARTARO.C1.Common.DestinationNaming {
  /// <summary>
  /// Text that is no known token, kept exactly as given.
  /// </summary>
  public class NameTokenUserString : NameTokenBase {
    private readonly string m_text;

    public NameTokenUserString(string argText) {
      m_text = argText;
    }

    public override string StringToken => m_text;
  }
}
