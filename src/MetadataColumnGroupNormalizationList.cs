/*
 * Presents a native list of MetadataColumnGroupNormalization records as a .NET IList, with
 * indexing, enumeration, range operations and copying into arrays. Each member forwards swigCPtr
 * to a libretsPINVOKE function, then checks SWIGPendingException.Pending and rethrows, so a native
 * failure appears as an exception right after the call that caused it. Ownership of the native
 * list is tracked in swigCMemOwn and released once by Dispose or the finalizer. The nested
 * enumerator walks the list through the indexer and treats a change in Count as modification.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace librets {

public class MetadataColumnGroupNormalizationList : IDisposable, System.Collections.IEnumerable
    , System.Collections.Generic.IList<MetadataColumnGroupNormalization>
 {
  /// <summary>
  /// Native list pointer. Wrapping it in HandleRef keeps this object from being collected while a
  /// P/Invoke call is using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set for lists this wrapper created, through the public constructors, GetRange and Repeat.
  /// Dispose clears it before deleting, so deletion cannot repeat.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes an existing native pointer. Only when cMemoryOwn is true will Dispose delete it.
  /// </summary>
  internal MetadataColumnGroupNormalizationList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so the copy constructor, AddRange, InsertRange and
  /// SetRange pass a null pointer instead of failing on a null reference here.
  /// </summary>
  internal static HandleRef getCPtr(MetadataColumnGroupNormalizationList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Calls Dispose at collection time, so an owned native list is freed even without an explicit
  /// Dispose.
  /// </summary>
  ~MetadataColumnGroupNormalizationList() {
    Dispose();
  }

  /// <summary>
  /// After the first call the handle is zero, so later calls skip the delete and only suppress
  /// finalization. Non-owning wrappers forget the pointer without deleting.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          libretsPINVOKE.delete_MetadataColumnGroupNormalizationList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// this() creates the empty native list first; then each item is cast and added. An item that
    /// is not a MetadataColumnGroupNormalization throws InvalidCastException from the foreach.
    /// </summary>
    public MetadataColumnGroupNormalizationList(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (MetadataColumnGroupNormalization element in c) {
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
    /// Passes the index straight to getitem or setitem; no bounds check is made on the managed
    /// side.
    /// </summary>
    public MetadataColumnGroupNormalization this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// Rejects values below Count. The int-to-uint comparison is done as long, so negative values
    /// are rejected too. Example: with Count 2, setting 1 throws, and setting 8 calls reserve(8).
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
    /// Casts the unsigned native size to int.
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
      /// Whole-list copy to the start of array, checked by the four-argument overload.
      /// </summary>
      public void CopyTo(MetadataColumnGroupNormalization[] array)
      {
        CopyTo(0, array, 0, this.Count);
      }

      /// <summary>
      /// The array needs at least arrayIndex + Count slots, or the overload throws.
      /// </summary>
      public void CopyTo(MetadataColumnGroupNormalization[] array, int arrayIndex)
      {
        CopyTo(0, array, arrayIndex, this.Count);
      }

      /// <summary>
      /// All checks come before any copying, so a failed call writes nothing. Elements are then
      /// fetched one at a time with getitemcopy. Example: with Count 3, index 0 and count 3 copy
      /// everything, while index 1 and count 3 give 4 &gt; 3 and throw ArgumentException.
      /// </summary>
      public void CopyTo(int index, MetadataColumnGroupNormalization[] array, int arrayIndex, int count)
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

      /// <summary>
      /// Serves generic IEnumerable callers with the same enumerator as the public method.
      /// </summary>
      System.Collections.Generic.IEnumerator<MetadataColumnGroupNormalization> System.Collections.Generic.IEnumerable<MetadataColumnGroupNormalization>.GetEnumerator() {
        return new MetadataColumnGroupNormalizationListEnumerator(this);
      }

      System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
        return new MetadataColumnGroupNormalizationListEnumerator(this);
      }

      /// <summary>
      /// The public, concretely typed method that foreach picks up directly.
      /// </summary>
      public MetadataColumnGroupNormalizationListEnumerator GetEnumerator() {
        return new MetadataColumnGroupNormalizationListEnumerator(this);
      }

      // Type-safe enumerator
      /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
      /// whenever the collection is modified. This has been done for changes in the size of the
      /// collection but not when one of the elements of the collection is modified as it is a bit
      /// tricky to detect unmanaged code that modifies the collection under our feet.
      public sealed class MetadataColumnGroupNormalizationListEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<MetadataColumnGroupNormalization>
      {
        /// <summary>
        /// List read live on each MoveNext through Count and the indexer.
        /// </summary>
        private MetadataColumnGroupNormalizationList collectionRef;
        /// <summary>
        /// Starts at -1, before the first element. Only MoveNext increments it.
        /// </summary>
        private int currentIndex;
        /// <summary>
        /// Holds the last element read, or null when a move was refused. Current throws when it is
        /// null.
        /// </summary>
        private object currentObject;
        /// <summary>
        /// Count captured at construction and compared against the live Count to detect
        /// modification.
        /// </summary>
        private int currentSize;

        public MetadataColumnGroupNormalizationListEnumerator(MetadataColumnGroupNormalizationList collection) {
          collectionRef = collection;
          currentIndex = -1;
          currentObject = null;
          currentSize = collectionRef.Count;
        }

        // Type-safe iterator Current
        public MetadataColumnGroupNormalization Current {
          // Checks in order: not started, beyond the snapshot, no current object. MoveNext never
          // moves the index past the snapshot end, so after a refused move it is the null
          // currentObject that triggers the throw.
          get {
            if (currentIndex == -1)
              throw new InvalidOperationException("Enumeration not started.");
            if (currentIndex > currentSize - 1)
              throw new InvalidOperationException("Enumeration finished.");
            if (currentObject == null)
              throw new InvalidOperationException("Collection modified.");
            return (MetadataColumnGroupNormalization)currentObject;
          }
        }

        // Type-unsafe IEnumerator.Current
        object System.Collections.IEnumerator.Current {
          // Forwards to the typed Current so the same checks apply to non-generic callers.
          get {
            return Current;
          }
        }

        /// <summary>
        /// Moves only while the next index is below the live Count and Count still matches the
        /// snapshot. Example: the snapshot is 2 and a RemoveAt makes Count 1, so MoveNext returns
        /// false and clears currentObject without throwing.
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
        /// The index and object are cleared before the size check, so a throwing Reset still
        /// rewinds. currentSize is not updated, so after a size change the enumerator can no longer
        /// move.
        /// </summary>
        public void Reset() {
          currentIndex = -1;
          currentObject = null;
          if (collectionRef.Count != currentSize) {
            throw new InvalidOperationException("Collection modified.");
          }
        }

        /// <summary>
        /// Resets position only; the underlying list and its native memory are untouched.
        /// </summary>
        public void Dispose() {
            currentIndex = -1;
            currentObject = null;
        }
      }

      public void Clear() {
        libretsPINVOKE.MetadataColumnGroupNormalizationList_Clear(swigCPtr);
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// A null x is sent to the native call as a zero pointer.
      /// </summary>
      public void Add(MetadataColumnGroupNormalization x) {
        libretsPINVOKE.MetadataColumnGroupNormalizationList_Add(swigCPtr, MetadataColumnGroupNormalization.getCPtr(x));
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Supplies Count and the lower bound checked by the Capacity setter.
      /// </summary>
      private uint size() {
        uint ret = libretsPINVOKE.MetadataColumnGroupNormalizationList_size(swigCPtr);
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      private uint capacity() {
        uint ret = libretsPINVOKE.MetadataColumnGroupNormalizationList_capacity(swigCPtr);
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Called only from the Capacity setter, after it has rejected n below Count.
      /// </summary>
      private void reserve(uint n) {
        libretsPINVOKE.MetadataColumnGroupNormalizationList_reserve(swigCPtr, n);
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Creates an empty native list that this wrapper owns.
      /// </summary>
      public MetadataColumnGroupNormalizationList() : this(libretsPINVOKE.new_MetadataColumnGroupNormalizationList__SWIG_0(), true) {
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Copies from other's native list into a new owned list. A null other is passed as a zero
      /// pointer.
      /// </summary>
      public MetadataColumnGroupNormalizationList(MetadataColumnGroupNormalizationList other) : this(libretsPINVOKE.new_MetadataColumnGroupNormalizationList__SWIG_1(MetadataColumnGroupNormalizationList.getCPtr(other)), true) {
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Forwards the int as is. Native errors surface through the pending check.
      /// </summary>
      public MetadataColumnGroupNormalizationList(int capacity) : this(libretsPINVOKE.new_MetadataColumnGroupNormalizationList__SWIG_2(capacity), true) {
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Used by CopyTo. A zero pointer gives null; otherwise the element is wrapped with ownership
      /// false, so disposing it will not delete the native element. A pending native error throws
      /// before the wrapper is returned.
      /// </summary>
      private MetadataColumnGroupNormalization getitemcopy(int index) {
        IntPtr cPtr = libretsPINVOKE.MetadataColumnGroupNormalizationList_getitemcopy(swigCPtr, index);
        MetadataColumnGroupNormalization ret = (cPtr == IntPtr.Zero) ? null : new MetadataColumnGroupNormalization(cPtr, false);
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Used by the indexer and the enumerator. It wraps with ownership false, so disposing the
      /// result does not delete the element in the list.
      /// </summary>
      private MetadataColumnGroupNormalization getitem(int index) {
        IntPtr cPtr = libretsPINVOKE.MetadataColumnGroupNormalizationList_getitem(swigCPtr, index);
        MetadataColumnGroupNormalization ret = (cPtr == IntPtr.Zero) ? null : new MetadataColumnGroupNormalization(cPtr, false);
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Replaces the element at index with val's pointer; a null val becomes a zero pointer.
      /// </summary>
      private void setitem(int index, MetadataColumnGroupNormalization val) {
        libretsPINVOKE.MetadataColumnGroupNormalizationList_setitem(swigCPtr, index, MetadataColumnGroupNormalization.getCPtr(val));
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Appends every element of values; a null values is forwarded as a zero pointer.
      /// </summary>
      public void AddRange(MetadataColumnGroupNormalizationList values) {
        libretsPINVOKE.MetadataColumnGroupNormalizationList_AddRange(swigCPtr, MetadataColumnGroupNormalizationList.getCPtr(values));
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Returns a new owning wrapper, or null for a zero pointer. The caller is responsible for
      /// disposing it.
      /// </summary>
      public MetadataColumnGroupNormalizationList GetRange(int index, int count) {
        IntPtr cPtr = libretsPINVOKE.MetadataColumnGroupNormalizationList_GetRange(swigCPtr, index, count);
        MetadataColumnGroupNormalizationList ret = (cPtr == IntPtr.Zero) ? null : new MetadataColumnGroupNormalizationList(cPtr, true);
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The index is not checked here; a bad one is reported only through the pending exception.
      /// </summary>
      public void Insert(int index, MetadataColumnGroupNormalization x) {
        libretsPINVOKE.MetadataColumnGroupNormalizationList_Insert(swigCPtr, index, MetadataColumnGroupNormalization.getCPtr(x));
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      }

      public void InsertRange(int index, MetadataColumnGroupNormalizationList values) {
        libretsPINVOKE.MetadataColumnGroupNormalizationList_InsertRange(swigCPtr, index, MetadataColumnGroupNormalizationList.getCPtr(values));
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      }

      public void RemoveAt(int index) {
        libretsPINVOKE.MetadataColumnGroupNormalizationList_RemoveAt(swigCPtr, index);
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// index and count go to the native call unchecked.
      /// </summary>
      public void RemoveRange(int index, int count) {
        libretsPINVOKE.MetadataColumnGroupNormalizationList_RemoveRange(swigCPtr, index, count);
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Static; builds a new owned list from value and count, or returns null for a zero pointer.
      /// </summary>
      public static MetadataColumnGroupNormalizationList Repeat(MetadataColumnGroupNormalization value, int count) {
        IntPtr cPtr = libretsPINVOKE.MetadataColumnGroupNormalizationList_Repeat(MetadataColumnGroupNormalization.getCPtr(value), count);
        MetadataColumnGroupNormalizationList ret = (cPtr == IntPtr.Zero) ? null : new MetadataColumnGroupNormalizationList(cPtr, true);
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void Reverse() {
        libretsPINVOKE.MetadataColumnGroupNormalizationList_Reverse__SWIG_0(swigCPtr);
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Reverses the section of count elements from index, with bounds enforced only natively.
      /// </summary>
      public void Reverse(int index, int count) {
        libretsPINVOKE.MetadataColumnGroupNormalizationList_Reverse__SWIG_1(swigCPtr, index, count);
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Writes the elements of values over this list starting at index.
      /// </summary>
      public void SetRange(int index, MetadataColumnGroupNormalizationList values) {
        libretsPINVOKE.MetadataColumnGroupNormalizationList_SetRange(swigCPtr, index, MetadataColumnGroupNormalizationList.getCPtr(values));
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Matching is done natively by value's pointer, not by .NET equality.
      /// </summary>
      public bool Contains(MetadataColumnGroupNormalization value) {
        bool ret = libretsPINVOKE.MetadataColumnGroupNormalizationList_Contains(swigCPtr, MetadataColumnGroupNormalization.getCPtr(value));
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public int IndexOf(MetadataColumnGroupNormalization value) {
        int ret = libretsPINVOKE.MetadataColumnGroupNormalizationList_IndexOf(swigCPtr, MetadataColumnGroupNormalization.getCPtr(value));
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public int LastIndexOf(MetadataColumnGroupNormalization value) {
        int ret = libretsPINVOKE.MetadataColumnGroupNormalizationList_LastIndexOf(swigCPtr, MetadataColumnGroupNormalization.getCPtr(value));
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Passes back the native bool saying whether an element was removed.
      /// </summary>
      public bool Remove(MetadataColumnGroupNormalization value) {
        bool ret = libretsPINVOKE.MetadataColumnGroupNormalizationList_Remove(swigCPtr, MetadataColumnGroupNormalization.getCPtr(value));
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

}

}
