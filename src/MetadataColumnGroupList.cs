/*
 * Wraps a list held in unmanaged memory behind swigCPtr and presents it as a .NET IList of
 * MetadataColumnGroup, so callers can index, enumerate, copy and edit it. Every operation passes
 * the handle to a libretsPINVOKE entry point and then checks SWIGPendingException.Pending,
 * rethrowing any error the native call raised as a managed exception right after that call.
 * swigCMemOwn records whether this wrapper must delete the native list; Dispose, also run by the
 * finalizer, deletes it at most once and zeroes the handle. The nested enumerator reads through
 * the indexer and spots changes only by comparing Count.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace librets {

public class MetadataColumnGroupList : IDisposable, System.Collections.IEnumerable
    , System.Collections.Generic.IList<MetadataColumnGroup>
 {
  /// <summary>
  /// Pointer to the native list. HandleRef keeps this wrapper reachable until each P/Invoke call
  /// that receives it has returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native list: the public constructors, GetRange and
  /// Repeat pass true. Dispose clears it before deleting, so the delete runs only once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. cMemoryOwn decides whether Dispose deletes it; the public
  /// constructors reach this through this(...) after creating the native list.
  /// </summary>
  internal MetadataColumnGroupList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so methods taking another list, such as the copy
  /// constructor or AddRange, pass a null pointer to the native call instead of throwing here.
  /// </summary>
  internal static HandleRef getCPtr(MetadataColumnGroupList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs the same Dispose when the wrapper is collected, so an owned native list is freed even if
  /// the caller never disposes it.
  /// </summary>
  ~MetadataColumnGroupList() {
    Dispose();
  }

  /// <summary>
  /// The zero-handle check makes a second call harmless: it finds Handle zero and only suppresses
  /// finalization. A wrapper that does not own the list just drops the pointer without deleting it.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          libretsPINVOKE.delete_MetadataColumnGroupList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// Starts from an empty native list through this() and adds the items one by one. The foreach
    /// casts each item to MetadataColumnGroup, so an item of another type throws
    /// InvalidCastException.
    /// </summary>
    public MetadataColumnGroupList(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (MetadataColumnGroup element in c) {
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
    /// No index check is made here. getitem and setitem rethrow whatever error the native call
    /// reports for a bad index.
    /// </summary>
    public MetadataColumnGroup this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// The setter refuses values below the current Count. Because int and uint are compared as
    /// long, a negative value also throws. Example: with Count 5, setting 3 or -1 throws, and
    /// setting 10 calls reserve(10).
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
    /// The native size is unsigned, and this casts it to int for the IList contract.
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
      /// Copies the whole list to the start of array through the four-argument overload, so the
      /// same checks apply.
      /// </summary>
      public void CopyTo(MetadataColumnGroup[] array)
      {
        CopyTo(0, array, 0, this.Count);
      }

      /// <summary>
      /// Copies all Count elements starting at arrayIndex. The array must have room for arrayIndex
      /// + Count items.
      /// </summary>
      public void CopyTo(MetadataColumnGroup[] array, int arrayIndex)
      {
        CopyTo(0, array, arrayIndex, this.Count);
      }

      /// <summary>
      /// Checks every argument before copying anything, so a rejected call leaves array untouched.
      /// Then it fetches each element through getitemcopy, one native call per element. Example:
      /// with Count 4, index 1 and count 3 copy elements 1 to 3, while index 2 and count 3 give 5
      /// &gt; 4 and throw ArgumentException.
      /// </summary>
      public void CopyTo(int index, MetadataColumnGroup[] array, int arrayIndex, int count)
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
      /// Explicit interface form for generic IEnumerable callers. It returns the same enumerator
      /// type as the public method.
      /// </summary>
      System.Collections.Generic.IEnumerator<MetadataColumnGroup> System.Collections.Generic.IEnumerable<MetadataColumnGroup>.GetEnumerator() {
        return new MetadataColumnGroupListEnumerator(this);
      }

      System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
        return new MetadataColumnGroupListEnumerator(this);
      }

      /// <summary>
      /// foreach binds to this public method, so it gets the concrete enumerator type rather than
      /// going through the interface.
      /// </summary>
      public MetadataColumnGroupListEnumerator GetEnumerator() {
        return new MetadataColumnGroupListEnumerator(this);
      }

      // Type-safe enumerator
      /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
      /// whenever the collection is modified. This has been done for changes in the size of the
      /// collection but not when one of the elements of the collection is modified as it is a bit
      /// tricky to detect unmanaged code that modifies the collection under our feet.
      public sealed class MetadataColumnGroupListEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<MetadataColumnGroup>
      {
        /// <summary>
        /// The list being walked. Every MoveNext reads Count and the indexer from it live, rather
        /// than from a copy.
        /// </summary>
        private MetadataColumnGroupList collectionRef;
        /// <summary>
        /// -1 means before the first element. It advances only inside MoveNext.
        /// </summary>
        private int currentIndex;
        /// <summary>
        /// The element read at currentIndex. It is null after a refused move, and Current relies on
        /// that.
        /// </summary>
        private object currentObject;
        /// <summary>
        /// Count taken when the enumerator was created. MoveNext and Reset compare it with the live
        /// Count to detect a change in size.
        /// </summary>
        private int currentSize;

        public MetadataColumnGroupListEnumerator(MetadataColumnGroupList collection) {
          collectionRef = collection;
          currentIndex = -1;
          currentObject = null;
          currentSize = collectionRef.Count;
        }

        // Type-safe iterator Current
        public MetadataColumnGroup Current {
          // The checks run in order: not started, past the snapshot end, then no current object.
          // MoveNext advances only while the index stays inside the snapshot, so after it returns
          // false the null currentObject is what makes this throw.
          get {
            if (currentIndex == -1)
              throw new InvalidOperationException("Enumeration not started.");
            if (currentIndex > currentSize - 1)
              throw new InvalidOperationException("Enumeration finished.");
            if (currentObject == null)
              throw new InvalidOperationException("Collection modified.");
            return (MetadataColumnGroup)currentObject;
          }
        }

        // Type-unsafe IEnumerator.Current
        object System.Collections.IEnumerator.Current {
          // Delegates to the typed Current, so non-generic callers get the same checks and
          // exceptions.
          get {
            return Current;
          }
        }

        /// <summary>
        /// Advances only if the next index is below the live Count and that Count still equals the
        /// snapshot. Example: the snapshot is 3 and an Add makes Count 4, so the next call returns
        /// false and clears currentObject; enumeration simply ends here, and the exception comes
        /// later from Current or Reset.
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
        /// Rewinds before checking the size, so the position is reset even when it throws. The
        /// snapshot is not refreshed, so after a size change MoveNext keeps returning false.
        /// </summary>
        public void Reset() {
          currentIndex = -1;
          currentObject = null;
          if (collectionRef.Count != currentSize) {
            throw new InvalidOperationException("Collection modified.");
          }
        }

        /// <summary>
        /// Only rewinds the enumerator. It does not dispose the list or release any native memory.
        /// </summary>
        public void Dispose() {
            currentIndex = -1;
            currentObject = null;
        }
      }

      public void Clear() {
        libretsPINVOKE.MetadataColumnGroupList_Clear(swigCPtr);
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// A null x is passed as a zero pointer through getCPtr.
      /// </summary>
      public void Add(MetadataColumnGroup x) {
        libretsPINVOKE.MetadataColumnGroupList_Add(swigCPtr, MetadataColumnGroup.getCPtr(x));
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Backs Count and the Capacity setter. It returns the native unsigned size.
      /// </summary>
      private uint size() {
        uint ret = libretsPINVOKE.MetadataColumnGroupList_size(swigCPtr);
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      private uint capacity() {
        uint ret = libretsPINVOKE.MetadataColumnGroupList_capacity(swigCPtr);
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Used only by the Capacity setter, after that setter has made sure n is at least Count.
      /// </summary>
      private void reserve(uint n) {
        libretsPINVOKE.MetadataColumnGroupList_reserve(swigCPtr, n);
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Creates an empty native list and owns it, so Dispose deletes it.
      /// </summary>
      public MetadataColumnGroupList() : this(libretsPINVOKE.new_MetadataColumnGroupList__SWIG_0(), true) {
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Builds a new owned native list from other's handle. A null other is passed as a zero
      /// pointer.
      /// </summary>
      public MetadataColumnGroupList(MetadataColumnGroupList other) : this(libretsPINVOKE.new_MetadataColumnGroupList__SWIG_1(MetadataColumnGroupList.getCPtr(other)), true) {
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// The int is passed through unchecked. Any native error surfaces through the pending check.
      /// </summary>
      public MetadataColumnGroupList(int capacity) : this(libretsPINVOKE.new_MetadataColumnGroupList__SWIG_2(capacity), true) {
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Used by CopyTo. A zero pointer becomes null; otherwise the element is wrapped with the
      /// ownership flag false. The wrapper is built before the pending check, so a native error
      /// throws instead of returning it.
      /// </summary>
      private MetadataColumnGroup getitemcopy(int index) {
        IntPtr cPtr = libretsPINVOKE.MetadataColumnGroupList_getitemcopy(swigCPtr, index);
        MetadataColumnGroup ret = (cPtr == IntPtr.Zero) ? null : new MetadataColumnGroup(cPtr, false);
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Backs the indexer getter and the enumerator. Like getitemcopy, it maps a zero pointer to
      /// null and wraps with ownership false.
      /// </summary>
      private MetadataColumnGroup getitem(int index) {
        IntPtr cPtr = libretsPINVOKE.MetadataColumnGroupList_getitem(swigCPtr, index);
        MetadataColumnGroup ret = (cPtr == IntPtr.Zero) ? null : new MetadataColumnGroup(cPtr, false);
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      private void setitem(int index, MetadataColumnGroup val) {
        libretsPINVOKE.MetadataColumnGroupList_setitem(swigCPtr, index, MetadataColumnGroup.getCPtr(val));
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Appends the elements of values. A null values is sent as a zero pointer.
      /// </summary>
      public void AddRange(MetadataColumnGroupList values) {
        libretsPINVOKE.MetadataColumnGroupList_AddRange(swigCPtr, MetadataColumnGroupList.getCPtr(values));
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// The result wraps a new native list with ownership true, so the caller should Dispose it. A
      /// zero pointer comes back as null.
      /// </summary>
      public MetadataColumnGroupList GetRange(int index, int count) {
        IntPtr cPtr = libretsPINVOKE.MetadataColumnGroupList_GetRange(swigCPtr, index, count);
        MetadataColumnGroupList ret = (cPtr == IntPtr.Zero) ? null : new MetadataColumnGroupList(cPtr, true);
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// index is passed through unchecked; an out-of-range value is reported only through the
      /// pending exception.
      /// </summary>
      public void Insert(int index, MetadataColumnGroup x) {
        libretsPINVOKE.MetadataColumnGroupList_Insert(swigCPtr, index, MetadataColumnGroup.getCPtr(x));
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      }

      public void InsertRange(int index, MetadataColumnGroupList values) {
        libretsPINVOKE.MetadataColumnGroupList_InsertRange(swigCPtr, index, MetadataColumnGroupList.getCPtr(values));
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      }

      public void RemoveAt(int index) {
        libretsPINVOKE.MetadataColumnGroupList_RemoveAt(swigCPtr, index);
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Both index and count are forwarded unchecked; the native call decides whether they are
      /// valid.
      /// </summary>
      public void RemoveRange(int index, int count) {
        libretsPINVOKE.MetadataColumnGroupList_RemoveRange(swigCPtr, index, count);
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Static factory whose result owns its native list; a zero pointer becomes null.
      /// </summary>
      public static MetadataColumnGroupList Repeat(MetadataColumnGroup value, int count) {
        IntPtr cPtr = libretsPINVOKE.MetadataColumnGroupList_Repeat(MetadataColumnGroup.getCPtr(value), count);
        MetadataColumnGroupList ret = (cPtr == IntPtr.Zero) ? null : new MetadataColumnGroupList(cPtr, true);
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void Reverse() {
        libretsPINVOKE.MetadataColumnGroupList_Reverse__SWIG_0(swigCPtr);
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Reverses only the count elements starting at index. Bounds are checked only by the native
      /// call.
      /// </summary>
      public void Reverse(int index, int count) {
        libretsPINVOKE.MetadataColumnGroupList_Reverse__SWIG_1(swigCPtr, index, count);
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Overwrites elements starting at index with those in values.
      /// </summary>
      public void SetRange(int index, MetadataColumnGroupList values) {
        libretsPINVOKE.MetadataColumnGroupList_SetRange(swigCPtr, index, MetadataColumnGroupList.getCPtr(values));
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// The search runs on the native side with value's pointer. What counts as a match is decided
      /// there, not by .NET Equals.
      /// </summary>
      public bool Contains(MetadataColumnGroup value) {
        bool ret = libretsPINVOKE.MetadataColumnGroupList_Contains(swigCPtr, MetadataColumnGroup.getCPtr(value));
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public int IndexOf(MetadataColumnGroup value) {
        int ret = libretsPINVOKE.MetadataColumnGroupList_IndexOf(swigCPtr, MetadataColumnGroup.getCPtr(value));
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public int LastIndexOf(MetadataColumnGroup value) {
        int ret = libretsPINVOKE.MetadataColumnGroupList_LastIndexOf(swigCPtr, MetadataColumnGroup.getCPtr(value));
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Returns the native result, which reports whether an element was removed.
      /// </summary>
      public bool Remove(MetadataColumnGroup value) {
        bool ret = libretsPINVOKE.MetadataColumnGroupList_Remove(swigCPtr, MetadataColumnGroup.getCPtr(value));
        if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

}

}
