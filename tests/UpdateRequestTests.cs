/*
 * Tests UpdateRequest through UpdateRequestAPtr, a holder that forwards request calls to the
 * request it owns. The first test checks the defaults, then sets fields and warning responses and
 * reads them back. The second checks ownership: building a holder from another holder empties the
 * source, reset replaces or drops the held request, and disposing a request wrapper after it has
 * been handed over does not stop the holder from using it.
 */
using Xunit;

namespace librets.Tests {

public class UpdateRequestTests {
  [Fact]
  public void ComposesARequestThroughTheHolder() {
    using (var holder = new UpdateRequestAPtr(new UpdateRequest())) {
      // A new request has delimiter "09", an empty update type and the validate flag UPDATE_OK.
      Assert.Equal("09", holder.GetDelimiter());
      Assert.Equal("", holder.GetUpdateType());
      Assert.Equal(holder.UPDATE_OK, holder.GetValidateFlag());
      Assert.Equal((0, 1, 2), (holder.UPDATE_OK, holder.AUTO_POPULATE, holder.VALIDATE_ONLY));

      holder.SetField("ListPrice", "250000");
      holder.SetField("Status", "A");
      // Setting ListPrice again replaces its value, and GetAllFields still lists it once, in the
      // order it was first set.
      holder.SetField("ListPrice", "240000");
      holder.SetDelimiter("7C");
      holder.SetUpdateType("Change");
      holder.SetValidateFlag(holder.VALIDATE_ONLY);
      holder.SetWarningResponse(20401, "Yes");
      holder.SetWarningResponse("20402", "No");

      Assert.Equal(new[] { "ListPrice", "Status" }, holder.GetAllFields());
      // A field that was never set, City, reads as empty.
      Assert.Equal(("240000", "A", ""), (holder.GetField("ListPrice"), holder.GetField("Status"), holder.GetField("City")));
      Assert.Equal(("7C", "Change", holder.VALIDATE_ONLY), (holder.GetDelimiter(), holder.GetUpdateType(), holder.GetValidateFlag()));
      Assert.Equal(new[] { "20401", "20402" }, holder.GetAllWarnings());
      Assert.Equal(("Yes", "No", ""), (holder.GetWarningResponse("20401"), holder.GetWarningResponse(20402), holder.GetWarningResponse(1)));
    }
  }

  [Fact]
  public void HolderHandsItsRequestOver() {
    Assert.Null(new UpdateRequestAPtr().__deref__());

    var first = new UpdateRequestAPtr(new UpdateRequest());
    first.SetField("Status", "A");
    // Building second from first moves the request over, so first then holds null.
    var second = new UpdateRequestAPtr(first);
    Assert.Null(first.__deref__());
    Assert.Equal("A", second.GetField("Status"));

    // Reset swaps in a fresh request, so the Status set earlier is gone.
    second.reset(new UpdateRequest());
    Assert.Equal("", second.GetField("Status"));
    second.reset(null);
    Assert.Null(second.__deref__());

    // Whichever is disposed first, the request is freed once, by its holder.
    var request = new UpdateRequest();
    var holder = new UpdateRequestAPtr(request);
    // Here the holder is disposed before its request wrapper.
    holder.Dispose();
    request.Dispose();
    request = new UpdateRequest();
    holder = new UpdateRequestAPtr();
    holder.reset(request);
    request.Dispose();
    // After its request wrapper is disposed, the holder still reads the defaults from the request
    // it owns.
    Assert.Equal("09", holder.GetDelimiter());
    holder.Dispose();
    first.Dispose();
    second.Dispose();
  }
}

}
