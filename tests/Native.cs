using System.Runtime.InteropServices;

namespace librets.Tests {

/// <summary>
/// The stand-in's input exports, which play the metadata parser's and the server's part.
/// </summary>
static class Native {
  [DllImport("librets")]
  static extern void MetadataElement_SetAttribute(HandleRef element, string name, string value);

  [DllImport("librets")]
  static extern void UpdateResponse_Parse(HandleRef response, byte[] body, int length);

  /// <summary>Loads a reply body, given as bytes, into the response.</summary>
  public static void Load(UpdateResponse response, byte[] body) {
    UpdateResponse_Parse(UpdateResponse.getCPtr(response), body, body.Length);
  }

  /// <summary>Sets name, value pairs as attributes of the element.</summary>
  public static void SetAttributes(HandleRef element, params string[] namesAndValues) {
    for (int i = 0; i < namesAndValues.Length; i += 2)
      MetadataElement_SetAttribute(element, namesAndValues[i], namesAndValues[i + 1]);
  }
}

}
