namespace GARTARO.C1.Common.DestinationNaming {
  /// <summary>
  /// Which moment a date token takes its date from.
  /// </summary>
  public enum NameTokenDateTimeOrigin {
    Image,
    Current,
    Import,
    Export,
  }
}
