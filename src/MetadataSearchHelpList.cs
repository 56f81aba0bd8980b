/*
 * Gives managed code a growable list of search-help wrappers backed by native storage; size,
 * capacity and elements are all read through libretsPINVOKE calls. Each native call is followed by
 * a check that throws any pending native exception. Enumeration goes through a nested enumerator
 * that reads through the indexer and stops once the size differs from its snapshot. Lists made by
 * the public constructors, GetRange and Repeat own their native storage and free it on Dispose or
 * finalization.
 */
namespace librets {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class MetadataSearchHelpList : IDisposable, IEnumerable, IList<MetadataSearchHelp> {
  /// <summary>
  /// Native list handle; it is set to zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native list. The internal constructor copies it from its
  /// argument, and the public constructors pass true.
  /// </summary>
  protected bool swigCMemOwn;

  internal MetadataSearchHelpList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null list becomes a zero handle, which is then passed on to the native side unchanged.
  /// </summary>
  internal static HandleRef getCPtr(MetadataSearchHelpList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MetadataSearchHelpList() {
    Dispose();
  }

  /// <summary>
  /// Works once under a lock. Ownership is cleared before the native delete, and then the handle is
  /// zeroed, so a repeat call from the finalizer skips the delete; finalization is then suppressed.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          libretsPINVOKE.delete_MetadataSearchHelpList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Starts from an empty owned list and appends elements in enumeration order. The foreach cast
  /// throws InvalidCastException on any element of another type, leaving the earlier elements
  /// already added.
  /// </summary>
  public MetadataSearchHelpList(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (MetadataSearchHelp element in c) {
      this.Add(element);
    }
  }

  public bool IsFixedSize {
    get {
      return false;
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  public MetadataSearchHelp this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Reading converts the native unsigned capacity to int. Writing below the current Count throws;
  /// with 4 elements, 2 is refused and 8 reserves room for 8.
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      this.reserve((uint)value);
    }
  }

  /// <summary>
  /// Each read asks the native side for the size, so it reflects changes made by any caller.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(MetadataSearchHelp[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(MetadataSearchHelp[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Every argument is checked before any element is written. With Count 4, index 2 and count 2
  /// pass since 2+2 equals 4, but count 3 throws. Each element is fetched through getitemcopy.
  /// </summary>
  public void CopyTo(int index, MetadataSearchHelp[] array, int arrayIndex, int count)
  {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0)
      throw new ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<MetadataSearchHelp> IEnumerable<MetadataSearchHelp>.GetEnumerator() {
    return new MetadataSearchHelpListEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new MetadataSearchHelpListEnumerator(this);
  }

  public MetadataSearchHelpListEnumerator GetEnumerator() {
    return new MetadataSearchHelpListEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class MetadataSearchHelpListEnumerator : IEnumerator, IDisposable, System.Collections.Generic.IEnumerator<MetadataSearchHelp>
  {
    private MetadataSearchHelpList collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Size recorded at construction; a mismatch later means the list was resized during
    /// enumeration.
    /// </summary>
    private int currentSize;

    public MetadataSearchHelpListEnumerator(MetadataSearchHelpList collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public MetadataSearchHelp Current {
      get {
      if (currentIndex == -1)
        throw new InvalidOperationException("Enumeration not started.");
      if (currentIndex > currentSize - 1)
        throw new InvalidOperationException("Enumeration finished.");
      if (currentObject == null)
        throw new InvalidOperationException("Collection modified.");
        return (MetadataSearchHelp)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Steps forward only while the next index is below the size and the size equals the snapshot.
    /// On a 2-element list the third call returns false and currentIndex stays 1. A removal after
    /// the first move makes the size 1, not 2, so enumeration ends quietly rather than throwing.
    /// </summary>
    public bool MoveNext() {
      
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
      currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// The index and current object are cleared first, so the enumerator is rewound even when the
    /// size check then throws.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public void Clear() {
    libretsPINVOKE.MetadataSearchHelpList_Clear(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passing null sends a zero handle to the native Add.
  /// </summary>
  public void Add(MetadataSearchHelp x) {
    libretsPINVOKE.MetadataSearchHelpList_Add(swigCPtr, MetadataSearchHelp.getCPtr(x));
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = libretsPINVOKE.MetadataSearchHelpList_size(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = libretsPINVOKE.MetadataSearchHelpList_capacity(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    libretsPINVOKE.MetadataSearchHelpList_reserve(swigCPtr, n);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public MetadataSearchHelpList() : this(libretsPINVOKE.new_MetadataSearchHelpList__SWIG_0(), true) {
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public MetadataSearchHelpList(MetadataSearchHelpList other) : this(libretsPINVOKE.new_MetadataSearchHelpList__SWIG_1(MetadataSearchHelpList.getCPtr(other)), true) {
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public MetadataSearchHelpList(int capacity) : this(libretsPINVOKE.new_MetadataSearchHelpList__SWIG_2(capacity), true) {
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native result without ownership, so Dispose on it never frees the native object; a
  /// zero pointer yields null.
  /// </summary>
  private MetadataSearchHelp getitemcopy(int index) {
    IntPtr cPtr = libretsPINVOKE.MetadataSearchHelpList_getitemcopy(swigCPtr, index);
    MetadataSearchHelp ret = (cPtr == IntPtr.Zero) ? null : new MetadataSearchHelp(cPtr, false);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs the indexer and the enumerator. The wrapper does not own the element, which stays valid
  /// only while the native list holds it.
  /// </summary>
  private MetadataSearchHelp getitem(int index) {
    IntPtr cPtr = libretsPINVOKE.MetadataSearchHelpList_getitem(swigCPtr, index);
    MetadataSearchHelp ret = (cPtr == IntPtr.Zero) ? null : new MetadataSearchHelp(cPtr, false);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, MetadataSearchHelp val) {
    libretsPINVOKE.MetadataSearchHelpList_setitem(swigCPtr, index, MetadataSearchHelp.getCPtr(val));
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(MetadataSearchHelpList values) {
    libretsPINVOKE.MetadataSearchHelpList_AddRange(swigCPtr, MetadataSearchHelpList.getCPtr(values));
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owned list that needs Dispose or finalization to free its native storage; a zero
  /// pointer gives null.
  /// </summary>
  public MetadataSearchHelpList GetRange(int index, int count) {
    IntPtr cPtr = libretsPINVOKE.MetadataSearchHelpList_GetRange(swigCPtr, index, count);
    MetadataSearchHelpList ret = (cPtr == IntPtr.Zero) ? null : new MetadataSearchHelpList(cPtr, true);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, MetadataSearchHelp x) {
    libretsPINVOKE.MetadataSearchHelpList_Insert(swigCPtr, index, MetadataSearchHelp.getCPtr(x));
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, MetadataSearchHelpList values) {
    libretsPINVOKE.MetadataSearchHelpList_InsertRange(swigCPtr, index, MetadataSearchHelpList.getCPtr(values));
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    libretsPINVOKE.MetadataSearchHelpList_RemoveAt(swigCPtr, index);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    libretsPINVOKE.MetadataSearchHelpList_RemoveRange(swigCPtr, index, count);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owned list from one element and a count, without touching any existing list.
  /// </summary>
  public static MetadataSearchHelpList Repeat(MetadataSearchHelp value, int count) {
    IntPtr cPtr = libretsPINVOKE.MetadataSearchHelpList_Repeat(MetadataSearchHelp.getCPtr(value), count);
    MetadataSearchHelpList ret = (cPtr == IntPtr.Zero) ? null : new MetadataSearchHelpList(cPtr, true);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    libretsPINVOKE.MetadataSearchHelpList_Reverse__SWIG_0(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    libretsPINVOKE.MetadataSearchHelpList_Reverse__SWIG_1(swigCPtr, index, count);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, MetadataSearchHelpList values) {
    libretsPINVOKE.MetadataSearchHelpList_SetRange(swigCPtr, index, MetadataSearchHelpList.getCPtr(values));
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(MetadataSearchHelp value) {
    bool ret = libretsPINVOKE.MetadataSearchHelpList_Contains(swigCPtr, MetadataSearchHelp.getCPtr(value));
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(MetadataSearchHelp value) {
    int ret = libretsPINVOKE.MetadataSearchHelpList_IndexOf(swigCPtr, MetadataSearchHelp.getCPtr(value));
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(MetadataSearchHelp value) {
    int ret = libretsPINVOKE.MetadataSearchHelpList_LastIndexOf(swigCPtr, MetadataSearchHelp.getCPtr(value));
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(MetadataSearchHelp value) {
    bool ret = libretsPINVOKE.MetadataSearchHelpList_Remove(swigCPtr, MetadataSearchHelp.getCPtr(value));
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
