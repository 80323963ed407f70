/// <summary>
/// Font pitch, font family and character set codes.
/// </summary>
public enum FontPitch {
  kDefault = 0,
  kFixed = 1,
  kVariable = 2
}

/// <summary>
/// Families step by 16, from 16 to 80, so their low four bits are always zero.
/// </summary>
public enum FontFamily {
  kDoNotCare = 0,
  kRoman = 16,
  kSwiss = 32,
  kModern = 48,
  kScript = 64,
  kDecorative = 80
}

/// <summary>
/// Many names share a value: kUnicodeCharset, kDefaultCharset and four others are 1,
/// kINTERNALCHARSET and kBengaliCharset are 256, and 263 covers five names, so converting a value
/// back to a name yields just one of them.
/// </summary>
public enum Charset {
  kUndefinedCharset = -1,
  kAnsiCharset = 0,
  kUnicodeCharset = 1,
  kSymbolCharset = 2,
  kJapaneseCharset = 128,
  kKoreanCharset = 129,
  kChineseSimpCharset = 134,
  kChineseTradCharset = 136,
  kJohabCharset = 130,
  kHebrewCharset = 177,
  kArabicCharset = 178,
  kGreekCharset = 161,
  kTurkishCharset = 162,
  kVietnameseCharset = 163,
  kThaiCharset = 222,
  kEastEuropeCharset = 238,
  kRussianCharset = 204,
  kBalticCharset = 186,
  kDefaultCharset = 1,
  kINTERNALCHARSET = 256,
  kBengaliCharset = 256,
  kGurmukhiCharset = 257,
  kGujaratiCharset = 258,
  kTamilCharset = 259,
  kTeluguCharset = 260,
  kKannadaCharset = 261,
  kMalayalamCharset = 262,
  kDevanagariCharset = 263,
  kOriyaCharset = 264,
  kMarathiCharset = 263,
  kHindiCharset = 263,
  kKonkaniCharset = 263,
  kSanskritCharset = 263,
  kPunjabiharset = 257,
  kAssameseCharset = 1,
  kFinnishCharset = 1,
  kBelgianCharset = 1,
  kGeorgianCharset = 1
}
