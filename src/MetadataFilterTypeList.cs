/*
 * Wraps a native list of MetadataFilterType values in the .NET IList interface. The native pointer
 * is kept in a HandleRef, and every operation is forwarded through libretsPINVOKE. Each wrapper
 * method makes one native call, then checks SWIGPendingException and rethrows any error the native
 * side recorded, so a failure surfaces as a managed exception right after the call. Element reads
 * wrap the returned pointer in a MetadataFilterType that does not own it, while GetRange and
 * Repeat return new lists that own their native storage. The nested enumerator walks the list by
 * index and stops once the count it saw at the start changes.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace librets {

public class MetadataFilterTypeList : global::System.IDisposable, global::System.Collections.IEnumerable
    , global::System.Collections.Generic.IList<MetadataFilterType>
{
  /// <summary>
  /// Native list pointer. The HandleRef keeps this wrapper reachable while a native call is using
  /// it. Dispose replaces it with a zero handle, and getCPtr hands it to other wrappers.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native list on Dispose. It is cleared before the
  /// delete, so a later Dispose or the finalizer finds nothing left to delete.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. The
  /// public constructors chain here with true because they create the native list themselves.
  /// </summary>
  internal MetadataFilterTypeList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle used by native calls. A null list maps to a zero handle instead of
  /// throwing, so a null argument reaches the native side as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(MetadataFilterTypeList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same cleanup as Dispose, and Dispose then suppresses any further
  /// finalization.
  /// </summary>
  ~MetadataFilterTypeList() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance stops two concurrent Dispose calls, or Dispose and the finalizer,
    // from both seeing a live handle.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          libretsPINVOKE.delete_MetadataFilterTypeList(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so a non-owning
        // wrapper also stops pointing at the native list.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Starts from an empty owned native list through the parameterless constructor, then adds the
  /// items in enumeration order. The foreach casts each item, so an item of another type throws
  /// InvalidCastException.
  /// </summary>
  public MetadataFilterTypeList(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (MetadataFilterType element in c) {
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

  public MetadataFilterType this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

    /// <summary>
    /// The getter reads the native capacity. The setter rejects a value below the current count:
    /// with size 5, a value of 2 throws, while 10 reserves room for 10. Comparing an int with the
    /// uint size widens both sides, so any negative value is below size and throws before the uint
    /// cast.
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

    /// <summary>
    /// The native size cast to int. CopyTo and the enumerator read it for their bounds.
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
    /// Copies the whole list to the start of array. The four-argument overload does all the checks.
    /// </summary>
    public void CopyTo(MetadataFilterType[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(MetadataFilterType[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Validates every argument before copying, so a rejected request copies nothing. Example: with
    /// Count 5, index 1, count 3 and a 3-slot array at arrayIndex 0, the checks give 4 ≤ 5 and 3 ≤
    /// 3, and items 1, 2 and 3 land in slots 0, 1 and 2. Each element comes from getitemcopy, one
    /// native call per element.
    /// </summary>
    public void CopyTo(int index, MetadataFilterType[] array, int arrayIndex, int count)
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

    //
    // The IEnumerable<MetadataFilterType> interface requires that we support the
    // GetEnumerator method with no arguments. It is better to implement the strongly typed enumerator
    // as the default, while still supporting the weaker IEnumerable enumerator for backwards
    // compatibility.
    //
    //   return the strongly typed enumerator
    global::System.Collections.Generic.IEnumerator<MetadataFilterType> global::System.Collections.Generic.IEnumerable<MetadataFilterType>.GetEnumerator() {
      return new MetadataFilterTypeListEnumerator(this);
    }

    //   note: this type-unsafe version is also required to satisfy the IEnumerable interface.
    IEnumerator IEnumerable.GetEnumerator() {
      return new MetadataFilterTypeListEnumerator(this);
    }

    /// <summary>
    /// Returns the concrete enumerator type, so foreach over this list binds to it directly. The
    /// two interface versions above return the same kind of object.
    /// </summary>
    public MetadataFilterTypeListEnumerator GetEnumerator() {
      return new MetadataFilterTypeListEnumerator(this);
    }

    // Type-safe enumerator
    public sealed class MetadataFilterTypeListEnumerator : global::System.Collections.IEnumerator
      , global::System.Collections.Generic.IEnumerator<MetadataFilterType>
    {
      private MetadataFilterTypeList collectionRef;
      /// <summary>
      /// -1 before the first MoveNext. After a successful MoveNext, the index of currentObject.
      /// </summary>
      private int currentIndex;
      private Object currentObject;
      /// <summary>
      /// Count captured at construction. MoveNext and Reset compare the live count against it to
      /// notice that the list grew or shrank.
      /// </summary>
      private int currentSize;

      public MetadataFilterTypeListEnumerator(MetadataFilterTypeList collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public MetadataFilterType Current {
        // Throws before the first MoveNext, past the end, and whenever currentObject is null. That
        // includes every read after MoveNext has returned false.
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
          return (MetadataFilterType)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object IEnumerator.Current {
        get {
          return Current;
        }
      }

      public bool MoveNext() {
        // Advances only while the next index is in range and the count still equals the one seen
        // at the start. Example: three items give indices 0, 1 and 2, and the fourth call finds 3
        // < 3 false and returns false. If an Add raised the count to 4, the next call returns
        // false at once. A change that keeps the count, such as setting an item, does not stop it.
        int size = collectionRef.Count;
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          // Reads through the indexer, so the stored element is a non-owning wrapper around the
          // native item.
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      /// <summary>
      /// Rewinds to before the first element, then throws if the count has changed since
      /// construction. The rewind has already happened by the time it throws.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Only clears the position, because the enumerator holds no native resource of its own.
      /// </summary>
      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }

    public void Clear() {
      libretsPINVOKE.MetadataFilterTypeList_Clear(swigCPtr);
      // Every native call in this class is followed by this check. If the native side recorded an
      // error, it is retrieved and thrown here.
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Add(MetadataFilterType x) {
      // Passes the element's native pointer. A null element becomes a zero pointer through
      // getCPtr.
      libretsPINVOKE.MetadataFilterTypeList_Add(swigCPtr, MetadataFilterType.getCPtr(x));
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    }

    private uint size() {
      uint ret = libretsPINVOKE.MetadataFilterTypeList_size(swigCPtr);
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private uint capacity() {
      uint ret = libretsPINVOKE.MetadataFilterTypeList_capacity(swigCPtr);
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void reserve(uint n) {
      libretsPINVOKE.MetadataFilterTypeList_reserve(swigCPtr, n);
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates an empty native list owned by this wrapper. The pending-error check runs after the
    /// chained constructor has already stored the pointer.
    /// </summary>
    public MetadataFilterTypeList() : this(libretsPINVOKE.new_MetadataFilterTypeList__SWIG_0(), true) {
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a new owned native list from other's pointer. A null other passes a zero handle.
    /// </summary>
    public MetadataFilterTypeList(MetadataFilterTypeList other) : this(libretsPINVOKE.new_MetadataFilterTypeList__SWIG_1(MetadataFilterTypeList.getCPtr(other)), true) {
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    }

    public MetadataFilterTypeList(int capacity) : this(libretsPINVOKE.new_MetadataFilterTypeList__SWIG_2(capacity), true) {
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    }

    private MetadataFilterType getitemcopy(int index) {
      IntPtr cPtr = libretsPINVOKE.MetadataFilterTypeList_getitemcopy(swigCPtr, index);
      // A zero pointer gives null. Otherwise the wrapper is created with ownership false, so
      // disposing it leaves the native element in place.
      MetadataFilterType ret = (cPtr == IntPtr.Zero) ? null : new MetadataFilterType(cPtr, false);
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private MetadataFilterType getitem(int index) {
      IntPtr cPtr = libretsPINVOKE.MetadataFilterTypeList_getitem(swigCPtr, index);
      // Wraps the result the same way as getitemcopy. The indexer and enumerator use this method,
      // while CopyTo uses getitemcopy.
      MetadataFilterType ret = (cPtr == IntPtr.Zero) ? null : new MetadataFilterType(cPtr, false);
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, MetadataFilterType val) {
      libretsPINVOKE.MetadataFilterTypeList_setitem(swigCPtr, index, MetadataFilterType.getCPtr(val));
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddRange(MetadataFilterTypeList values) {
      libretsPINVOKE.MetadataFilterTypeList_AddRange(swigCPtr, MetadataFilterTypeList.getCPtr(values));
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    }

    public MetadataFilterTypeList GetRange(int index, int count) {
      IntPtr cPtr = libretsPINVOKE.MetadataFilterTypeList_GetRange(swigCPtr, index, count);
      // Unlike element reads, the returned list wrapper owns its native list and deletes it on
      // Dispose. A zero pointer yields null.
      MetadataFilterTypeList ret = (cPtr == IntPtr.Zero) ? null : new MetadataFilterTypeList(cPtr, true);
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Insert(int index, MetadataFilterType x) {
      libretsPINVOKE.MetadataFilterTypeList_Insert(swigCPtr, index, MetadataFilterType.getCPtr(x));
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, MetadataFilterTypeList values) {
      libretsPINVOKE.MetadataFilterTypeList_InsertRange(swigCPtr, index, MetadataFilterTypeList.getCPtr(values));
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      libretsPINVOKE.MetadataFilterTypeList_RemoveAt(swigCPtr, index);
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count) {
      libretsPINVOKE.MetadataFilterTypeList_RemoveRange(swigCPtr, index, count);
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    }

    public static MetadataFilterTypeList Repeat(MetadataFilterType value, int count) {
      IntPtr cPtr = libretsPINVOKE.MetadataFilterTypeList_Repeat(MetadataFilterType.getCPtr(value), count);
      // Static, so it builds a fresh owned list from value and count. A zero result pointer
      // returns null.
      MetadataFilterTypeList ret = (cPtr == IntPtr.Zero) ? null : new MetadataFilterTypeList(cPtr, true);
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      libretsPINVOKE.MetadataFilterTypeList_Reverse__SWIG_0(swigCPtr);
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Reverse(int index, int count) {
      libretsPINVOKE.MetadataFilterTypeList_Reverse__SWIG_1(swigCPtr, index, count);
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRange(int index, MetadataFilterTypeList values) {
      libretsPINVOKE.MetadataFilterTypeList_SetRange(swigCPtr, index, MetadataFilterTypeList.getCPtr(values));
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool Contains(MetadataFilterType value) {
      // Contains, IndexOf, LastIndexOf and Remove pass only the element's native pointer, so the
      // native side decides which entries match.
      bool ret = libretsPINVOKE.MetadataFilterTypeList_Contains(swigCPtr, MetadataFilterType.getCPtr(value));
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int IndexOf(MetadataFilterType value) {
      int ret = libretsPINVOKE.MetadataFilterTypeList_IndexOf(swigCPtr, MetadataFilterType.getCPtr(value));
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int LastIndexOf(MetadataFilterType value) {
      int ret = libretsPINVOKE.MetadataFilterTypeList_LastIndexOf(swigCPtr, MetadataFilterType.getCPtr(value));
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool Remove(MetadataFilterType value) {
      bool ret = libretsPINVOKE.MetadataFilterTypeList_Remove(swigCPtr, MetadataFilterType.getCPtr(value));
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}

}
