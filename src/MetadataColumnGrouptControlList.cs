/*
 * Wraps a native list of MetadataColumnGroupControl objects as a .NET IList<T>, with each member
 * forwarding to a libretsPINVOKE function on the handle in swigCPtr. Each native call is followed
 * by a libretsPINVOKE.SWIGPendingException check, which turns an error recorded during the call
 * into a managed exception before control returns. Freeing the native list depends on swigCMemOwn,
 * which is true for lists made by the public constructors, GetRange and Repeat, and can be false
 * for pointers wrapped by the internal constructor. The nested enumerator walks elements through
 * the indexer and ends early once Count differs from the size it started with.
 */
namespace librets {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class MetadataColumnGrouptControlList : IDisposable, IEnumerable
      , IList<MetadataColumnGroupControl>
      , ICollection<MetadataColumnGroupControl>
      , IEnumerable<MetadataColumnGroupControl>
 {
  /// <summary>
  /// Handle to the native list; HandleRef stops the wrapper from being collected mid-call, and
  /// Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag read by Dispose; it is cleared before the native delete so the list is deleted
  /// at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a native pointer as it is; with cMemoryOwn false, the native memory outlives this
  /// wrapper's Dispose.
  /// </summary>
  internal MetadataColumnGrouptControlList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle so callers can hand null straight to native functions.
  /// </summary>
  internal static HandleRef getCPtr(MetadataColumnGrouptControlList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose for wrappers nobody disposed; if Dispose already ran, the zero handle makes this
  /// call do nothing but suppress finalization.
  /// </summary>
  ~MetadataColumnGrouptControlList() {
    Dispose();
  }

  /// <summary>
  /// The lock on the wrapper serialises an explicit Dispose with the finalizer; only the call that
  /// still sees a nonzero handle and ownership deletes the native list.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          libretsPINVOKE.delete_MetadataColumnGrouptControlList(swigCPtr);
        }
        // Cleared for owned and borrowed lists alike, so any later call on this wrapper passes a
        // zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Chains to this() for an empty owning list, then adds items in the collection's order; null is
  /// rejected before the loop.
  /// </summary>
  public MetadataColumnGrouptControlList(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    // Each untyped item is cast by foreach, so a foreign type raises InvalidCastException after
    // the items before it have been added.
    foreach (MetadataColumnGroupControl element in c) {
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
  /// Reads go through getitem and yield non-owning element wrappers; writes hand the value's native
  /// handle to setitem.
  /// </summary>
  public MetadataColumnGroupControl this[int index]  {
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
      // size() is uint, so both sides are widened to long: negative input fails here instead of
      // wrapping, and with 4 elements a value of 3 throws while 8 reaches reserve(8).
      if (value < size())
        throw new System.ArgumentOutOfRangeException("Capacity");
      this.reserve((uint)(value));
    }
  }

  /// <summary>
  /// Each read calls the native size and casts the uint result to int.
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
  /// Whole-list copy starting at array position 0; range and argument checks live in the
  /// four-argument overload.
  /// </summary>
  public void CopyTo(MetadataColumnGroupControl[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(MetadataColumnGroupControl[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, MetadataColumnGroupControl[] array, int arrayIndex, int count)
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
    // Example: a list of 2 copied from index 0 with count 2 into a 3-slot array at arrayIndex 2
    // needs slots up to 4, so it throws before copying.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");
    // Elements come from getitemcopy, one native call each, and are stored as wrappers that do not
    // own their native objects.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<MetadataColumnGroupControl> IEnumerable<MetadataColumnGroupControl>.GetEnumerator() {
    return new MetadataColumnGrouptControlListEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new MetadataColumnGrouptControlListEnumerator(this);
  }

  /// <summary>
  /// Typed public version used by foreach; the two explicit interface implementations above return
  /// the same enumerator type.
  /// </summary>
  public MetadataColumnGrouptControlListEnumerator GetEnumerator() {
    return new MetadataColumnGrouptControlListEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class MetadataColumnGrouptControlListEnumerator : IEnumerator
      , IEnumerator<MetadataColumnGroupControl>
  {
    /// <summary>
    /// List under enumeration, queried for Count and elements on each step.
    /// </summary>
    private MetadataColumnGrouptControlList collectionRef;
    /// <summary>
    /// -1 until the first successful MoveNext, and again after Reset or Dispose.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Last element read by MoveNext; null before the first move and after a failed one.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Size recorded at construction; MoveNext refuses to advance once the live Count differs from
    /// it.
    /// </summary>
    private int currentSize;

    /// <summary>
    /// Size is captured here, not at the first MoveNext, so changes made in between already end the
    /// enumeration.
    /// </summary>
    public MetadataColumnGrouptControlListEnumerator(MetadataColumnGrouptControlList collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public MetadataColumnGroupControl Current {
      get {
        // Reported in this order: before the first move, beyond the recorded size, then a null
        // element reported as a modified list.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (MetadataColumnGroupControl)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances only while another element exists and the size is unchanged; e.g. with 2 elements,
    /// a RemoveAt during the loop drops Count to 1 and the next call returns false.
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
    /// The position is cleared first, so the enumerator restarts even when a size change makes this
    /// throw.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Resets only the enumerator's own position; nothing native is released.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    libretsPINVOKE.MetadataColumnGrouptControlList_Clear(swigCPtr);
  // Same pattern after every native call: a pending exception recorded by the native side is
  // retrieved and thrown here.
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(MetadataColumnGroupControl x) {
    libretsPINVOKE.MetadataColumnGrouptControlList_Add(swigCPtr, MetadataColumnGroupControl.getCPtr(x));
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unsigned size read from the native list, used by Count and the Capacity check.
  /// </summary>
  private uint size() {
    uint ret = libretsPINVOKE.MetadataColumnGrouptControlList_size(swigCPtr);
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = libretsPINVOKE.MetadataColumnGrouptControlList_capacity(swigCPtr);
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    libretsPINVOKE.MetadataColumnGrouptControlList_reserve(swigCPtr, n);
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// New empty native list, owned by this wrapper.
  /// </summary>
  public MetadataColumnGrouptControlList() : this(libretsPINVOKE.new_MetadataColumnGrouptControlList__SWIG_0(), true) {
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies other into a new owning native list; a null other reaches the native side as a zero
  /// handle.
  /// </summary>
  public MetadataColumnGrouptControlList(MetadataColumnGrouptControlList other) : this(libretsPINVOKE.new_MetadataColumnGrouptControlList__SWIG_1(MetadataColumnGrouptControlList.getCPtr(other)), true) {
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning list created with an initial capacity handed to the native constructor as an int.
  /// </summary>
  public MetadataColumnGrouptControlList(int capacity) : this(libretsPINVOKE.new_MetadataColumnGrouptControlList__SWIG_2(capacity), true) {
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero native pointer becomes null; otherwise the element wrapper is created without
  /// ownership.
  /// </summary>
  private MetadataColumnGroupControl getitemcopy(int index) {
    IntPtr cPtr = libretsPINVOKE.MetadataColumnGrouptControlList_getitemcopy(swigCPtr, index);
    MetadataColumnGroupControl ret = (cPtr == IntPtr.Zero) ? null : new MetadataColumnGroupControl(cPtr, false);
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Indexer getter's source: non-owning wrapper, or null for a zero pointer.
  /// </summary>
  private MetadataColumnGroupControl getitem(int index) {
    IntPtr cPtr = libretsPINVOKE.MetadataColumnGrouptControlList_getitem(swigCPtr, index);
    MetadataColumnGroupControl ret = (cPtr == IntPtr.Zero) ? null : new MetadataColumnGroupControl(cPtr, false);
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, MetadataColumnGroupControl val) {
    libretsPINVOKE.MetadataColumnGrouptControlList_setitem(swigCPtr, index, MetadataColumnGroupControl.getCPtr(val));
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends all of values natively; null is passed on as a zero handle.
  /// </summary>
  public void AddRange(MetadataColumnGrouptControlList values) {
    libretsPINVOKE.MetadataColumnGrouptControlList_AddRange(swigCPtr, MetadataColumnGrouptControlList.getCPtr(values));
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// New owning list for the requested slice; dispose it when done, and expect null if the native
  /// side returns a zero pointer.
  /// </summary>
  public MetadataColumnGrouptControlList GetRange(int index, int count) {
    IntPtr cPtr = libretsPINVOKE.MetadataColumnGrouptControlList_GetRange(swigCPtr, index, count);
    MetadataColumnGrouptControlList ret = (cPtr == IntPtr.Zero) ? null : new MetadataColumnGrouptControlList(cPtr, true);
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, MetadataColumnGroupControl x) {
    libretsPINVOKE.MetadataColumnGrouptControlList_Insert(swigCPtr, index, MetadataColumnGroupControl.getCPtr(x));
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, MetadataColumnGrouptControlList values) {
    libretsPINVOKE.MetadataColumnGrouptControlList_InsertRange(swigCPtr, index, MetadataColumnGrouptControlList.getCPtr(values));
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    libretsPINVOKE.MetadataColumnGrouptControlList_RemoveAt(swigCPtr, index);
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    libretsPINVOKE.MetadataColumnGrouptControlList_RemoveRange(swigCPtr, index, count);
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static factory: a new owning list filled with count copies of value by the native side.
  /// </summary>
  public static MetadataColumnGrouptControlList Repeat(MetadataColumnGroupControl value, int count) {
    IntPtr cPtr = libretsPINVOKE.MetadataColumnGrouptControlList_Repeat(MetadataColumnGroupControl.getCPtr(value), count);
    MetadataColumnGrouptControlList ret = (cPtr == IntPtr.Zero) ? null : new MetadataColumnGrouptControlList(cPtr, true);
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    libretsPINVOKE.MetadataColumnGrouptControlList_Reverse__SWIG_0(swigCPtr);
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    libretsPINVOKE.MetadataColumnGrouptControlList_Reverse__SWIG_1(swigCPtr, index, count);
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, MetadataColumnGrouptControlList values) {
    libretsPINVOKE.MetadataColumnGrouptControlList_SetRange(swigCPtr, index, MetadataColumnGrouptControlList.getCPtr(values));
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Matching happens natively from the element's handle, as in IndexOf, LastIndexOf and Remove.
  /// </summary>
  public bool Contains(MetadataColumnGroupControl value) {
    bool ret = libretsPINVOKE.MetadataColumnGrouptControlList_Contains(swigCPtr, MetadataColumnGroupControl.getCPtr(value));
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(MetadataColumnGroupControl value) {
    int ret = libretsPINVOKE.MetadataColumnGrouptControlList_IndexOf(swigCPtr, MetadataColumnGroupControl.getCPtr(value));
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(MetadataColumnGroupControl value) {
    int ret = libretsPINVOKE.MetadataColumnGrouptControlList_LastIndexOf(swigCPtr, MetadataColumnGroupControl.getCPtr(value));
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes through the native result, true when an element was removed.
  /// </summary>
  public bool Remove(MetadataColumnGroupControl value) {
    bool ret = libretsPINVOKE.MetadataColumnGrouptControlList_Remove(swigCPtr, MetadataColumnGroupControl.getCPtr(value));
  if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
