using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using GARTARO.C1.Common.DestinationNaming;

namespace GARTARO.C1.Common.StringToken {
  /// <summary>
  /// Static helpers that split naming templates into bracketed tokens and turn each token into a
  /// NameTokenBase. The type map is shared by all callers.
  /// </summary>
  public static class StringToken {
    public const char TOKEN_BEGIN = '[';
    public const char TOKEN_END = ']';
    /// <summary>
    /// Matches one '[' then one or more characters that are neither bracket, then ']'. "[a[b]]"
    /// therefore yields only "[b]", and "[]" never matches, so it stays literal text.
    /// </summary>
    public const string TOKEN_MATCH = @"(\[[^\[\]]+?\])";

    /// <summary>
    /// Built lazily on the first GetType call and never rebuilt. It is built under s_mapLock, so a
    /// second thread making that first call waits until the map is full.
    /// </summary>
    private static Dictionary<string, NameTokenType>? s_mapStringToType;
    private static readonly object s_mapLock = new object();

    /// <summary>
    /// Splits a string into an array of Strings
    /// </summary>
    /// <param name="argStr">String to split</param>
    /// <returns>Array of Strings split from the input</returns>
    /// <remarks>
    /// Tokens are strings within brackets (per the TOKEN_MATCH RegEx).
    /// Non-tokens have no brackets.
    ///
    /// Examples (where [Session] is a valid token, [Garden] is not)
    /// "C:\Sessions\[Session]\2016-03-05" -> ( "C:\Sessions\",  "[Session]",  "\2016-03-05" )
    /// "[Copyright] %4k [Session]"        -> ( "[Copyright]",   " %4k ",      "[Session]"   )
    /// "2017-04-03 16:04:03 [Garden] [Session] [Backup] "
    /// ->  ("2017-04-03 16:04:03 ",  "[Garden]",   " ",   "[Session]",   " ",   "[Backup]",   " " )
    /// 
    /// </remarks>
    public static string[] SplitToTokens(string argStr) {
      List<string> tokenized = new List<string>();
      if (!string.IsNullOrEmpty(argStr)) {
        // IgnoreCase has no effect here, since the pattern holds no letters.
        Match matched = Regex.Match(argStr, TOKEN_MATCH, RegexOptions.IgnoreCase);
        int prevIndex = 0;
        while (matched.Success) {
          // add to list 'normal' part if it exists
          if (matched.Index > prevIndex) {
            // Literal text between the previous token and this one. It is added only when not
            // empty, so adjacent tokens produce no "" entries.
            tokenized.Add(argStr.Substring(prevIndex, matched.Index - prevIndex));
          }
          // add the match
          tokenized.Add(matched.Value);

          // next match
          prevIndex = matched.Index + matched.Value.Length;
          matched = matched.NextMatch();
        }
        // add any remaining text
        if (prevIndex < argStr.Length) {
          // Trailing literal text after the last token, for example "\2016-03-05" in the first
          // example above.
          tokenized.Add(argStr.Substring(prevIndex));
        }
      }
      // Null or empty input gives an empty array, never null.
      return tokenized.ToArray();
    }

    // convert a string to NameToken type - compares case-insensitive
    // return NameTokenType.UserString if no match
    private static NameTokenType GetType(string argStringToken) {
      // fill the dictionary with all non-variable type tokens
      lock (s_mapLock)
      if (s_mapStringToType == null) {
        // The map is assigned before it is filled, because AddTokenToMap writes through
        // s_mapStringToType and would silently add nothing if the map were still null.
        s_mapStringToType = new Dictionary<string, NameTokenType>();

        AddTokenToMap(NameTokenType.OriginalName);
        AddTokenToMap(NameTokenType.JobName);
        AddTokenToMap(NameTokenType.CrossRecipeExportSubfolder);
        AddTokenToMap(NameTokenType.RecipeName);
        AddTokenToMap(NameTokenType.RecipeFormat);
        AddTokenToMap(NameTokenType.CaptureCustomName);
        AddTokenToMap(NameTokenType.MetadataCameraSerial);
        AddTokenToMap(NameTokenType.CameraCounter);
        AddTokenToMap(NameTokenType.DestinationFolderName);
        AddTokenToMap(NameTokenType.DocumentName);
        AddTokenToMap(NameTokenType.ClipboardContents);
        AddTokenToMap(NameTokenType.ImageFolderName);
        AddTokenToMap(NameTokenType.CollectionName);
        AddTokenToMap(NameTokenType.VariantPosition);
        AddTokenToMap(NameTokenType.Orientation);
        AddTokenToMap(NameTokenType.Barcode);
        AddTokenToMap(NameTokenType.MetadataRating);
        AddTokenToMap(NameTokenType.MetadataColorTag);
        AddTokenToMap(NameTokenType.MetadataColorSpace);
        AddTokenToMap(NameTokenType.MetadataDimensions);
        AddTokenToMap(NameTokenType.MetadataFormat);
        AddTokenToMap(NameTokenType.MetadataFirmware);
        AddTokenToMap(NameTokenType.MetadataLens);
        AddTokenToMap(NameTokenType.MetadataFlashCompensation);
        AddTokenToMap(NameTokenType.MetadataDriveMode);
        AddTokenToMap(NameTokenType.MetadataWhiteBalance);
        AddTokenToMap(NameTokenType.MetadataMultishotSequenceId);
        AddTokenToMap(NameTokenType.MetadataMultishotType);
        AddTokenToMap(NameTokenType.MetadataMultishotCount);
        AddTokenToMap(NameTokenType.MetadataMultishotTotal);
        AddTokenToMap(NameTokenType.MetadataCameraMake);
        AddTokenToMap(NameTokenType.MetadataCameraModel);
        AddTokenToMap(NameTokenType.MetadataCameraSoftware);
        AddTokenToMap(NameTokenType.MetadataCameraOwner);
        AddTokenToMap(NameTokenType.MetadataISO);
        AddTokenToMap(NameTokenType.MetadataShutterSpeed);
        AddTokenToMap(NameTokenType.MetadataAperture);
        AddTokenToMap(NameTokenType.MetadataExposureCompensation);
        AddTokenToMap(NameTokenType.MetadataExposureFlashMode);
        AddTokenToMap(NameTokenType.MetadataExposureProgram);
        AddTokenToMap(NameTokenType.MetadataExposureMode);
        AddTokenToMap(NameTokenType.MetadataExposureMeteringMode);
        AddTokenToMap(NameTokenType.MetadataFocalLength);
        AddTokenToMap(NameTokenType.MetadataExposureWhiteBalance);

        AddTokenToMap(NameTokenType.MetadataGpsLatitude);
        AddTokenToMap(NameTokenType.MetadataGpsLongitude);
        AddTokenToMap(NameTokenType.MetadataGpsAltitude);

        AddTokenToMap(NameTokenType.MetadataContactCreator);
        AddTokenToMap(NameTokenType.MetadataContactCreatorsTitle);
        AddTokenToMap(NameTokenType.MetadataContactAddress);
        AddTokenToMap(NameTokenType.MetadataContactCity);
        AddTokenToMap(NameTokenType.MetadataContactStateProvince);
        AddTokenToMap(NameTokenType.MetadataContactPostalCode);
        AddTokenToMap(NameTokenType.MetadataContactCountry);
        AddTokenToMap(NameTokenType.MetadataContactPhones);
        AddTokenToMap(NameTokenType.MetadataContactEmails);
        AddTokenToMap(NameTokenType.MetadataContactWebsites);

        AddTokenToMap(NameTokenType.MetadataContentHeadline);
        AddTokenToMap(NameTokenType.MetadataContentDescription);
        AddTokenToMap(NameTokenType.MetadataContentCategory);
        AddTokenToMap(NameTokenType.MetadataContentSupplementalCategories);
        AddTokenToMap(NameTokenType.MetadataContentSubjectCode);
        AddTokenToMap(NameTokenType.MetadataContentDescriptionWriter);

        AddTokenToMap(NameTokenType.MetadataImageIntellectualGenre);
        AddTokenToMap(NameTokenType.MetadataImageScene);
        AddTokenToMap(NameTokenType.MetadataImageLocation);
        AddTokenToMap(NameTokenType.MetadataImageCity);
        AddTokenToMap(NameTokenType.MetadataImageStateProvince);
        AddTokenToMap(NameTokenType.MetadataImageCountry);
        AddTokenToMap(NameTokenType.MetadataImageIsoCountryCode);

        AddTokenToMap(NameTokenType.MetadataStatusTitle);
        AddTokenToMap(NameTokenType.MetadataStatusJobIdentifier);
        AddTokenToMap(NameTokenType.MetadataStatusInstructions);
        AddTokenToMap(NameTokenType.MetadataStatusProvider);
        AddTokenToMap(NameTokenType.MetadataStatusSource);
        AddTokenToMap(NameTokenType.MetadataStatusCopyrightNotice);
        AddTokenToMap(NameTokenType.MetadataStatusUsageTerms);

        AddTokenToMap(NameTokenType.MetadataGettyPersonality);
        AddTokenToMap(NameTokenType.MetadataGettyOriginalFilename);
        AddTokenToMap(NameTokenType.MetadataGettyParentMeid);

        AddTokenToMap(NameTokenType.SessionSubPath);
        AddTokenToMap(NameTokenType.SessionSubPathLong);

        // add all Counter tokens
        for (int counter = 1; counter <= 10; ++counter) {
          try {
            // Counter widths 1 to 10 match the loop in GetToken. A duplicate key throws from Add
            // and is swallowed here, so the first type registered for that string wins.
            s_mapStringToType.Add(new NameTokenCounter(counter).StringToken, NameTokenType.Counter);
          }
          catch {
            // do nothing - probably a key mismatch
          }
        }

        // add all standard DateTime tokens
        foreach (NameTokenDateTime.DateTimeFormat format in Enum.GetValues(typeof(NameTokenDateTime.DateTimeFormat))) {
          // Every DateTimeFormat is registered for both the Image and Current origins. These Adds
          // are not guarded, so a token string that repeats one already in the map throws while
          // the map is only half built.
          s_mapStringToType.Add(new NameTokenDateTime(format, NameTokenDateTimeOrigin.Image).StringToken, NameTokenType.DateTime);
          s_mapStringToType.Add(new NameTokenDateTime(format, NameTokenDateTimeOrigin.Current).StringToken, NameTokenType.DateTime);
        }

        // add export and import date formats
        foreach (NameTokenDateTime.DateTimeFormat format in new NameTokenDateTime.DateTimeFormat[] {
          NameTokenDateTime.DateTimeFormat.DateFormat1,
          NameTokenDateTime.DateTimeFormat.DateFormat2,
          NameTokenDateTime.DateTimeFormat.DateFormat3,
          NameTokenDateTime.DateTimeFormat.DateFormat4
        }) {
          // Import and Export support only DateFormat1 to DateFormat4. This list must match the
          // one in GetToken, or a token would map to DateTime yet fall through to a plain
          // NameToken.
          s_mapStringToType.Add(new NameTokenDateTime(format, NameTokenDateTimeOrigin.Import).StringToken, NameTokenType.DateTime);
          s_mapStringToType.Add(new NameTokenDateTime(format, NameTokenDateTimeOrigin.Export).StringToken, NameTokenType.DateTime);
        }
      }

      // look for match in dictionary
      foreach (string key in s_mapStringToType.Keys) {
        // The lookup is a linear scan rather than a dictionary lookup, because the dictionary uses
        // ordinal, case-sensitive keys while matching here ignores case in the current culture.
        if (key.Equals(argStringToken, StringComparison.CurrentCultureIgnoreCase)) {
          return s_mapStringToType[key];
        }
      }

      // otherwise just return UserString type
      return NameTokenType.UserString;
    }

    private static void AddTokenToMap(NameTokenType argTokenType) {
      // The null-conditional means nothing is added unless GetType has already created the map.
      s_mapStringToType?.Add(new NameToken(argTokenType).StringToken, argTokenType);
    }

    // create the NameTokenBase from the given string
    // string matching is case-insensitive
    public static NameTokenBase GetToken(string argStringToken, IEnumerable<string>? argAllowedTokens) {
      // A null allow-list permits every token. A non-null list is checked with exact,
      // case-sensitive Contains, so a token that differs only in case becomes a UserString.
      NameTokenType type = (argAllowedTokens == null || argAllowedTokens.Contains(argStringToken))
                             ? GetType(argStringToken)    // get the token type if it is allowed
                             : NameTokenType.UserString;  // otherwise make a UserString

      // some types need special treatment
      if (type == NameTokenType.DateTime) {
        // loop through possible formats, return first that matches
        foreach (NameTokenDateTime.DateTimeFormat format in Enum.GetValues(typeof(NameTokenDateTime.DateTimeFormat))) {
          // Image is tested before Current for each format, and the first match wins. This order
          // matters only if two origins ever produce the same token string.
          NameTokenBase dtTestImage = new NameTokenDateTime(format, NameTokenDateTimeOrigin.Image);
          if (argStringToken.Equals(dtTestImage.StringToken, StringComparison.CurrentCultureIgnoreCase)) {
            return dtTestImage;
          }
          NameTokenBase dtTestCurrent = new NameTokenDateTime(format, NameTokenDateTimeOrigin.Current);
          if (argStringToken.Equals(dtTestCurrent.StringToken, StringComparison.CurrentCultureIgnoreCase)) {
            return dtTestCurrent;
          }
        }

        // check for import/export tokens now
        foreach (NameTokenDateTime.DateTimeFormat format in new NameTokenDateTime.DateTimeFormat[] {
          NameTokenDateTime.DateTimeFormat.DateFormat1,
          NameTokenDateTime.DateTimeFormat.DateFormat2,
          NameTokenDateTime.DateTimeFormat.DateFormat3,
          NameTokenDateTime.DateTimeFormat.DateFormat4
        }) {
          NameTokenBase dtTestImport = new NameTokenDateTime(format, NameTokenDateTimeOrigin.Import);
          if (argStringToken.Equals(dtTestImport.StringToken, StringComparison.CurrentCultureIgnoreCase)) {
            return dtTestImport;
          }
          NameTokenBase dtTestExport = new NameTokenDateTime(format, NameTokenDateTimeOrigin.Export);
          if (argStringToken.Equals(dtTestExport.StringToken, StringComparison.CurrentCultureIgnoreCase)) {
            return dtTestExport;
          }
        }
      }
      // Falls back to UserString if no width matches. That can happen when the map held a counter
      // key under a different string.
      if (type == NameTokenType.Counter) {
        // loop through possible digits, return first that matches
        for (int digits = 1; digits <= 10; ++digits) {
          NameTokenBase cntTest = new NameTokenCounter(digits);
          if (argStringToken.Equals(cntTest.StringToken, StringComparison.CurrentCultureIgnoreCase)) {
            return cntTest;
          }
        }
        // if nothing matched then return UserString type instead
        return new NameTokenUserString(argStringToken);
      }
      // If the type is DateTime but no date token matched, control skips this branch and returns
      // new NameToken(DateTime).
      if (type == NameTokenType.UserString) {
        // preserve the original string (may differ from the token name only in character case)
        return new NameTokenUserString(argStringToken);
      }

      // all others just return the base type
      return new NameToken(type);
    }
  }
}
