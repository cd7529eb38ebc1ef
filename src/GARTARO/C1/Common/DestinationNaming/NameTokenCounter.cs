namespace GARTARO.C1.Common.DestinationNaming {
  /// <summary>
  /// A counter with a number of digits, written for example "[Counter3]".
  /// </summary>
  public class NameTokenCounter : NameTokenBase {
    private readonly int m_digits;

    public NameTokenCounter(int argDigits) {
      m_digits = argDigits;
    }

    public override string StringToken => "[Counter" + m_digits + "]";
  }
}
