namespace GARTARO.C1.ImageCoreWrapper.ImageCore
{
    /// <summary>
    /// Metadata enum type that represents the possible string encodings
    /// for metadata values that are strings.
    ///
    /// In the backend implementation, synthetic metadata (derived from binary
    /// metadata in DNG files) holds string values with a user-specified "local
    /// encoding".   the POMD values holding string values hold a UTF-8 encoding
    /// of the local encoding's serialization.
    /// </summary>
	public enum POMDStringEncoding
    {
        /// <summary>
        /// This names the encoding of the original string. The stored POMD string is always UTF-8
        /// regardless.
        /// </summary>
        POMDStringEncodingASCII = 0x0001,
        POMDStringEncodingJIS = 0x0002,
        POMDStringEncodingUnicode = 0x0003, // UTF-16
        /// <summary>
        /// Unknown means the source encoding was not recognised. The negative values mean the value
        /// was never read or is absent.
        /// </summary>
        POMDStringEncodingUnknown = 0x0004,
        POMDStringEncodingUninitialized = -1,
        POMDStringEncodingUnavailable = -2
    }
}
