/*
 * Tests that each metadata element wrapper reads its attributes back from native storage. Each
 * case builds an element, stores name/value pairs on it through Native.SetAttributes using the
 * element's getCPtr handle, and then checks its typed getters, GetId and GetMetadataType. The
 * second test reads the kinds that are checked only through MetadataElement references. The last
 * test covers defaults: a missing text attribute reads as empty, a missing number as zero, and a
 * flag reads true for "1" or "true" here but false for "yes" or when absent.
 */
using Xunit;
using static librets.MetadataElement;

namespace librets.Tests {

public class MetadataElementTests {
  [Fact]
  public void EachElementReadsBackItsAttributes() {
    // Each using block disposes its wrapper at the end, so every element kind is checked on its
    // own fresh object.
    using (var resource = new MetadataResource()) {
      // The arguments after the handle alternate between attribute name and value. For a resource,
      // GetId returns the ResourceID value, "Property".
      Native.SetAttributes(MetadataResource.getCPtr(resource), "ResourceID", "Property", "StandardName", "Prop", "KeyField", "ListingID");
      // A tuple comparison checks several getters in one assertion and reports all of their values
      // if it fails.
      Assert.Equal(("Property", "Prop", "ListingID"), (resource.GetResourceID(), resource.GetStandardName(), resource.GetKeyField()));
      Assert.Equal("Property", resource.GetId());
      Assert.Equal(MetadataType.RESOURCE, resource.GetMetadataType());
    }
    using (var searchHelp = new MetadataSearchHelp()) {
      Native.SetAttributes(MetadataSearchHelp.getCPtr(searchHelp), "SearchHelpID", "SH1", "Value", "Enter a price");
      Assert.Equal(("SH1", "Enter a price"), (searchHelp.GetSearchHelpID(), searchHelp.GetValue()));
      Assert.Equal("SH1", searchHelp.GetId());
      Assert.Equal(MetadataType.SEARCH_HELP, searchHelp.GetMetadataType());
    }
    using (var lookup = new MetadataLookup()) {
      Native.SetAttributes(MetadataLookup.getCPtr(lookup), "LookupName", "Status", "VisibleName", "Listing status",
        "Version", "1.2", "Date", "2026-01-01", "FilterID", "F1", "NotShownByDefault", "1");
      Assert.Equal(("Status", "Listing status", "1.2", "2026-01-01", "F1"),
        (lookup.GetLookupName(), lookup.GetVisibleName(), lookup.GetVersion(), lookup.GetDate(), lookup.GetFilterID()));
      Assert.True(lookup.GetNotShownByDefault());
      Assert.Equal("Status", lookup.GetId());
      Assert.Equal(MetadataType.LOOKUP, lookup.GetMetadataType());
    }
    using (var lookupType = new MetadataLookupType()) {
      Native.SetAttributes(MetadataLookupType.getCPtr(lookupType), "Value", "A", "LongValue", "Active", "ShortValue", "Act");
      Assert.Equal(("A", "Active", "Act"), (lookupType.GetValue(), lookupType.GetLongValue(), lookupType.GetShortValue()));
      Assert.Equal("A", lookupType.GetId());
      Assert.Equal(MetadataType.LOOKUP_TYPE, lookupType.GetMetadataType());
    }
    using (var foreignKey = new MetadataForeignKey()) {
      Native.SetAttributes(MetadataForeignKey.getCPtr(foreignKey), "ForeignKeyID", "FK1",
        "ParentResourceID", "Agent", "ParentClassID", "A", "ParentSystemName", "AgentID",
        "ChildResourceID", "Property", "ChildClassID", "RES", "ChildSystemName", "ListAgentID",
        "ConditionalParentField", "Type", "ConditionalParentValue", "Broker", "OneToManyFlag", "true");
      // GetId, GetID and GetForeignKeyID all return the ForeignKeyID value "FK1".
      Assert.Equal(("FK1", "FK1", "FK1"), (foreignKey.GetId(), foreignKey.GetID(), foreignKey.GetForeignKeyID()));
      Assert.Equal(("Agent", "A", "AgentID"), (foreignKey.GetParentResourceID(), foreignKey.GetParentClassID(), foreignKey.GetParentSystemName()));
      Assert.Equal(("Property", "RES", "ListAgentID"), (foreignKey.GetChildResourceID(), foreignKey.GetChildClassID(), foreignKey.GetChildSystemName()));
      Assert.Equal(("Type", "Broker"), (foreignKey.GetConditionalParentField(), foreignKey.GetConditionalParentValue()));
      // The flag was stored as the text "true" and reads back as true.
      Assert.True(foreignKey.GetOneToManyFlag());
      Assert.Equal(MetadataType.FOREIGN_KEY, foreignKey.GetMetadataType());
    }
    using (var normalization = new MetadataColumnGroupNormalization()) {
      Native.SetAttributes(MetadataColumnGroupNormalization.getCPtr(normalization), "TypeIdentifier", "Room",
        "Sequence", "3", "ColumnLabel", "Bedroom", "SystemName", "BR1");
      // Sequence is stored as the text "3" and comes back as the int 3.
      Assert.Equal(("Room", 3, "Bedroom", "BR1"),
        (normalization.GetTypeIdentifier(), normalization.GetSequence(), normalization.GetColumnLabel(), normalization.GetSystemName()));
      // The id comes from TypeIdentifier ("Room"), not from SystemName ("BR1").
      Assert.Equal("Room", normalization.GetId());
      Assert.Equal(MetadataType.COLUMN_GROUP_NORMALIZATION, normalization.GetMetadataType());
    }
  }

  [Fact]
  public void BaseOnlyKindsAnswerThroughMetadataElement() {
    // The stacked using statements dispose all four elements, in reverse order, when the block
    // ends.
    using (var filterType = new MetadataFilterType())
    using (var columnGroup = new MetadataColumnGroup())
    using (var control = new MetadataColumnGroupControl())
    using (var table = new MetadataColumnGroupTable()) {
      Native.SetAttributes(MetadataFilterType.getCPtr(filterType), "FilterTypeID", "FT1");
      Native.SetAttributes(MetadataColumnGroup.getCPtr(columnGroup), "ColumnGroupID", "CG1");
      Native.SetAttributes(MetadataColumnGroupControl.getCPtr(control), "ColumnGroupControlID", "CGC1");
      Native.SetAttributes(MetadataColumnGroupTable.getCPtr(table), "ColumnGroupTableID", "CGT1");
      // The array is typed as the base class, so GetId and GetMetadataType are called through
      // MetadataElement and not through the derived types.
      MetadataElement[] elements = { filterType, columnGroup, control, table };
      Assert.Equal(new[] { "FT1", "CG1", "CGC1", "CGT1" }, System.Array.ConvertAll(elements, e => e.GetId()));
      Assert.Equal(new[] { MetadataType.FILTER_TYPE, MetadataType.COLUMN_GROUP, MetadataType.COLUMN_GROUP_CONTROL, MetadataType.COLUMN_GROUP_TABLE },
        System.Array.ConvertAll(elements, e => e.GetMetadataType()));
    }
  }

  [Fact]
  public void MissingAttributesReadEmptyAndOnlyOneOrTrueIsTrue() {
    using (var lookup = new MetadataLookup())
    using (var normalization = new MetadataColumnGroupNormalization()) {
      // A fresh element has no attributes, so its text getter returns "" and its integer getter
      // returns 0.
      Assert.Equal("", lookup.GetLookupName());
      Assert.Equal(0, normalization.GetSequence());
      Assert.False(lookup.GetNotShownByDefault());
      // The text "yes" does not count as true. Only the "1" and "true" forms seen above read true.
      Native.SetAttributes(MetadataLookup.getCPtr(lookup), "NotShownByDefault", "yes");
      Assert.False(lookup.GetNotShownByDefault());
    }
  }
}

}
