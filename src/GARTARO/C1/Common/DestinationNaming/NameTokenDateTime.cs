namespace GARTARO.C1.Common.DestinationNaming {
  /// <summary>
  /// A date in one of the formats, taken from an origin, written for example "[Image DateFormat1]".
  /// </summary>
  public class NameTokenDateTime : NameTokenBase {
    public enum DateTimeFormat {
      DateFormat1,
      DateFormat2,
      DateFormat3,
      DateFormat4,
    }

    private readonly DateTimeFormat m_format;
    private readonly NameTokenDateTimeOrigin m_origin;

    public NameTokenDateTime(DateTimeFormat argFormat, NameTokenDateTimeOrigin argOrigin) {
      m_format = argFormat;
      m_origin = argOrigin;
    }

    public override string StringToken => "[" + m_origin + " " + m_format + "]";
  }
}
