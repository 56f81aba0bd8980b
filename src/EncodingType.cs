namespace librets {

/// <summary>
/// The character encoding in which the bytes of a reply are read.
/// </summary>
public enum EncodingType {
  ISO_8859_1,
  UTF_8
}

}
