/*
 * Tests the list wrappers for every metadata element type. Entries are compared by their native
 * pointer, which Handle reads, so each assertion checks which native element sits in each slot.
 * Exercise is one generic script run against every list type. The other tests use
 * MetadataLookupList to cover ranges, copies, capacity, the exact exception types for bad
 * arguments, and an enumerator used after its list has changed. Each test ends with GC.KeepAlive
 * on its elements, so the wrappers stay reachable while their handles are still being compared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

namespace librets.Tests {

public class MetadataListTests {
  /// <summary>The native pointer of an element, read through its class's own getCPtr.</summary>
  static IntPtr Handle(object element) {
    // getCPtr is a non-public static on each element class, so it is found by reflection on the
    // runtime type. It returns a HandleRef, whose Handle is the pointer.
    MethodInfo getCPtr = element.GetType().GetMethod("getCPtr", BindingFlags.Static | BindingFlags.NonPublic);
    return ((HandleRef)getCPtr.Invoke(null, new[] { element })).Handle;
  }

  /// <summary>
  /// repeat is the list's static Repeat method, passed in because a static member cannot be called
  /// through the generic constraints.
  /// </summary>
  static void Exercise<TList, T>(Func<T, int, TList> repeat) where TList : IList<T>, new() where T : MetadataElement, new() {
    T a = new T(), b = new T(), c = new T(), absent = new T();
    var list = new TList();
    list.Add(a);
    list.Add(c);
    // Inserting b at index 1, between a and c, gives the order a, b, c.
    list.Insert(1, b);
    Assert.Equal(new[] { Handle(a), Handle(b), Handle(c) }, list.Select(Handle));
    // Slot 2 is overwritten with a, checked, then set back to c so that the later assertions see
    // a, b, c again.
    list[2] = a;
    Assert.Equal(Handle(a), Handle(list[2]));
    list[2] = c;
    Assert.True(list.Contains(b));
    Assert.False(list.Contains(absent));
    Assert.Equal(1, list.IndexOf(b));
    Assert.Equal(-1, list.IndexOf(absent));

    // GetRange and Reverse are not part of IList<T>, so they are reached through dynamic on the
    // concrete list type. GetRange(1, 2) on a, b, c gives b, c.
    TList range = ((dynamic)list).GetRange(1, 2);
    Assert.Equal(new[] { Handle(b), Handle(c) }, range.Select(Handle));
    ((dynamic)list).Reverse();
    Assert.Equal(new[] { Handle(c), Handle(b), Handle(a) }, list.Select(Handle));
    Assert.True(list.Remove(b));
    Assert.Equal(new[] { Handle(c), Handle(a) }, list.Select(Handle));
    // Repeat(a, 3) gives a new list whose three slots all hold a.
    Assert.Equal(new[] { Handle(a), Handle(a), Handle(a) }, repeat(a, 3).Select(Handle));
    GC.KeepAlive(new[] { a, b, c, absent });
  }

  [Fact]
  public void EveryListAddsFindsReordersAndEnumerates() {
    Exercise<MetadataResourceList, MetadataResource>(MetadataResourceList.Repeat);
    Exercise<MetadataSearchHelpList, MetadataSearchHelp>(MetadataSearchHelpList.Repeat);
    Exercise<MetadataLookupList, MetadataLookup>(MetadataLookupList.Repeat);
    Exercise<MetadataForeignKeyList, MetadataForeignKey>(MetadataForeignKeyList.Repeat);
    Exercise<MetadataFilterTypeList, MetadataFilterType>(MetadataFilterTypeList.Repeat);
    Exercise<MetadataColumnGroupList, MetadataColumnGroup>(MetadataColumnGroupList.Repeat);
    Exercise<MetadataColumnGrouptControlList, MetadataColumnGroupControl>(MetadataColumnGrouptControlList.Repeat);
    Exercise<MetadataColumnGroupTableList, MetadataColumnGroupTable>(MetadataColumnGroupTableList.Repeat);
    Exercise<MetadataColumnGroupNormalizationList, MetadataColumnGroupNormalization>(MetadataColumnGroupNormalizationList.Repeat);
  }

  [Fact]
  public void RangesCopiesAndCapacity() {
    MetadataLookup[] e = { new MetadataLookup(), new MetadataLookup(), new MetadataLookup(), new MetadataLookup() };
    IntPtr[] h = Array.ConvertAll(e, Handle);
    // The list starts as e0, e1. AddRange appends e2, e0, giving e0, e1, e2, e0, so the last e0 is
    // at index 3.
    var list = new MetadataLookupList(new[] { e[0], e[1] });
    list.AddRange(new MetadataLookupList(new[] { e[2], e[0] }));
    Assert.Equal(new[] { h[0], h[1], h[2], h[0] }, list.Select(Handle));
    Assert.Equal(3, list.LastIndexOf(e[0]));
    Assert.Equal(-1, list.LastIndexOf(e[3]));
    // InsertRange at index 4, which equals Count, appends e3. SetRange(1, ...) then overwrites
    // indices 1 and 2, giving e0, e3, e3, e0, e3.
    list.InsertRange(4, new MetadataLookupList(new[] { e[3] }));
    list.SetRange(1, new MetadataLookupList(new[] { e[3], e[3] }));
    Assert.Equal(new[] { h[0], h[3], h[3], h[0], h[3] }, list.Select(Handle));
    // RemoveRange(1, 2) leaves e0, e0, e3, and RemoveAt(2) leaves e0, e0. Reversing two equal
    // entries changes nothing.
    list.RemoveRange(1, 2);
    list.RemoveAt(2);
    list.Reverse(0, 2);
    Assert.Equal(new[] { h[0], h[0] }, list.Select(Handle));
    // e1 is no longer in the list, so Remove returns false.
    Assert.False(list.Remove(e[1]));

    // The copy is made before Clear and still has two entries afterwards, so it does not share
    // storage with list.
    var copy = new MetadataLookupList(list);
    list.Clear();
    Assert.Empty(list);
    Assert.Equal(2, copy.Count);
    var array = new MetadataLookup[4];
    // The first call fills slots 0 and 1, the second fills slots 2 and 3, and the third rewrites
    // slot 1 from copy index 1. Every slot ends up holding h0.
    copy.CopyTo(array);
    copy.CopyTo(array, 2);
    copy.CopyTo(1, array, 1, 1);
    Assert.Equal(new[] { h[0], h[0], h[0], h[0] }, array.Select(Handle));

    var reserved = new MetadataLookupList(10);
    Assert.Equal(10, reserved.Capacity);
    copy.Capacity = 20;
    Assert.Equal(20, copy.Capacity);
    GC.KeepAlive(e);
  }

  [Fact]
  public void IndexAndRangeErrors() {
    var a = new MetadataLookup();
    var list = new MetadataLookupList(new[] { a, a });
    // Index 2 equals Count, so it is out of range.
    Assert.Throws<ArgumentOutOfRangeException>(() => list[2]);
    Assert.Throws<ArgumentOutOfRangeException>(() => list[-1] = a);
    Assert.Throws<ArgumentOutOfRangeException>(() => list.Insert(3, a));
    // A negative count throws ArgumentOutOfRangeException. GetRange(1, 2) has valid arguments but
    // runs past the end, so it must throw exactly ArgumentException, which IsType checks without
    // accepting derived types.
    Assert.Throws<ArgumentOutOfRangeException>(() => list.GetRange(0, -1));
    Assert.IsType<ArgumentException>(Record.Exception(() => list.GetRange(1, 2)));
    // Index 1 plus int.MaxValue runs past the end, and this must also throw plain
    // ArgumentException.
    Assert.IsType<ArgumentException>(Record.Exception(() => list.RemoveRange(1, int.MaxValue)));
    Assert.IsType<ArgumentException>(Record.Exception(() => list.SetRange(1, new MetadataLookupList(new[] { a, a }))));
    Assert.Throws<ArgumentOutOfRangeException>(() => new MetadataLookupList(-1));
    Assert.Throws<ArgumentOutOfRangeException>(() => MetadataLookupList.Repeat(a, -1));
    // None of the failed calls changed the list.
    Assert.Equal(2, list.Count);
    GC.KeepAlive(a);
  }

  [Fact]
  public void ManagedChecks() {
    var a = new MetadataLookup();
    var list = new MetadataLookupList(new[] { a, a });
    // A capacity below Count (2) is rejected.
    Assert.Throws<ArgumentOutOfRangeException>(() => list.Capacity = 1);
    // A one-slot array cannot hold the two entries.
    Assert.IsType<ArgumentException>(Record.Exception(() => list.CopyTo(new MetadataLookup[1])));
    // Copying 2 entries starting at source index 1 runs past the end of the two-entry list.
    Assert.IsType<ArgumentException>(Record.Exception(() => list.CopyTo(1, new MetadataLookup[2], 0, 2)));
    // The cast selects the ICollection constructor overload, which rejects null.
    Assert.Throws<ArgumentNullException>(() => new MetadataLookupList((System.Collections.ICollection)null));

    var enumerator = list.GetEnumerator();
    Assert.True(enumerator.MoveNext());
    // After the list changes, MoveNext returns false instead of throwing, while Current and Reset
    // throw InvalidOperationException.
    list.Add(a);
    Assert.False(enumerator.MoveNext());
    Assert.Throws<InvalidOperationException>(() => enumerator.Current);
    Assert.Throws<InvalidOperationException>(() => enumerator.Reset());
    GC.KeepAlive(a);
  }
}

}
