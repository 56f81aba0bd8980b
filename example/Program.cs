/*
 * Builds a MetadataLookupList from three lookups, searches and reverses it, then fills an
 * UpdateRequest through an UpdateRequestAPtr and prints its fields and warning responses back.
 */
using System;
using librets;

// Puts a few metadata elements in a list and composes an update request, through the public API.
class Program {
  static void Main() {
    var lookups = new MetadataLookup[] { new MetadataLookup(), new MetadataLookup(), new MetadataLookup() };
    var list = new MetadataLookupList();
    foreach (var lookup in lookups)
      list.Add(lookup);
    Console.WriteLine("list of " + list.Count + ", the second found at " + list.IndexOf(lookups[1]));
    list.Reverse();
    Console.WriteLine("after reversing, the first is found at " + list.IndexOf(lookups[0]));
    foreach (MetadataLookup lookup in list)
      Console.WriteLine("  " + lookup.GetMetadataType());

    // The using block disposes the request wrapper when the block ends, after both loops that read
    // the request back have finished.
    using (var request = new UpdateRequestAPtr(new UpdateRequest())) {
      request.SetUpdateType("Change");
      request.SetField("ListingID", "1001");
      request.SetField("ListPrice", "250000");
      request.SetValidateFlag(request.VALIDATE_ONLY);
      request.SetWarningResponse(20401, "Yes");

      Console.WriteLine("update " + request.GetUpdateType() + ", validate flag " + request.GetValidateFlag());
      foreach (string field in request.GetAllFields())
        Console.WriteLine("  " + field + " = " + request.GetField(field));
      foreach (string warning in request.GetAllWarnings())
        Console.WriteLine("  warning " + warning + ": " + request.GetWarningResponse(warning));
    }
    // Keeps the array, and through it the three lookup wrappers, reachable to the end of Main, so
    // the collector cannot reclaim them after the last IndexOf while the list is still being
    // enumerated.
    GC.KeepAlive(lookups);
  }
}
