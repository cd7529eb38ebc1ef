namespace GARTARO.C1.Common.DestinationNaming {
  /// <summary>
  /// A token of one of the named kinds, written as its name in brackets, for example "[JobName]".
  /// </summary>
  public class NameToken : NameTokenBase {
    private readonly NameTokenType m_type;

    public NameToken(NameTokenType argType) {
      m_type = argType;
    }

    public override string StringToken => "[" + m_type + "]";
  }
}
