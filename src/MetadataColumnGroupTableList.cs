/*
 * Wraps a native list of MetadataColumnGroupTable objects behind the .NET IList<T> interface,
 * forwarding every operation through libretsPINVOKE to the native handle in swigCPtr. After each
 * native call the code checks libretsPINVOKE.SWIGPendingException, so an error recorded on the
 * native side surfaces as a managed exception right after that call. swigCMemOwn decides whether
 * Dispose or the finalizer frees the native list: the public constructors, GetRange and Repeat
 * produce owning lists, while the internal constructor can wrap a borrowed pointer. The nested
 * enumerator reads elements through the indexer and stops once the list's Count changes.
 */
namespace librets {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class MetadataColumnGroupTableList : IDisposable, IEnumerable
      , IList<MetadataColumnGroupTable>
      , ICollection<MetadataColumnGroupTable>
      , IEnumerable<MetadataColumnGroupTable>
 {
  /// <summary>
  /// Native list pointer passed to every libretsPINVOKE call; HandleRef keeps this wrapper
  /// reachable for the length of each call, and Dispose resets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native list; Dispose sets it to false before deleting
  /// so that the delete runs only once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn = false leaves the native memory to whoever owns
  /// it, so disposing this wrapper will not free it.
  /// </summary>
  internal MetadataColumnGroupTableList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets native calls accept a null list: null maps to a zero handle instead of throwing here.
  /// </summary>
  internal static HandleRef getCPtr(MetadataColumnGroupTableList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path for lists that were never disposed; it reuses Dispose, which is a no-op once
  /// the handle is zero.
  /// </summary>
  ~MetadataColumnGroupTableList() {
    Dispose();
  }

  /// <summary>
  /// Locks on the wrapper so the finalizer and an explicit call cannot both delete the native list;
  /// after the first call the handle is zero, so further calls only suppress finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          libretsPINVOKE.delete_MetadataColumnGroupTableList(swigCPtr);
        }
        // The handle is cleared even for a borrowed list, so later native calls through this
        // wrapper receive a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Starts from an empty owning list via this() and appends each element in order; a null
  /// collection throws before anything is added.
  /// </summary>
  public MetadataColumnGroupTableList(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    // foreach casts each item of the untyped collection, so an element of any other type throws
    // InvalidCastException partway through, leaving the earlier elements already added.
    foreach (MetadataColumnGroupTable element in c) {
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

  /// <summary>
  /// The getter returns a wrapper that does not own the native element, so disposing it leaves the
  /// list intact; the setter passes the value's native handle to setitem.
  /// </summary>
  public MetadataColumnGroupTable this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      // The int is compared with the uint from size() after both are widened to long, so negative
      // values also throw; with 3 elements, -1 or 2 throws while 10 calls reserve(10).
      if (value < size())
        throw new System.ArgumentOutOfRangeException("Capacity");
      this.reserve((uint)(value));
    }
  }

  /// <summary>
  /// The native size is a uint cast down to int on each read, so every Count access is a native
  /// call.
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

  /// <summary>
  /// Copies the whole list into the array from position 0; both overloads defer to the
  /// four-argument version for bounds checks.
  /// </summary>
  public void CopyTo(MetadataColumnGroupTable[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(MetadataColumnGroupTable[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, MetadataColumnGroupTable[] array, int arrayIndex, int count)
  {
    if (array == null) 
      throw new System.ArgumentNullException("array");
    if (index < 0) 
      throw new System.ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0) 
      throw new System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0) 
      throw new System.ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new System.ArgumentException("Multi dimensional array.", "array");
    // Example: with Count 5, index 2 and count 4 reach position 6, past the end, so this throws
    // before any element is copied.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");
    // Uses getitemcopy rather than the indexer's getitem; each stored element is a wrapper with
    // ownership false.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<MetadataColumnGroupTable> IEnumerable<MetadataColumnGroupTable>.GetEnumerator() {
    return new MetadataColumnGroupTableListEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new MetadataColumnGroupTableListEnumerator(this);
  }

  /// <summary>
  /// Public typed GetEnumerator lets foreach use the sealed enumerator directly; the two explicit
  /// interface versions above return the same type.
  /// </summary>
  public MetadataColumnGroupTableListEnumerator GetEnumerator() {
    return new MetadataColumnGroupTableListEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class MetadataColumnGroupTableListEnumerator : IEnumerator
      , IEnumerator<MetadataColumnGroupTable>
  {
    /// <summary>
    /// List being walked; every MoveNext reads its Count and indexer.
    /// </summary>
    private MetadataColumnGroupTableList collectionRef;
    /// <summary>
    /// Position of the current element, -1 before the first MoveNext and after Reset or Dispose.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Element fetched by the last successful MoveNext, or null when no move is in progress or a
    /// move failed.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count taken when the enumerator was built; any later size change ends the walk.
    /// </summary>
    private int currentSize;

    /// <summary>
    /// Snapshots the list size now, so elements added between building the enumerator and the first
    /// MoveNext stop the enumeration at once.
    /// </summary>
    public MetadataColumnGroupTableListEnumerator(MetadataColumnGroupTableList collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public MetadataColumnGroupTable Current {
      get {
        // Checks in order: not started, past the snapshot size, then a null element, which is
        // reported as a modified collection.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (MetadataColumnGroupTable)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Moves only if another element exists and Count still equals the snapshot; e.g. starting with
    /// 3 elements, an Add during the loop makes Count 4 and MoveNext returns false.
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
    /// Position is reset before the size check, so even when this throws the enumerator is back at
    /// the start.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only clears the position; the list and its native memory are untouched.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    libretsPINVOKE.MetadataColumnGroupTableList_Clear(swigCPtr);
  // Every native call is followed by this check, which rethrows an exception that the native side
  // recorded during the call.
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(MetadataColumnGroupTable x) {
    libretsPINVOKE.MetadataColumnGroupTableList_Add(swigCPtr, MetadataColumnGroupTable.getCPtr(x));
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Raw unsigned size used by Count and by the Capacity setter's bound check.
  /// </summary>
  private uint size() {
    uint ret = libretsPINVOKE.MetadataColumnGroupTableList_size(swigCPtr);
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = libretsPINVOKE.MetadataColumnGroupTableList_capacity(swigCPtr);
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    libretsPINVOKE.MetadataColumnGroupTableList_reserve(swigCPtr, n);
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a fresh native list and marks this wrapper as its owner.
  /// </summary>
  public MetadataColumnGroupTableList() : this(libretsPINVOKE.new_MetadataColumnGroupTableList__SWIG_0(), true) {
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate owning native list from other's handle; passing null sends a zero handle
  /// through getCPtr.
  /// </summary>
  public MetadataColumnGroupTableList(MetadataColumnGroupTableList other) : this(libretsPINVOKE.new_MetadataColumnGroupTableList__SWIG_1(MetadataColumnGroupTableList.getCPtr(other)), true) {
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning list whose native constructor receives the requested capacity as an int.
  /// </summary>
  public MetadataColumnGroupTableList(int capacity) : this(libretsPINVOKE.new_MetadataColumnGroupTableList__SWIG_2(capacity), true) {
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned element pointer without ownership; a zero pointer becomes null.
  /// </summary>
  private MetadataColumnGroupTable getitemcopy(int index) {
    IntPtr cPtr = libretsPINVOKE.MetadataColumnGroupTableList_getitemcopy(swigCPtr, index);
    MetadataColumnGroupTable ret = (cPtr == IntPtr.Zero) ? null : new MetadataColumnGroupTable(cPtr, false);
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs the indexer getter; like getitemcopy, a zero pointer yields null and the wrapper never
  /// owns the element.
  /// </summary>
  private MetadataColumnGroupTable getitem(int index) {
    IntPtr cPtr = libretsPINVOKE.MetadataColumnGroupTableList_getitem(swigCPtr, index);
    MetadataColumnGroupTable ret = (cPtr == IntPtr.Zero) ? null : new MetadataColumnGroupTable(cPtr, false);
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, MetadataColumnGroupTable val) {
    libretsPINVOKE.MetadataColumnGroupTableList_setitem(swigCPtr, index, MetadataColumnGroupTable.getCPtr(val));
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends values in one native call; the argument goes through getCPtr, so a null list becomes a
  /// zero handle.
  /// </summary>
  public void AddRange(MetadataColumnGroupTableList values) {
    libretsPINVOKE.MetadataColumnGroupTableList_AddRange(swigCPtr, MetadataColumnGroupTableList.getCPtr(values));
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned list owns its native memory, so the caller should dispose it; a zero pointer from the
  /// native side yields null.
  /// </summary>
  public MetadataColumnGroupTableList GetRange(int index, int count) {
    IntPtr cPtr = libretsPINVOKE.MetadataColumnGroupTableList_GetRange(swigCPtr, index, count);
    MetadataColumnGroupTableList ret = (cPtr == IntPtr.Zero) ? null : new MetadataColumnGroupTableList(cPtr, true);
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, MetadataColumnGroupTable x) {
    libretsPINVOKE.MetadataColumnGroupTableList_Insert(swigCPtr, index, MetadataColumnGroupTable.getCPtr(x));
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, MetadataColumnGroupTableList values) {
    libretsPINVOKE.MetadataColumnGroupTableList_InsertRange(swigCPtr, index, MetadataColumnGroupTableList.getCPtr(values));
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    libretsPINVOKE.MetadataColumnGroupTableList_RemoveAt(swigCPtr, index);
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    libretsPINVOKE.MetadataColumnGroupTableList_RemoveRange(swigCPtr, index, count);
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: builds a new owning list holding value count times through one native call.
  /// </summary>
  public static MetadataColumnGroupTableList Repeat(MetadataColumnGroupTable value, int count) {
    IntPtr cPtr = libretsPINVOKE.MetadataColumnGroupTableList_Repeat(MetadataColumnGroupTable.getCPtr(value), count);
    MetadataColumnGroupTableList ret = (cPtr == IntPtr.Zero) ? null : new MetadataColumnGroupTableList(cPtr, true);
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    libretsPINVOKE.MetadataColumnGroupTableList_Reverse__SWIG_0(swigCPtr);
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    libretsPINVOKE.MetadataColumnGroupTableList_Reverse__SWIG_1(swigCPtr, index, count);
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, MetadataColumnGroupTableList values) {
    libretsPINVOKE.MetadataColumnGroupTableList_SetRange(swigCPtr, index, MetadataColumnGroupTableList.getCPtr(values));
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Lookup is done natively from the element's handle; Contains, IndexOf, LastIndexOf and Remove
  /// all pass the same handle.
  /// </summary>
  public bool Contains(MetadataColumnGroupTable value) {
    bool ret = libretsPINVOKE.MetadataColumnGroupTableList_Contains(swigCPtr, MetadataColumnGroupTable.getCPtr(value));
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(MetadataColumnGroupTable value) {
    int ret = libretsPINVOKE.MetadataColumnGroupTableList_IndexOf(swigCPtr, MetadataColumnGroupTable.getCPtr(value));
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(MetadataColumnGroupTable value) {
    int ret = libretsPINVOKE.MetadataColumnGroupTableList_LastIndexOf(swigCPtr, MetadataColumnGroupTable.getCPtr(value));
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result directly: true when an element was removed.
  /// </summary>
  public bool Remove(MetadataColumnGroupTable value) {
    bool ret = libretsPINVOKE.MetadataColumnGroupTableList_Remove(swigCPtr, MetadataColumnGroupTable.getCPtr(value));
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
