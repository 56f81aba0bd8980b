/*
 * Exposes a native list of lookup metadata objects as an IList<MetadataLookup>, forwarding its
 * operations to libretsPINVOKE entry points and rethrowing any exception a native call left
 * pending. Indexing, Count and Capacity convert between managed int values and native unsigned
 * sizes through private helpers. Items read from the list come back as non-owning wrappers around
 * the native elements, while the lists returned by GetRange and Repeat own their native memory.
 * The nested enumerator records the count when it starts and stops as soon as the native count
 * differs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace librets {

public class MetadataLookupList : IDisposable, IEnumerable, IList<MetadataLookup> {
  /// <summary>
  /// The public constructors pass true, so those lists delete their native storage on Dispose; a
  /// list built with false leaves the native list alone.
  /// </summary>
  internal MetadataLookupList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null list maps to a zero handle, so native calls receive a null pointer rather than this
  /// method throwing.
  /// </summary>
  internal static HandleRef getCPtr(MetadataLookupList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MetadataLookupList() {
    Dispose();
  }

  /// <summary>
  /// Runs from user code or from the finalizer. Clearing swigCMemOwn and zeroing the handle means a
  /// repeat call does nothing beyond suppressing finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          libretsPINVOKE.delete_MetadataLookupList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The foreach casts each element to MetadataLookup, so a collection holding any other type
  /// throws InvalidCastException partway through, leaving the elements already added in place.
  /// </summary>
  public MetadataLookupList(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (MetadataLookup element in c) {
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

  public MetadataLookup this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// The setter refuses to shrink below the current item count: with Count 5, setting 3 throws,
  /// while setting 8 passes 8 to the native reserve call.
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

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

  public void CopyTo(MetadataLookup[] array) 
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(MetadataLookup[] array, int arrayIndex) 
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All checks run before any copying, so a bad argument leaves the array untouched. For example,
  /// with Count 4, index 2 and count 3, index+count is 5, which exceeds 4 and throws. Each element
  /// is fetched through getitemcopy and stored with SetValue.
  /// </summary>
  public void CopyTo(int index, MetadataLookup[] array, int arrayIndex, int count)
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

  IEnumerator<MetadataLookup> IEnumerable<MetadataLookup>.GetEnumerator() {
    return new MetadataLookupListEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new MetadataLookupListEnumerator(this);
  }

  public MetadataLookupListEnumerator GetEnumerator() {
    return new MetadataLookupListEnumerator(this);
  }

  /// <summary>
  /// Walks the list by index through the indexer. currentSize is fixed at construction and serves
  /// as the guard against changes made during enumeration.
  /// </summary>
  public sealed class MetadataLookupListEnumerator : IEnumerator, IEnumerator<MetadataLookup>
  {
    private MetadataLookupList collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public MetadataLookupListEnumerator(MetadataLookupList collection) 
    {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public MetadataLookup Current 
    {
      get 
      {
        // With three items, the fourth MoveNext returns false and leaves currentIndex at 2, so the
        // end is caught by the null currentObject check rather than by the finished check.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (MetadataLookup)currentObject;
      }
    }

    object IEnumerator.Current 
    {
      get 
      {
        return Current;
      }
    }

    /// <summary>
    /// A move is allowed only while the next index is in range and the live count still equals the
    /// count taken at the start; on failure currentObject is cleared so that Current throws.
    /// </summary>
    public bool MoveNext() 
    {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) 
      {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      } 
      else 
      {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() 
    {
      currentIndex = -1;
      currentObject = null;
      // The position is cleared before the size check, so even when this throws, the enumerator is
      // back before the first item.
      if (collectionRef.Count != currentSize) 
      {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose()
    {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public void Clear() {
    libretsPINVOKE.MetadataLookupList_Clear(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(MetadataLookup x) {
    libretsPINVOKE.MetadataLookupList_Add(swigCPtr, MetadataLookup.getCPtr(x));
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// size, capacity and reserve work in unsigned native sizes; Count, Capacity and the Capacity
  /// setter convert to and from int.
  /// </summary>
  private uint size() {
    uint ret = libretsPINVOKE.MetadataLookupList_size(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = libretsPINVOKE.MetadataLookupList_capacity(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    libretsPINVOKE.MetadataLookupList_reserve(swigCPtr, n);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public MetadataLookupList() : this(libretsPINVOKE.new_MetadataLookupList__SWIG_0(), true) {
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies from another list's handle; passing null sends a zero handle through getCPtr.
  /// </summary>
  public MetadataLookupList(MetadataLookupList other) : this(libretsPINVOKE.new_MetadataLookupList__SWIG_1(MetadataLookupList.getCPtr(other)), true) {
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public MetadataLookupList(int capacity) : this(libretsPINVOKE.new_MetadataLookupList__SWIG_2(capacity), true) {
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both getitemcopy and getitem wrap the returned pointer with cMemoryOwn false, so disposing the
  /// wrapper never deletes the native element; a zero pointer yields null.
  /// </summary>
  private MetadataLookup getitemcopy(int index) {
    IntPtr cPtr = libretsPINVOKE.MetadataLookupList_getitemcopy(swigCPtr, index);
    MetadataLookup ret = (cPtr == IntPtr.Zero) ? null : new MetadataLookup(cPtr, false);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private MetadataLookup getitem(int index) {
    IntPtr cPtr = libretsPINVOKE.MetadataLookupList_getitem(swigCPtr, index);
    MetadataLookup ret = (cPtr == IntPtr.Zero) ? null : new MetadataLookup(cPtr, false);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, MetadataLookup val) {
    libretsPINVOKE.MetadataLookupList_setitem(swigCPtr, index, MetadataLookup.getCPtr(val));
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(MetadataLookupList values) {
    libretsPINVOKE.MetadataLookupList_AddRange(swigCPtr, MetadataLookupList.getCPtr(values));
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public MetadataLookupList GetRange(int index, int count) {
    IntPtr cPtr = libretsPINVOKE.MetadataLookupList_GetRange(swigCPtr, index, count);
    // The result owns its native list and frees it on Dispose; a zero pointer from the native side
    // yields null.
    MetadataLookupList ret = (cPtr == IntPtr.Zero) ? null : new MetadataLookupList(cPtr, true);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, MetadataLookup x) {
    libretsPINVOKE.MetadataLookupList_Insert(swigCPtr, index, MetadataLookup.getCPtr(x));
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, MetadataLookupList values) {
    libretsPINVOKE.MetadataLookupList_InsertRange(swigCPtr, index, MetadataLookupList.getCPtr(values));
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    libretsPINVOKE.MetadataLookupList_RemoveAt(swigCPtr, index);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    libretsPINVOKE.MetadataLookupList_RemoveRange(swigCPtr, index, count);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: builds a new owning list from value and count and takes no existing list handle.
  /// </summary>
  public static MetadataLookupList Repeat(MetadataLookup value, int count) {
    IntPtr cPtr = libretsPINVOKE.MetadataLookupList_Repeat(MetadataLookup.getCPtr(value), count);
    MetadataLookupList ret = (cPtr == IntPtr.Zero) ? null : new MetadataLookupList(cPtr, true);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    libretsPINVOKE.MetadataLookupList_Reverse__SWIG_0(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    libretsPINVOKE.MetadataLookupList_Reverse__SWIG_1(swigCPtr, index, count);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, MetadataLookupList values) {
    libretsPINVOKE.MetadataLookupList_SetRange(swigCPtr, index, MetadataLookupList.getCPtr(values));
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove pass only the element's handle to the native side,
  /// so the native code decides how elements are compared.
  /// </summary>
  public bool Contains(MetadataLookup value) {
    bool ret = libretsPINVOKE.MetadataLookupList_Contains(swigCPtr, MetadataLookup.getCPtr(value));
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(MetadataLookup value) {
    int ret = libretsPINVOKE.MetadataLookupList_IndexOf(swigCPtr, MetadataLookup.getCPtr(value));
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(MetadataLookup value) {
    int ret = libretsPINVOKE.MetadataLookupList_LastIndexOf(swigCPtr, MetadataLookup.getCPtr(value));
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(MetadataLookup value) {
    bool ret = libretsPINVOKE.MetadataLookupList_Remove(swigCPtr, MetadataLookup.getCPtr(value));
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Set by the constructor and cleared by Dispose before the native delete, so the list is deleted
  /// at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;
}

}
