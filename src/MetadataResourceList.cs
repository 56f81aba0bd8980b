/*
 * Gives managed code a growable list of resource wrappers whose storage lives on the native side;
 * the count, elements and capacity are all read through libretsPINVOKE calls. Every native call is
 * followed by a check for a pending exception, which is then thrown here. The typed and non-typed
 * enumerators share one nested enumerator that reads elements through the indexer. It stops when
 * the list's size changes. Lists this class creates own their native storage and delete it on
 * Dispose or finalization.
 */
namespace librets {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class MetadataResourceList : IDisposable, IEnumerable, IList<MetadataResource> {
  /// <summary>
  /// Handle to the native list; it is zeroed once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native list. Public constructors, GetRange and Repeat set it;
  /// the internal constructor takes it from the caller.
  /// </summary>
  protected bool swigCMemOwn;

  internal MetadataResourceList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so null lists can still be passed through to native calls without
  /// a managed exception here.
  /// </summary>
  internal static HandleRef getCPtr(MetadataResourceList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MetadataResourceList() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock and only once. Ownership is cleared before delete_MetadataResourceList and
  /// the handle is then zeroed, so a second call, such as from the finalizer after an explicit
  /// Dispose, deletes nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          libretsPINVOKE.delete_MetadataResourceList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an empty owned list first, then appends each element in order. Any element that is not
  /// a MetadataResource makes the foreach cast throw InvalidCastException, leaving the list holding
  /// only the elements added before it.
  /// </summary>
  public MetadataResourceList(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (MetadataResource element in c) {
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

  public MetadataResource this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// The setter refuses values below the current Count. With 5 elements, setting 3 throws, while
  /// setting 10 reserves room for 10; a negative value is also refused because it is smaller than
  /// any size.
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
  /// The native size is unsigned, so it is cast down to int here.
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

  public void CopyTo(MetadataResource[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(MetadataResource[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Checks every argument before copying anything. With Count 3, index 1 and count 2 pass because
  /// 1+2 is not above 3; count 3 would throw. Elements come from getitemcopy, not the indexer.
  /// </summary>
  public void CopyTo(int index, MetadataResource[] array, int arrayIndex, int count)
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

  IEnumerator<MetadataResource> IEnumerable<MetadataResource>.GetEnumerator() {
    return new MetadataResourceListEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new MetadataResourceListEnumerator(this);
  }

  public MetadataResourceListEnumerator GetEnumerator() {
    return new MetadataResourceListEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class MetadataResourceListEnumerator : IEnumerator, IDisposable, System.Collections.Generic.IEnumerator<MetadataResource>
  {
    private MetadataResourceList collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Size captured when the enumerator was made; MoveNext and Reset compare against it to notice
    /// that the list grew or shrank.
    /// </summary>
    private int currentSize;

    public MetadataResourceListEnumerator(MetadataResourceList collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public MetadataResource Current {
      get {
      if (currentIndex == -1)
        throw new InvalidOperationException("Enumeration not started.");
      if (currentIndex > currentSize - 1)
        throw new InvalidOperationException("Enumeration finished.");
      if (currentObject == null)
        throw new InvalidOperationException("Collection modified.");
        return (MetadataResource)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances only while the next index is in range and the size still matches the snapshot. For
    /// a 3-element list, calls four to fail return false, leaving currentIndex at 2. If an Add
    /// happened after the first move, the size 4 is not 3, so enumeration stops early instead of
    /// throwing.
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
    /// The position is reset before the size check, so even when this throws, the enumerator is
    /// already back before the first element.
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
    libretsPINVOKE.MetadataResourceList_Clear(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null element reaches the native call as a zero handle.
  /// </summary>
  public void Add(MetadataResource x) {
    libretsPINVOKE.MetadataResourceList_Add(swigCPtr, MetadataResource.getCPtr(x));
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = libretsPINVOKE.MetadataResourceList_size(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = libretsPINVOKE.MetadataResourceList_capacity(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    libretsPINVOKE.MetadataResourceList_reserve(swigCPtr, n);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public MetadataResourceList() : this(libretsPINVOKE.new_MetadataResourceList__SWIG_0(), true) {
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public MetadataResourceList(MetadataResourceList other) : this(libretsPINVOKE.new_MetadataResourceList__SWIG_1(MetadataResourceList.getCPtr(other)), true) {
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public MetadataResourceList(int capacity) : this(libretsPINVOKE.new_MetadataResourceList__SWIG_2(capacity), true) {
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper is made with ownership false, so disposing it never deletes the native
  /// object; a zero pointer gives null.
  /// </summary>
  private MetadataResource getitemcopy(int index) {
    IntPtr cPtr = libretsPINVOKE.MetadataResourceList_getitemcopy(swigCPtr, index);
    MetadataResource ret = (cPtr == IntPtr.Zero) ? null : new MetadataResource(cPtr, false);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Used by the indexer and the enumerator. The wrapper does not own the native element, so the
  /// element stays valid only while the native list keeps it.
  /// </summary>
  private MetadataResource getitem(int index) {
    IntPtr cPtr = libretsPINVOKE.MetadataResourceList_getitem(swigCPtr, index);
    MetadataResource ret = (cPtr == IntPtr.Zero) ? null : new MetadataResource(cPtr, false);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, MetadataResource val) {
    libretsPINVOKE.MetadataResourceList_setitem(swigCPtr, index, MetadataResource.getCPtr(val));
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(MetadataResourceList values) {
    libretsPINVOKE.MetadataResourceList_AddRange(swigCPtr, MetadataResourceList.getCPtr(values));
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new list owns its native storage, unlike the element wrappers from getitem, so it must be
  /// disposed or finalized to release it.
  /// </summary>
  public MetadataResourceList GetRange(int index, int count) {
    IntPtr cPtr = libretsPINVOKE.MetadataResourceList_GetRange(swigCPtr, index, count);
    MetadataResourceList ret = (cPtr == IntPtr.Zero) ? null : new MetadataResourceList(cPtr, true);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, MetadataResource x) {
    libretsPINVOKE.MetadataResourceList_Insert(swigCPtr, index, MetadataResource.getCPtr(x));
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, MetadataResourceList values) {
    libretsPINVOKE.MetadataResourceList_InsertRange(swigCPtr, index, MetadataResourceList.getCPtr(values));
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    libretsPINVOKE.MetadataResourceList_RemoveAt(swigCPtr, index);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    libretsPINVOKE.MetadataResourceList_RemoveRange(swigCPtr, index, count);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned list on the native side from one element and a count.
  /// </summary>
  public static MetadataResourceList Repeat(MetadataResource value, int count) {
    IntPtr cPtr = libretsPINVOKE.MetadataResourceList_Repeat(MetadataResource.getCPtr(value), count);
    MetadataResourceList ret = (cPtr == IntPtr.Zero) ? null : new MetadataResourceList(cPtr, true);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    libretsPINVOKE.MetadataResourceList_Reverse__SWIG_0(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    libretsPINVOKE.MetadataResourceList_Reverse__SWIG_1(swigCPtr, index, count);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, MetadataResourceList values) {
    libretsPINVOKE.MetadataResourceList_SetRange(swigCPtr, index, MetadataResourceList.getCPtr(values));
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(MetadataResource value) {
    bool ret = libretsPINVOKE.MetadataResourceList_Contains(swigCPtr, MetadataResource.getCPtr(value));
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(MetadataResource value) {
    int ret = libretsPINVOKE.MetadataResourceList_IndexOf(swigCPtr, MetadataResource.getCPtr(value));
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(MetadataResource value) {
    int ret = libretsPINVOKE.MetadataResourceList_LastIndexOf(swigCPtr, MetadataResource.getCPtr(value));
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(MetadataResource value) {
    bool ret = libretsPINVOKE.MetadataResourceList_Remove(swigCPtr, MetadataResource.getCPtr(value));
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
