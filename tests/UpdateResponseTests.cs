/*
 * Tests that an UpdateResponse loaded from raw bytes exposes a reply's code, text, columns, rows,
 * errors and warnings, each list walked by its own HasNext-style cursor. Loaded builds a response
 * and feeds it bytes through Native.Load. ReadsReply then checks the shared Reply fixture in
 * order, and is reused for a bare response and for an UpdateResponseAPtr holder. Other tests cover
 * handing the response between holders, bad column reads and the response's text encoding.
 */
using System;
using System.Text;
using Xunit;

namespace librets.Tests {

public class UpdateResponseTests {
  /// <summary>
  /// The second row leaves ListPrice empty, and the second error has offset 0.
  /// </summary>
  const string Reply =
    "<RETS ReplyCode=\"20302\" ReplyText=\"Validation failed &amp; rejected\">\n" +
    "<DELIMITER value=\"7C\"/>\n" +
    "<COLUMNS>|ListingID|ListPrice|</COLUMNS>\n" +
    "<DATA>|1001|250000|</DATA>\n" +
    "<DATA>|1002||</DATA>\n" +
    "<ERRORBLOCK>\n" +
    "<ERRORDATA>|ListPrice|20302|3|Price is too low|</ERRORDATA>\n" +
    "<ERRORDATA>|Status|20303|0|Unknown status|</ERRORDATA>\n" +
    "</ERRORBLOCK>\n" +
    "<WARNINGBLOCK>\n" +
    "<WARNINGDATA>|Status|20401|5|Status will change|1|</WARNINGDATA>\n" +
    "</WARNINGBLOCK>\n" +
    "</RETS>\n";

  static UpdateResponse Loaded(string body) {
    var response = new UpdateResponse();
    Native.Load(response, Encoding.ASCII.GetBytes(body));
    return response;
  }

  /// <summary>Reads Reply whole, through an UpdateResponse or its holder.</summary>
  static void ReadsReply(dynamic reply) {
    Assert.Equal(20302, (int)reply.GetReplyCode());
    // The &amp; entity in the attribute comes back decoded.
    Assert.Equal("Validation failed & rejected", (string)reply.GetReplyText());
    Assert.Equal(new[] { "ListingID", "ListPrice" }, (StringVector)reply.GetColumns());
    Assert.True(reply.HasNext());
    // Index 0 and the name ListingID reach the same field of the current row.
    Assert.Equal(("1001", "250000"), ((string)reply.GetString(0), (string)reply.GetString("ListPrice")));
    Assert.True(reply.HasNext());
    Assert.Equal(("1002", ""), ((string)reply.GetString("ListingID"), (string)reply.GetString(1)));
    Assert.False(reply.HasNext());

    Assert.True(reply.HasNextError());
    Assert.Equal(("ListPrice", 20302, 3, "Price is too low"),
      ((string)reply.GetErrorFieldName(), (int)reply.GetErrorNumber(), (int)reply.GetErrorOffset(), (string)reply.GetErrorText()));
    Assert.True(reply.HasNextError());
    Assert.Equal(("Status", 20303), ((string)reply.GetErrorFieldName(), (int)reply.GetErrorNumber()));
    Assert.False(reply.HasNextError());

    Assert.True(reply.HasNextWarning());
    Assert.Equal(("Status", 20401, 5, "Status will change", 1),
      ((string)reply.GetWarningFieldName(), (int)reply.GetWarningNumber(), (int)reply.GetWarningOffset(),
       (string)reply.GetWarningText(), (int)reply.GetWarningResponseRequired()));
    Assert.False(reply.HasNextWarning());
  }

  [Fact]
  public void ReadsAReply() {
    using (var response = Loaded(Reply))
      ReadsReply(response);
  }

  [Fact]
  public void ReadsAReplyThroughTheHolderAndHandsItOver() {
    var response = Loaded(Reply);
    var holder = new UpdateResponseAPtr(response);
    // Building a holder from another holder moves the pointer, leaving the first one empty.
    var taker = new UpdateResponseAPtr(holder);
    Assert.Null(holder.__deref__());
    ReadsReply(taker);
    Assert.Null(new UpdateResponseAPtr().__deref__());

    // A fresh response reports reply code 0, no columns and no entries.
    taker.reset(new UpdateResponse());
    Assert.Equal(0, taker.GetReplyCode());
    Assert.Empty(taker.GetColumns());
    Assert.False(taker.HasNext() || taker.HasNextError() || taker.HasNextWarning());

    // The response's wrapper no longer owns what its holder freed.
    response.Dispose();
    holder.Dispose();
    taker.Dispose();
  }

  [Fact]
  public void ReadingAColumnThatIsNotThereThrows() {
    using (var response = Loaded(Reply)) {
      // No row or error is current yet, so reading one throws until HasNext or HasNextError moves
      // the cursor.
      Assert.Throws<ArgumentException>(() => response.GetString(0));
      Assert.Throws<ArgumentException>(() => response.GetErrorText());
      response.HasNext();
      Assert.Throws<ArgumentException>(() => response.GetString("City"));
      // Only indexes 0 and 1 exist for the two columns.
      Assert.Throws<ArgumentException>(() => response.GetString(2));
      Assert.Equal("1001", response.GetString(0));
    }
  }

  [Fact]
  public void BytesAreReadInTheResponsesEncoding() {
    // With no DELIMITER element, fields are split on tabs.
    byte[] body = Encoding.UTF8.GetBytes("<RETS ReplyCode=\"0\" ReplyText=\"Café\">\n<COLUMNS>\tCity\t</COLUMNS>\n<DATA>\tMontréal\t</DATA>\n</RETS>\n");
    using (var utf8 = new UpdateResponse())
    using (var latin1 = new UpdateResponse()) {
      // The default is ISO_8859_1, so the same UTF-8 bytes decode é as the two characters Ã©.
      Assert.Equal(EncodingType.ISO_8859_1, latin1.GetEncoding());
      utf8.SetEncoding(EncodingType.UTF_8);
      Assert.Equal(EncodingType.UTF_8, utf8.GetEncoding());
      Native.Load(utf8, body);
      Native.Load(latin1, body);
      Assert.True(utf8.HasNext() && latin1.HasNext());
      Assert.Equal(("Café", "Montréal"), (utf8.GetReplyText(), utf8.GetString("City")));
      Assert.Equal(("CafÃ©", "MontrÃ©al"), (latin1.GetReplyText(), latin1.GetString("City")));
    }
  }
}

}
