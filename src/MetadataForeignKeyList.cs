/*
 * Presents a native list of MetadataForeignKey records through the .NET IList interface. Each
 * public member forwards to one libretsPINVOKE call on the stored pointer and then rethrows any
 * error that call left pending. Items read back are non-owning MetadataForeignKey wrappers around
 * the native entries, while lists returned by GetRange and Repeat own their memory. Enumeration
 * goes index by index through the indexer and ends early if the element count differs from the
 * count taken when the enumerator was made.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace librets {

public class MetadataForeignKeyList : global::System.IDisposable, global::System.Collections.IEnumerable
    , global::System.Collections.Generic.IList<MetadataForeignKey>
{
  /// <summary>
  /// Handle to the native list. It becomes a zero handle after Dispose, and getCPtr exposes it to
  /// other wrappers.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native list. It is set to false just before the delete so
  /// the delete can run at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes over a native pointer without copying. Public constructors pass true, while GetRange and
  /// Repeat use this constructor for the lists they return.
  /// </summary>
  internal MetadataForeignKeyList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so passing a null list to AddRange, InsertRange or SetRange sends
  /// a null pointer to the native call.
  /// </summary>
  internal static HandleRef getCPtr(MetadataForeignKeyList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer delegates to Dispose.
  /// </summary>
  ~MetadataForeignKeyList() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes Dispose against itself and the finalizer. The zero-handle check makes
    // every call after the first do nothing except suppress finalization.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          libretsPINVOKE.delete_MetadataForeignKeyList(swigCPtr);
        }
        // Zeroed for both owning and non-owning wrappers, so no later call here reuses the
        // pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an empty owned list first, then adds each item in order. Each item is cast to
  /// MetadataForeignKey, so a foreign type throws InvalidCastException.
  /// </summary>
  public MetadataForeignKeyList(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (MetadataForeignKey element in c) {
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
  /// Get and set go to getitem and setitem, with no managed bounds check, so the index is passed to
  /// the native side unchanged.
  /// </summary>
  public MetadataForeignKey this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

    /// <summary>
    /// Setting a value below Count throws. For example, with 4 items, Capacity = 3 throws and
    /// Capacity = 8 reserves 8. Because int-to-uint comparison widens to long, any negative value
    /// counts as below the count.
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
    /// Each read makes a native size call, so a loop on Count pays one call per check.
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
    /// Copies the whole list to array starting at slot 0.
    /// </summary>
    public void CopyTo(MetadataForeignKey[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    /// <summary>
    /// Copies the whole list starting at arrayIndex, through the full overload below.
    /// </summary>
    public void CopyTo(MetadataForeignKey[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// All checks run before any element is copied. Example: Count 4, index 2, count 2, arrayIndex
    /// 1 and an array of length 3 give 2 + 2 = 4 ≤ 4 and 1 + 2 = 3 ≤ 3, so items 2 and 3 go to
    /// slots 1 and 2. Asking for count 3 instead throws, since 2 + 3 &gt; 4.
    /// </summary>
    public void CopyTo(int index, MetadataForeignKey[] array, int arrayIndex, int count)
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
    // The IEnumerable<MetadataForeignKey> interface requires that we support the
    // GetEnumerator method with no arguments. It is better to implement the strongly typed enumerator
    // as the default, while still supporting the weaker IEnumerable enumerator for backwards
    // compatibility.
    //
    //   return the strongly typed enumerator
    global::System.Collections.Generic.IEnumerator<MetadataForeignKey> global::System.Collections.Generic.IEnumerable<MetadataForeignKey>.GetEnumerator() {
      return new MetadataForeignKeyListEnumerator(this);
    }

    //   note: this type-unsafe version is also required to satisfy the IEnumerable interface.
    IEnumerator IEnumerable.GetEnumerator() {
      return new MetadataForeignKeyListEnumerator(this);
    }

    /// <summary>
    /// The public overload returns the concrete enumerator. The explicit interface versions above
    /// create the same type.
    /// </summary>
    public MetadataForeignKeyListEnumerator GetEnumerator() {
      return new MetadataForeignKeyListEnumerator(this);
    }

    // Type-safe enumerator
    public sealed class MetadataForeignKeyListEnumerator : global::System.Collections.IEnumerator
      , global::System.Collections.Generic.IEnumerator<MetadataForeignKey>
    {
      private MetadataForeignKeyList collectionRef;
      /// <summary>
      /// Starts at -1, which Current treats as not started.
      /// </summary>
      private int currentIndex;
      private Object currentObject;
      /// <summary>
      /// Element count recorded when enumeration began, used to detect additions or removals.
      /// </summary>
      private int currentSize;

      public MetadataForeignKeyListEnumerator(MetadataForeignKeyList collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public MetadataForeignKey Current {
        // Three guards in order: not started, past the end, or no current element. The last one
        // also fires once MoveNext has failed, because a failed MoveNext clears currentObject.
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
          return (MetadataForeignKey)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// Example: with 2 items, calls return true at index 0, true at index 1, then false because 2
      /// &lt; 2 fails. A RemoveAt between calls drops the count to 1, so the next call fails on the
      /// size test. Replacing an element keeps the count, so enumeration carries on.
      /// </summary>
      public bool MoveNext() {
        int size = collectionRef.Count;
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          // The indexer makes a native call here, so each step fetches a non-owning wrapper for
          // the current entry.
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      /// <summary>
      /// Resets the position before checking the count, so even when it throws, the enumerator is
      /// already back at -1.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Clears the position only. The list itself is not disposed.
      /// </summary>
      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }

    public void Clear() {
      libretsPINVOKE.MetadataForeignKeyList_Clear(swigCPtr);
      // This pending-exception check follows every native call in this class, turning a
      // native-side error into a managed throw.
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Add(MetadataForeignKey x) {
      // A null key is sent as a zero pointer through getCPtr.
      libretsPINVOKE.MetadataForeignKeyList_Add(swigCPtr, MetadataForeignKey.getCPtr(x));
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    }

    private uint size() {
      uint ret = libretsPINVOKE.MetadataForeignKeyList_size(swigCPtr);
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private uint capacity() {
      uint ret = libretsPINVOKE.MetadataForeignKeyList_capacity(swigCPtr);
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void reserve(uint n) {
      libretsPINVOKE.MetadataForeignKeyList_reserve(swigCPtr, n);
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates an empty native list that this wrapper owns.
    /// </summary>
    public MetadataForeignKeyList() : this(libretsPINVOKE.new_MetadataForeignKeyList__SWIG_0(), true) {
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Copies from other's native list into a new owned list. A null other sends a zero handle.
    /// </summary>
    public MetadataForeignKeyList(MetadataForeignKeyList other) : this(libretsPINVOKE.new_MetadataForeignKeyList__SWIG_1(MetadataForeignKeyList.getCPtr(other)), true) {
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes capacity to the native constructor unchanged. The new list is owned by this wrapper.
    /// </summary>
    public MetadataForeignKeyList(int capacity) : this(libretsPINVOKE.new_MetadataForeignKeyList__SWIG_2(capacity), true) {
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    }

    private MetadataForeignKey getitemcopy(int index) {
      IntPtr cPtr = libretsPINVOKE.MetadataForeignKeyList_getitemcopy(swigCPtr, index);
      // Returns null for a zero pointer. Otherwise the wrapper does not own the entry, so
      // disposing it never deletes the native item.
      MetadataForeignKey ret = (cPtr == IntPtr.Zero) ? null : new MetadataForeignKey(cPtr, false);
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private MetadataForeignKey getitem(int index) {
      IntPtr cPtr = libretsPINVOKE.MetadataForeignKeyList_getitem(swigCPtr, index);
      // Same wrapping as getitemcopy. This is the read path for the indexer and enumerator.
      MetadataForeignKey ret = (cPtr == IntPtr.Zero) ? null : new MetadataForeignKey(cPtr, false);
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, MetadataForeignKey val) {
      libretsPINVOKE.MetadataForeignKeyList_setitem(swigCPtr, index, MetadataForeignKey.getCPtr(val));
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddRange(MetadataForeignKeyList values) {
      libretsPINVOKE.MetadataForeignKeyList_AddRange(swigCPtr, MetadataForeignKeyList.getCPtr(values));
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    }

    public MetadataForeignKeyList GetRange(int index, int count) {
      IntPtr cPtr = libretsPINVOKE.MetadataForeignKeyList_GetRange(swigCPtr, index, count);
      // The result is an owned list, separate from this one, that deletes its native storage on
      // Dispose.
      MetadataForeignKeyList ret = (cPtr == IntPtr.Zero) ? null : new MetadataForeignKeyList(cPtr, true);
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Insert(int index, MetadataForeignKey x) {
      libretsPINVOKE.MetadataForeignKeyList_Insert(swigCPtr, index, MetadataForeignKey.getCPtr(x));
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, MetadataForeignKeyList values) {
      libretsPINVOKE.MetadataForeignKeyList_InsertRange(swigCPtr, index, MetadataForeignKeyList.getCPtr(values));
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      libretsPINVOKE.MetadataForeignKeyList_RemoveAt(swigCPtr, index);
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count) {
      libretsPINVOKE.MetadataForeignKeyList_RemoveRange(swigCPtr, index, count);
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    }

    public static MetadataForeignKeyList Repeat(MetadataForeignKey value, int count) {
      IntPtr cPtr = libretsPINVOKE.MetadataForeignKeyList_Repeat(MetadataForeignKey.getCPtr(value), count);
      // Static factory whose result owns its native list. A zero pointer from the native call
      // yields null.
      MetadataForeignKeyList ret = (cPtr == IntPtr.Zero) ? null : new MetadataForeignKeyList(cPtr, true);
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      libretsPINVOKE.MetadataForeignKeyList_Reverse__SWIG_0(swigCPtr);
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Reverse(int index, int count) {
      libretsPINVOKE.MetadataForeignKeyList_Reverse__SWIG_1(swigCPtr, index, count);
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRange(int index, MetadataForeignKeyList values) {
      libretsPINVOKE.MetadataForeignKeyList_SetRange(swigCPtr, index, MetadataForeignKeyList.getCPtr(values));
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool Contains(MetadataForeignKey value) {
      // Lookups pass only the key's native pointer, so matching is left to the native side.
      bool ret = libretsPINVOKE.MetadataForeignKeyList_Contains(swigCPtr, MetadataForeignKey.getCPtr(value));
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int IndexOf(MetadataForeignKey value) {
      int ret = libretsPINVOKE.MetadataForeignKeyList_IndexOf(swigCPtr, MetadataForeignKey.getCPtr(value));
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int LastIndexOf(MetadataForeignKey value) {
      int ret = libretsPINVOKE.MetadataForeignKeyList_LastIndexOf(swigCPtr, MetadataForeignKey.getCPtr(value));
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool Remove(MetadataForeignKey value) {
      // Returns the native call's result as a bool. A null value is sent as a zero pointer.
      bool ret = libretsPINVOKE.MetadataForeignKeyList_Remove(swigCPtr, MetadataForeignKey.getCPtr(value));
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}

}
