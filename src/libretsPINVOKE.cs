/*
 * Declares every entry point into the native librets library and the per-thread hand-off that
 * carries native argument and range errors back into .NET. The static constructor registers two
 * callbacks before any entry point runs, and SWIGPendingException is the only state shared between
 * the native side and the wrappers. Entry points come in families per native type: a creator
 * returning a raw IntPtr, a delete taking a HandleRef, string, int and bool getters, a SWIGUpcast
 * for element types, and a full set of list operations for each list type.
 */
namespace librets {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native calls behind every wrapper. A native failure never crosses into .NET as it is: the
/// native side calls back into SWIGExceptionHelper, which parks the matching exception in
/// SWIGPendingException, and the wrapper throws it right after the call returns.
/// </summary>
class libretsPINVOKE {

  /// <summary>
  /// Runs before the first access to any static member of this class, which includes every entry
  /// point below, so the callbacks are registered before a native call can need them.
  /// </summary>
  static libretsPINVOKE() {
    SWIGExceptionHelper.Register();
  }

  /// <summary>
  /// Turns the two native error callbacks into pending exceptions; it is reached only through
  /// Register and through the delegates handed to the native side.
  /// </summary>
  class SWIGExceptionHelper {
    /// <summary>
    /// One signature serves both callbacks: the native side passes only the message text, and which
    /// delegate it calls decides the kind of exception.
    /// </summary>
    public delegate void ExceptionDelegate(string message);

    // Held in static fields so the delegates outlive every native call that may use them.
    static ExceptionDelegate argumentDelegate = SetPendingArgumentException;
    static ExceptionDelegate argumentOutOfRangeDelegate = SetPendingArgumentOutOfRangeException;

    /// <summary>
    /// Both delegates go over in one call, argument first and range second; they share one type, so
    /// only this parameter order tells the native side which is which.
    /// </summary>
    [DllImport("librets")]
    public static extern void SWIGRegisterExceptionCallbacks(ExceptionDelegate argument, ExceptionDelegate argumentOutOfRange);

    /// <summary>
    /// Called only from the static constructor, so registration happens once per application
    /// domain.
    /// </summary>
    internal static void Register() {
      SWIGRegisterExceptionCallbacks(argumentDelegate, argumentOutOfRangeDelegate);
    }

    /// <summary>
    /// Stores an ArgumentException with the native message, replacing any exception still pending
    /// on this thread rather than chaining it.
    /// </summary>
    static void SetPendingArgumentException(string message) {
      SWIGPendingException.Set(new ArgumentException(message));
    }

    /// <summary>
    /// The two-string ArgumentOutOfRangeException constructor takes the parameter name first, so
    /// passing null leaves the name empty and the native text becomes the message.
    /// </summary>
    static void SetPendingArgumentOutOfRangeException(string message) {
      SWIGPendingException.Set(new ArgumentOutOfRangeException(null, message));
    }
  }

  /// <summary>
  /// The exception a native call raised on this thread, held until the wrapper retrieves it.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives every thread its own slot, starting at null, so an error parked during a
    /// native call on one thread is never seen by a wrapper checking on another.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException;

    /// <summary>
    /// True only between a Set and the next Retrieve on the same thread; wrappers test it after
    /// each native call, which costs one field read when nothing failed.
    /// </summary>
    public static bool Pending {
      get {
        return pendingException != null;
      }
    }

    /// <summary>
    /// Overwrites rather than queues: two Set calls before a Retrieve leave only the second
    /// exception, and the first is lost.
    /// </summary>
    public static void Set(Exception e) {
      pendingException = e;
    }

    /// <summary>
    /// Reads and clears in one step, so a wrapper that throws the result leaves the slot empty for
    /// the next call; on an empty slot it returns null.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// Deletes through the base element handle. Every HandleRef argument in this class keeps its
  /// wrapper reachable until the native call returns, so a finalizer cannot run in the middle of
  /// the call.
  /// </summary>
  [DllImport("librets")]
  public static extern void delete_MetadataElement(HandleRef self);
  /// <summary>
  /// Returns the id as a managed string; no CharSet is named on any import here, so the runtime's
  /// default string marshaling applies to every string argument and result.
  /// </summary>
  [DllImport("librets")]
  public static extern string MetadataElement_GetId(HandleRef self);
  /// <summary>
  /// The metadata type crosses as a bare int; no enum is applied at this level.
  /// </summary>
  [DllImport("librets")]
  public static extern int MetadataElement_GetMetadataType(HandleRef self);
  /// <summary>
  /// Returns a raw pointer with no ownership attached; the public MetadataFilterType constructor
  /// wraps it with cMemoryOwn set to true, which is what later lets Dispose delete it.
  /// </summary>
  [DllImport("librets")]
  public static extern IntPtr new_MetadataFilterType();
  /// <summary>
  /// Called from MetadataFilterType.Dispose only while the wrapper owns the object, and at most
  /// once, because Dispose clears the ownership flag before this call.
  /// </summary>
  [DllImport("librets")]
  public static extern void delete_MetadataFilterType(HandleRef self);
  /// <summary>
  /// Takes and returns IntPtr rather than HandleRef, because it runs inside the constructor's base
  /// call, before the wrapper's own handle exists.
  /// </summary>
  [DllImport("librets")]
  public static extern IntPtr MetadataFilterType_SWIGUpcast(IntPtr cPtr);
  /// <summary>
  /// The column group entry points repeat the filter type's shape: the pointer returned here counts
  /// as owned only because the public constructor passes true alongside it.
  /// </summary>
  [DllImport("librets")]
  public static extern IntPtr new_MetadataColumnGroup();
  [DllImport("librets")]
  public static extern void delete_MetadataColumnGroup(HandleRef self);
  /// <summary>
  /// Called once per wrapper, inside the constructor's base call; the result goes only to
  /// MetadataElement and is never stored by the derived wrapper.
  /// </summary>
  [DllImport("librets")]
  public static extern IntPtr MetadataColumnGroup_SWIGUpcast(IntPtr cPtr);
  [DllImport("librets")]
  public static extern IntPtr new_MetadataColumnGroupControl();
  /// <summary>
  /// Reached only from MetadataColumnGroupControl.Dispose under its lock, after the ownership flag
  /// has been cleared.
  /// </summary>
  [DllImport("librets")]
  public static extern void delete_MetadataColumnGroupControl(HandleRef self);
  [DllImport("librets")]
  public static extern IntPtr MetadataColumnGroupControl_SWIGUpcast(IntPtr cPtr);
  /// <summary>
  /// A native failure while creating the table is reported only through the pending slot, which the
  /// public constructor checks right after this returns.
  /// </summary>
  [DllImport("librets")]
  public static extern IntPtr new_MetadataColumnGroupTable();
  [DllImport("librets")]
  public static extern void delete_MetadataColumnGroupTable(HandleRef self);
  [DllImport("librets")]
  public static extern IntPtr MetadataColumnGroupTable_SWIGUpcast(IntPtr cPtr);
  /// <summary>
  /// StringVector has no creating entry point here; its wrapper only receives pointers, and this
  /// delete runs only when it was built as their owner.
  /// </summary>
  [DllImport("librets")]
  public static extern void delete_StringVector(HandleRef self);
  /// <summary>
  /// The int result goes straight to StringVector.Count, and the enumerator calls this before every
  /// step.
  /// </summary>
  [DllImport("librets")]
  public static extern int StringVector_size(HandleRef self);
  /// <summary>
  /// The index gets no check on the .NET side; any error raised for it comes back through the
  /// pending slot, which the indexer checks after this call returns.
  /// </summary>
  [DllImport("librets")]
  public static extern string StringVector_getitem(HandleRef self, int index);
  /// <summary>
  /// Program builds an UpdateRequest only to pass it straight into the UpdateRequestAPtr
  /// constructor.
  /// </summary>
  [DllImport("librets")]
  public static extern IntPtr new_UpdateRequest();
  /// <summary>
  /// delete_UpdateRequest takes the request's own handle, separate from delete_UpdateRequestAPtr,
  /// so the two objects are released through different entry points.
  /// </summary>
  [DllImport("librets")]
  public static extern void delete_UpdateRequest(HandleRef self);
  /// <summary>
  /// The MetadataColumnGroupList entry points set the shape every list family below repeats: the
  /// list handle always comes first as self, and elements travel as handles.
  /// </summary>
  [DllImport("librets")]
  public static extern void delete_MetadataColumnGroupList(HandleRef self);
  /// <summary>
  /// Clear takes only the list handle, so it cannot touch the managed element wrappers; their
  /// lifetimes stay with their own Dispose and finalizer.
  /// </summary>
  [DllImport("librets")]
  public static extern void MetadataColumnGroupList_Clear(HandleRef self);
  /// <summary>
  /// Takes the list handle and the element handle; when the element handle comes from getCPtr, a
  /// null element arrives here as a zero handle.
  /// </summary>
  [DllImport("librets")]
  public static extern void MetadataColumnGroupList_Add(HandleRef self, HandleRef x);
  /// <summary>
  /// size and capacity return uint while every index parameter is int; 3u converts to 3 exactly,
  /// but a value above 2147483647 turns negative under an unchecked cast.
  /// </summary>
  [DllImport("librets")]
  public static extern uint MetadataColumnGroupList_size(HandleRef self);
  [DllImport("librets")]
  public static extern uint MetadataColumnGroupList_capacity(HandleRef self);
  /// <summary>
  /// reserve takes a uint while the capacity constructor takes an int, so the same amount passes
  /// through two different integer types.
  /// </summary>
  [DllImport("librets")]
  public static extern void MetadataColumnGroupList_reserve(HandleRef self, uint n);
  /// <summary>
  /// Three constructors differ only by suffix: _0 takes nothing, _1 another list's handle and _2 an
  /// int capacity; each returns a raw pointer whose ownership is settled when a wrapper takes it.
  /// </summary>
  [DllImport("librets")]
  public static extern IntPtr new_MetadataColumnGroupList__SWIG_0();
  [DllImport("librets")]
  public static extern IntPtr new_MetadataColumnGroupList__SWIG_1(HandleRef other);
  [DllImport("librets")]
  public static extern IntPtr new_MetadataColumnGroupList__SWIG_2(int capacity);
  /// <summary>
  /// getitemcopy and getitem take the same arguments and return the same type, so nothing in the
  /// signatures distinguishes them; a caller chooses only by the entry-point name.
  /// </summary>
  [DllImport("librets")]
  public static extern IntPtr MetadataColumnGroupList_getitemcopy(HandleRef self, int index);
  [DllImport("librets")]
  public static extern IntPtr MetadataColumnGroupList_getitem(HandleRef self, int index);
  /// <summary>
  /// setitem writes at an int index through two handles; no index parameter here is range-checked
  /// before crossing into native code, so any error for it comes back through the pending slot.
  /// </summary>
  [DllImport("librets")]
  public static extern void MetadataColumnGroupList_setitem(HandleRef self, int index, HandleRef val);
  /// <summary>
  /// AddRange and InsertRange take another native list's handle, not a .NET array, so the values
  /// must first be gathered into a native list.
  /// </summary>
  [DllImport("librets")]
  public static extern void MetadataColumnGroupList_AddRange(HandleRef self, HandleRef values);
  /// <summary>
  /// GetRange returns a raw pointer to a new list rather than filling one passed in, so whoever
  /// wraps it decides whether it is owned.
  /// </summary>
  [DllImport("librets")]
  public static extern IntPtr MetadataColumnGroupList_GetRange(HandleRef self, int index, int count);
  /// <summary>
  /// Insert and InsertRange put the position before the element or list handle, as setitem and
  /// SetRange do; only Add and AddRange take no position.
  /// </summary>
  [DllImport("librets")]
  public static extern void MetadataColumnGroupList_Insert(HandleRef self, int index, HandleRef x);
  [DllImport("librets")]
  public static extern void MetadataColumnGroupList_InsertRange(HandleRef self, int index, HandleRef values);
  /// <summary>
  /// RemoveAt and RemoveRange take int positions and return nothing, so they give no result saying
  /// whether anything was removed.
  /// </summary>
  [DllImport("librets")]
  public static extern void MetadataColumnGroupList_RemoveAt(HandleRef self, int index);
  [DllImport("librets")]
  public static extern void MetadataColumnGroupList_RemoveRange(HandleRef self, int index, int count);
  /// <summary>
  /// Repeat has no self handle: its first argument is the value, making it the one list operation
  /// that builds a list from an element alone.
  /// </summary>
  [DllImport("librets")]
  public static extern IntPtr MetadataColumnGroupList_Repeat(HandleRef value, int count);
  /// <summary>
  /// Reverse is split into two entry points by suffix: _0 takes only the list handle and _1 adds an
  /// int index and count.
  /// </summary>
  [DllImport("librets")]
  public static extern void MetadataColumnGroupList_Reverse__SWIG_0(HandleRef self);
  [DllImport("librets")]
  public static extern void MetadataColumnGroupList_Reverse__SWIG_1(HandleRef self, int index, int count);
  /// <summary>
  /// SetRange takes a starting position and another list's handle, the same argument shape as
  /// InsertRange.
  /// </summary>
  [DllImport("librets")]
  public static extern void MetadataColumnGroupList_SetRange(HandleRef self, int index, HandleRef values);
  /// <summary>
  /// Contains returns bool with no MarshalAs, so default platform-invoke marshaling reads a
  /// four-byte BOOL; the same holds for Remove and every other bool result here.
  /// </summary>
  [DllImport("librets")]
  public static extern bool MetadataColumnGroupList_Contains(HandleRef self, HandleRef value);
  /// <summary>
  /// IndexOf and LastIndexOf take the element handle and return an int position; their signatures
  /// are identical, so only the name picks the search direction.
  /// </summary>
  [DllImport("librets")]
  public static extern int MetadataColumnGroupList_IndexOf(HandleRef self, HandleRef value);
  [DllImport("librets")]
  public static extern int MetadataColumnGroupList_LastIndexOf(HandleRef self, HandleRef value);
  /// <summary>
  /// Remove is the one removal entry point with a result; RemoveAt and RemoveRange return void.
  /// </summary>
  [DllImport("librets")]
  public static extern bool MetadataColumnGroupList_Remove(HandleRef self, HandleRef value);
  /// <summary>
  /// The upcast comes before delete and new in this family, but declaration order has no effect on
  /// how the entry points bind.
  /// </summary>
  [DllImport("librets")]
  public static extern IntPtr MetadataColumnGroupNormalization_SWIGUpcast(IntPtr cPtr);
  [DllImport("librets")]
  public static extern void delete_MetadataColumnGroupNormalization(HandleRef self);
  /// <summary>
  /// The normalization type has its own GetMetadataType and GetId taking its own handle, in
  /// addition to the MetadataElement pair that take the base handle.
  /// </summary>
  [DllImport("librets")]
  public static extern int MetadataColumnGroupNormalization_GetMetadataType(HandleRef self);
  [DllImport("librets")]
  public static extern string MetadataColumnGroupNormalization_GetId(HandleRef self);
  [DllImport("librets")]
  public static extern string MetadataColumnGroupNormalization_GetTypeIdentifier(HandleRef self);
  /// <summary>
  /// GetSequence is the only numeric getter in this family besides the metadata type; the label and
  /// system name come back as strings.
  /// </summary>
  [DllImport("librets")]
  public static extern int MetadataColumnGroupNormalization_GetSequence(HandleRef self);
  [DllImport("librets")]
  public static extern string MetadataColumnGroupNormalization_GetColumnLabel(HandleRef self);
  [DllImport("librets")]
  public static extern string MetadataColumnGroupNormalization_GetSystemName(HandleRef self);
  [DllImport("librets")]
  public static extern IntPtr new_MetadataColumnGroupNormalization();
  /// <summary>
  /// The normalization list repeats the column group list operation for operation, including uint
  /// size and capacity against int indexes.
  /// </summary>
  [DllImport("librets")]
  public static extern void delete_MetadataColumnGroupNormalizationList(HandleRef self);
  [DllImport("librets")]
  public static extern void MetadataColumnGroupNormalizationList_Clear(HandleRef self);
  [DllImport("librets")]
  public static extern void MetadataColumnGroupNormalizationList_Add(HandleRef self, HandleRef x);
  [DllImport("librets")]
  public static extern uint MetadataColumnGroupNormalizationList_size(HandleRef self);
  [DllImport("librets")]
  public static extern uint MetadataColumnGroupNormalizationList_capacity(HandleRef self);
  [DllImport("librets")]
  public static extern void MetadataColumnGroupNormalizationList_reserve(HandleRef self, uint n);
  [DllImport("librets")]
  public static extern IntPtr new_MetadataColumnGroupNormalizationList__SWIG_0();
  [DllImport("librets")]
  public static extern IntPtr new_MetadataColumnGroupNormalizationList__SWIG_1(HandleRef other);
  [DllImport("librets")]
  public static extern IntPtr new_MetadataColumnGroupNormalizationList__SWIG_2(int capacity);
  [DllImport("librets")]
  public static extern IntPtr MetadataColumnGroupNormalizationList_getitemcopy(HandleRef self, int index);
  [DllImport("librets")]
  public static extern IntPtr MetadataColumnGroupNormalizationList_getitem(HandleRef self, int index);
  [DllImport("librets")]
  public static extern void MetadataColumnGroupNormalizationList_setitem(HandleRef self, int index, HandleRef val);
  [DllImport("librets")]
  public static extern void MetadataColumnGroupNormalizationList_AddRange(HandleRef self, HandleRef values);
  [DllImport("librets")]
  public static extern IntPtr MetadataColumnGroupNormalizationList_GetRange(HandleRef self, int index, int count);
  [DllImport("librets")]
  public static extern void MetadataColumnGroupNormalizationList_Insert(HandleRef self, int index, HandleRef x);
  [DllImport("librets")]
  public static extern void MetadataColumnGroupNormalizationList_InsertRange(HandleRef self, int index, HandleRef values);
  [DllImport("librets")]
  public static extern void MetadataColumnGroupNormalizationList_RemoveAt(HandleRef self, int index);
  [DllImport("librets")]
  public static extern void MetadataColumnGroupNormalizationList_RemoveRange(HandleRef self, int index, int count);
  [DllImport("librets")]
  public static extern IntPtr MetadataColumnGroupNormalizationList_Repeat(HandleRef value, int count);
  [DllImport("librets")]
  public static extern void MetadataColumnGroupNormalizationList_Reverse__SWIG_0(HandleRef self);
  [DllImport("librets")]
  public static extern void MetadataColumnGroupNormalizationList_Reverse__SWIG_1(HandleRef self, int index, int count);
  [DllImport("librets")]
  public static extern void MetadataColumnGroupNormalizationList_SetRange(HandleRef self, int index, HandleRef values);
  /// <summary>
  /// Contains, IndexOf and LastIndexOf receive only the element handle, so any matching is done on
  /// the native side, not by .NET reference equality.
  /// </summary>
  [DllImport("librets")]
  public static extern bool MetadataColumnGroupNormalizationList_Contains(HandleRef self, HandleRef value);
  [DllImport("librets")]
  public static extern int MetadataColumnGroupNormalizationList_IndexOf(HandleRef self, HandleRef value);
  [DllImport("librets")]
  public static extern int MetadataColumnGroupNormalizationList_LastIndexOf(HandleRef self, HandleRef value);
  [DllImport("librets")]
  public static extern bool MetadataColumnGroupNormalizationList_Remove(HandleRef self, HandleRef value);
  [DllImport("librets")]
  public static extern void delete_MetadataColumnGroupTableList(HandleRef self);
  [DllImport("librets")]
  public static extern void MetadataColumnGroupTableList_Clear(HandleRef self);
  [DllImport("librets")]
  public static extern void MetadataColumnGroupTableList_Add(HandleRef self, HandleRef x);
  [DllImport("librets")]
  public static extern uint MetadataColumnGroupTableList_size(HandleRef self);
  [DllImport("librets")]
  public static extern uint MetadataColumnGroupTableList_capacity(HandleRef self);
  [DllImport("librets")]
  public static extern void MetadataColumnGroupTableList_reserve(HandleRef self, uint n);
  [DllImport("librets")]
  public static extern IntPtr new_MetadataColumnGroupTableList__SWIG_0();
  /// <summary>
  /// The copy constructor takes the source list's handle, so the source wrapper stays reachable for
  /// the whole copy.
  /// </summary>
  [DllImport("librets")]
  public static extern IntPtr new_MetadataColumnGroupTableList__SWIG_1(HandleRef other);
  [DllImport("librets")]
  public static extern IntPtr new_MetadataColumnGroupTableList__SWIG_2(int capacity);
  [DllImport("librets")]
  public static extern IntPtr MetadataColumnGroupTableList_getitemcopy(HandleRef self, int index);
  [DllImport("librets")]
  public static extern IntPtr MetadataColumnGroupTableList_getitem(HandleRef self, int index);
  [DllImport("librets")]
  public static extern void MetadataColumnGroupTableList_setitem(HandleRef self, int index, HandleRef val);
  [DllImport("librets")]
  public static extern void MetadataColumnGroupTableList_AddRange(HandleRef self, HandleRef values);
  [DllImport("librets")]
  public static extern IntPtr MetadataColumnGroupTableList_GetRange(HandleRef self, int index, int count);
  [DllImport("librets")]
  public static extern void MetadataColumnGroupTableList_Insert(HandleRef self, int index, HandleRef x);
  [DllImport("librets")]
  public static extern void MetadataColumnGroupTableList_InsertRange(HandleRef self, int index, HandleRef values);
  [DllImport("librets")]
  public static extern void MetadataColumnGroupTableList_RemoveAt(HandleRef self, int index);
  [DllImport("librets")]
  public static extern void MetadataColumnGroupTableList_RemoveRange(HandleRef self, int index, int count);
  [DllImport("librets")]
  public static extern IntPtr MetadataColumnGroupTableList_Repeat(HandleRef value, int count);
  [DllImport("librets")]
  public static extern void MetadataColumnGroupTableList_Reverse__SWIG_0(HandleRef self);
  /// <summary>
  /// The ranged Reverse takes index before count, the same order as GetRange and RemoveRange in
  /// every family.
  /// </summary>
  [DllImport("librets")]
  public static extern void MetadataColumnGroupTableList_Reverse__SWIG_1(HandleRef self, int index, int count);
  [DllImport("librets")]
  public static extern void MetadataColumnGroupTableList_SetRange(HandleRef self, int index, HandleRef values);
  [DllImport("librets")]
  public static extern bool MetadataColumnGroupTableList_Contains(HandleRef self, HandleRef value);
  [DllImport("librets")]
  public static extern int MetadataColumnGroupTableList_IndexOf(HandleRef self, HandleRef value);
  [DllImport("librets")]
  public static extern int MetadataColumnGroupTableList_LastIndexOf(HandleRef self, HandleRef value);
  [DllImport("librets")]
  public static extern bool MetadataColumnGroupTableList_Remove(HandleRef self, HandleRef value);
  [DllImport("librets")]
  public static extern void delete_MetadataColumnGrouptControlList(HandleRef self);
  [DllImport("librets")]
  public static extern void MetadataColumnGrouptControlList_Clear(HandleRef self);
  [DllImport("librets")]
  public static extern void MetadataColumnGrouptControlList_Add(HandleRef self, HandleRef x);
  [DllImport("librets")]
  public static extern uint MetadataColumnGrouptControlList_size(HandleRef self);
  [DllImport("librets")]
  public static extern uint MetadataColumnGrouptControlList_capacity(HandleRef self);
  [DllImport("librets")]
  public static extern void MetadataColumnGrouptControlList_reserve(HandleRef self, uint n);
  [DllImport("librets")]
  public static extern IntPtr new_MetadataColumnGrouptControlList__SWIG_0();
  [DllImport("librets")]
  public static extern IntPtr new_MetadataColumnGrouptControlList__SWIG_1(HandleRef other);
  [DllImport("librets")]
  public static extern IntPtr new_MetadataColumnGrouptControlList__SWIG_2(int capacity);
  [DllImport("librets")]
  public static extern IntPtr MetadataColumnGrouptControlList_getitemcopy(HandleRef self, int index);
  /// <summary>
  /// getitem returns a bare IntPtr with no ownership flag, so whatever wraps it must be told
  /// separately whether to delete it; the internal element constructors take exactly that flag as
  /// cMemoryOwn.
  /// </summary>
  [DllImport("librets")]
  public static extern IntPtr MetadataColumnGrouptControlList_getitem(HandleRef self, int index);
  [DllImport("librets")]
  public static extern void MetadataColumnGrouptControlList_setitem(HandleRef self, int index, HandleRef val);
  [DllImport("librets")]
  public static extern void MetadataColumnGrouptControlList_AddRange(HandleRef self, HandleRef values);
  [DllImport("librets")]
  public static extern IntPtr MetadataColumnGrouptControlList_GetRange(HandleRef self, int index, int count);
  [DllImport("librets")]
  public static extern void MetadataColumnGrouptControlList_Insert(HandleRef self, int index, HandleRef x);
  [DllImport("librets")]
  public static extern void MetadataColumnGrouptControlList_InsertRange(HandleRef self, int index, HandleRef values);
  [DllImport("librets")]
  public static extern void MetadataColumnGrouptControlList_RemoveAt(HandleRef self, int index);
  [DllImport("librets")]
  public static extern void MetadataColumnGrouptControlList_RemoveRange(HandleRef self, int index, int count);
  [DllImport("librets")]
  public static extern IntPtr MetadataColumnGrouptControlList_Repeat(HandleRef value, int count);
  [DllImport("librets")]
  public static extern void MetadataColumnGrouptControlList_Reverse__SWIG_0(HandleRef self);
  [DllImport("librets")]
  public static extern void MetadataColumnGrouptControlList_Reverse__SWIG_1(HandleRef self, int index, int count);
  [DllImport("librets")]
  public static extern void MetadataColumnGrouptControlList_SetRange(HandleRef self, int index, HandleRef values);
  [DllImport("librets")]
  public static extern bool MetadataColumnGrouptControlList_Contains(HandleRef self, HandleRef value);
  [DllImport("librets")]
  public static extern int MetadataColumnGrouptControlList_IndexOf(HandleRef self, HandleRef value);
  [DllImport("librets")]
  public static extern int MetadataColumnGrouptControlList_LastIndexOf(HandleRef self, HandleRef value);
  [DllImport("librets")]
  public static extern bool MetadataColumnGrouptControlList_Remove(HandleRef self, HandleRef value);
  [DllImport("librets")]
  public static extern void delete_MetadataFilterTypeList(HandleRef self);
  [DllImport("librets")]
  public static extern void MetadataFilterTypeList_Clear(HandleRef self);
  [DllImport("librets")]
  public static extern void MetadataFilterTypeList_Add(HandleRef self, HandleRef x);
  [DllImport("librets")]
  public static extern uint MetadataFilterTypeList_size(HandleRef self);
  [DllImport("librets")]
  public static extern uint MetadataFilterTypeList_capacity(HandleRef self);
  [DllImport("librets")]
  public static extern void MetadataFilterTypeList_reserve(HandleRef self, uint n);
  [DllImport("librets")]
  public static extern IntPtr new_MetadataFilterTypeList__SWIG_0();
  [DllImport("librets")]
  public static extern IntPtr new_MetadataFilterTypeList__SWIG_1(HandleRef other);
  /// <summary>
  /// The capacity is a signed int, and a negative value is passed through unchanged because nothing
  /// at this level checks it.
  /// </summary>
  [DllImport("librets")]
  public static extern IntPtr new_MetadataFilterTypeList__SWIG_2(int capacity);
  [DllImport("librets")]
  public static extern IntPtr MetadataFilterTypeList_getitemcopy(HandleRef self, int index);
  [DllImport("librets")]
  public static extern IntPtr MetadataFilterTypeList_getitem(HandleRef self, int index);
  [DllImport("librets")]
  public static extern void MetadataFilterTypeList_setitem(HandleRef self, int index, HandleRef val);
  [DllImport("librets")]
  public static extern void MetadataFilterTypeList_AddRange(HandleRef self, HandleRef values);
  [DllImport("librets")]
  public static extern IntPtr MetadataFilterTypeList_GetRange(HandleRef self, int index, int count);
  [DllImport("librets")]
  public static extern void MetadataFilterTypeList_Insert(HandleRef self, int index, HandleRef x);
  [DllImport("librets")]
  public static extern void MetadataFilterTypeList_InsertRange(HandleRef self, int index, HandleRef values);
  [DllImport("librets")]
  public static extern void MetadataFilterTypeList_RemoveAt(HandleRef self, int index);
  [DllImport("librets")]
  public static extern void MetadataFilterTypeList_RemoveRange(HandleRef self, int index, int count);
  [DllImport("librets")]
  public static extern IntPtr MetadataFilterTypeList_Repeat(HandleRef value, int count);
  [DllImport("librets")]
  public static extern void MetadataFilterTypeList_Reverse__SWIG_0(HandleRef self);
  [DllImport("librets")]
  public static extern void MetadataFilterTypeList_Reverse__SWIG_1(HandleRef self, int index, int count);
  [DllImport("librets")]
  public static extern void MetadataFilterTypeList_SetRange(HandleRef self, int index, HandleRef values);
  [DllImport("librets")]
  public static extern bool MetadataFilterTypeList_Contains(HandleRef self, HandleRef value);
  [DllImport("librets")]
  public static extern int MetadataFilterTypeList_IndexOf(HandleRef self, HandleRef value);
  [DllImport("librets")]
  public static extern int MetadataFilterTypeList_LastIndexOf(HandleRef self, HandleRef value);
  [DllImport("librets")]
  public static extern bool MetadataFilterTypeList_Remove(HandleRef self, HandleRef value);
  [DllImport("librets")]
  public static extern IntPtr MetadataForeignKey_SWIGUpcast(IntPtr cPtr);
  [DllImport("librets")]
  public static extern void delete_MetadataForeignKey(HandleRef self);
  /// <summary>
  /// The id getter here is GetID, while other families use GetId; each import has to match its
  /// export name exactly.
  /// </summary>
  [DllImport("librets")]
  public static extern string MetadataForeignKey_GetID(HandleRef self);
  [DllImport("librets")]
  public static extern string MetadataForeignKey_GetForeignKeyID(HandleRef self);
  /// <summary>
  /// Parent and child sides come through separate resource, class and system-name getters, all
  /// returning strings.
  /// </summary>
  [DllImport("librets")]
  public static extern string MetadataForeignKey_GetParentResourceID(HandleRef self);
  [DllImport("librets")]
  public static extern string MetadataForeignKey_GetParentClassID(HandleRef self);
  [DllImport("librets")]
  public static extern string MetadataForeignKey_GetParentSystemName(HandleRef self);
  [DllImport("librets")]
  public static extern string MetadataForeignKey_GetChildResourceID(HandleRef self);
  [DllImport("librets")]
  public static extern string MetadataForeignKey_GetChildClassID(HandleRef self);
  [DllImport("librets")]
  public static extern string MetadataForeignKey_GetChildSystemName(HandleRef self);
  /// <summary>
  /// The conditional parent field and value are two separate strings, with no combined getter.
  /// </summary>
  [DllImport("librets")]
  public static extern string MetadataForeignKey_GetConditionalParentField(HandleRef self);
  [DllImport("librets")]
  public static extern string MetadataForeignKey_GetConditionalParentValue(HandleRef self);
  [DllImport("librets")]
  public static extern int MetadataForeignKey_GetMetadataType(HandleRef self);
  [DllImport("librets")]
  public static extern bool MetadataForeignKey_GetOneToManyFlag(HandleRef self);
  [DllImport("librets")]
  public static extern IntPtr new_MetadataForeignKey();
  [DllImport("librets")]
  public static extern void delete_MetadataForeignKeyList(HandleRef self);
  [DllImport("librets")]
  public static extern void MetadataForeignKeyList_Clear(HandleRef self);
  /// <summary>
  /// Add passes the list handle first and the element second; swapping them still compiles because
  /// both are HandleRef, so the argument order has to be kept by hand.
  /// </summary>
  [DllImport("librets")]
  public static extern void MetadataForeignKeyList_Add(HandleRef self, HandleRef x);
  [DllImport("librets")]
  public static extern uint MetadataForeignKeyList_size(HandleRef self);
  [DllImport("librets")]
  public static extern uint MetadataForeignKeyList_capacity(HandleRef self);
  [DllImport("librets")]
  public static extern void MetadataForeignKeyList_reserve(HandleRef self, uint n);
  [DllImport("librets")]
  public static extern IntPtr new_MetadataForeignKeyList__SWIG_0();
  [DllImport("librets")]
  public static extern IntPtr new_MetadataForeignKeyList__SWIG_1(HandleRef other);
  [DllImport("librets")]
  public static extern IntPtr new_MetadataForeignKeyList__SWIG_2(int capacity);
  [DllImport("librets")]
  public static extern IntPtr MetadataForeignKeyList_getitemcopy(HandleRef self, int index);
  [DllImport("librets")]
  public static extern IntPtr MetadataForeignKeyList_getitem(HandleRef self, int index);
  /// <summary>
  /// setitem puts the index between the two handles; as with Add, the two HandleRef arguments
  /// cannot be told apart by type.
  /// </summary>
  [DllImport("librets")]
  public static extern void MetadataForeignKeyList_setitem(HandleRef self, int index, HandleRef val);
  [DllImport("librets")]
  public static extern void MetadataForeignKeyList_AddRange(HandleRef self, HandleRef values);
  [DllImport("librets")]
  public static extern IntPtr MetadataForeignKeyList_GetRange(HandleRef self, int index, int count);
  [DllImport("librets")]
  public static extern void MetadataForeignKeyList_Insert(HandleRef self, int index, HandleRef x);
  [DllImport("librets")]
  public static extern void MetadataForeignKeyList_InsertRange(HandleRef self, int index, HandleRef values);
  [DllImport("librets")]
  public static extern void MetadataForeignKeyList_RemoveAt(HandleRef self, int index);
  [DllImport("librets")]
  public static extern void MetadataForeignKeyList_RemoveRange(HandleRef self, int index, int count);
  [DllImport("librets")]
  public static extern IntPtr MetadataForeignKeyList_Repeat(HandleRef value, int count);
  [DllImport("librets")]
  public static extern void MetadataForeignKeyList_Reverse__SWIG_0(HandleRef self);
  [DllImport("librets")]
  public static extern void MetadataForeignKeyList_Reverse__SWIG_1(HandleRef self, int index, int count);
  [DllImport("librets")]
  public static extern void MetadataForeignKeyList_SetRange(HandleRef self, int index, HandleRef values);
  [DllImport("librets")]
  public static extern bool MetadataForeignKeyList_Contains(HandleRef self, HandleRef value);
  [DllImport("librets")]
  public static extern int MetadataForeignKeyList_IndexOf(HandleRef self, HandleRef value);
  [DllImport("librets")]
  public static extern int MetadataForeignKeyList_LastIndexOf(HandleRef self, HandleRef value);
  [DllImport("librets")]
  public static extern bool MetadataForeignKeyList_Remove(HandleRef self, HandleRef value);
  [DllImport("librets")]
  public static extern IntPtr MetadataLookup_SWIGUpcast(IntPtr cPtr);
  [DllImport("librets")]
  public static extern void delete_MetadataLookup(HandleRef self);
  /// <summary>
  /// Besides the id, a lookup has its own name, visible name, version and date getters, all
  /// returned as strings with no parsing at this level.
  /// </summary>
  [DllImport("librets")]
  public static extern string MetadataLookup_GetId(HandleRef self);
  [DllImport("librets")]
  public static extern string MetadataLookup_GetLookupName(HandleRef self);
  [DllImport("librets")]
  public static extern string MetadataLookup_GetVisibleName(HandleRef self);
  [DllImport("librets")]
  public static extern string MetadataLookup_GetVersion(HandleRef self);
  [DllImport("librets")]
  public static extern string MetadataLookup_GetDate(HandleRef self);
  [DllImport("librets")]
  public static extern int MetadataLookup_GetMetadataType(HandleRef self);
  /// <summary>
  /// GetFilterID returns a string and GetNotShownByDefault a bool; these two getters appear only in
  /// the lookup family.
  /// </summary>
  [DllImport("librets")]
  public static extern string MetadataLookup_GetFilterID(HandleRef self);
  [DllImport("librets")]
  public static extern bool MetadataLookup_GetNotShownByDefault(HandleRef self);
  [DllImport("librets")]
  public static extern IntPtr new_MetadataLookup();
  /// <summary>
  /// Program's MetadataLookupList calls Add, Count, IndexOf and Reverse, which line up by name with
  /// the Add, size, IndexOf and Reverse entry points of this family.
  /// </summary>
  [DllImport("librets")]
  public static extern void delete_MetadataLookupList(HandleRef self);
  [DllImport("librets")]
  public static extern void MetadataLookupList_Clear(HandleRef self);
  [DllImport("librets")]
  public static extern void MetadataLookupList_Add(HandleRef self, HandleRef x);
  [DllImport("librets")]
  public static extern uint MetadataLookupList_size(HandleRef self);
  [DllImport("librets")]
  public static extern uint MetadataLookupList_capacity(HandleRef self);
  [DllImport("librets")]
  public static extern void MetadataLookupList_reserve(HandleRef self, uint n);
  [DllImport("librets")]
  public static extern IntPtr new_MetadataLookupList__SWIG_0();
  [DllImport("librets")]
  public static extern IntPtr new_MetadataLookupList__SWIG_1(HandleRef other);
  [DllImport("librets")]
  public static extern IntPtr new_MetadataLookupList__SWIG_2(int capacity);
  [DllImport("librets")]
  public static extern IntPtr MetadataLookupList_getitemcopy(HandleRef self, int index);
  [DllImport("librets")]
  public static extern IntPtr MetadataLookupList_getitem(HandleRef self, int index);
  [DllImport("librets")]
  public static extern void MetadataLookupList_setitem(HandleRef self, int index, HandleRef val);
  [DllImport("librets")]
  public static extern void MetadataLookupList_AddRange(HandleRef self, HandleRef values);
  [DllImport("librets")]
  public static extern IntPtr MetadataLookupList_GetRange(HandleRef self, int index, int count);
  [DllImport("librets")]
  public static extern void MetadataLookupList_Insert(HandleRef self, int index, HandleRef x);
  [DllImport("librets")]
  public static extern void MetadataLookupList_InsertRange(HandleRef self, int index, HandleRef values);
  [DllImport("librets")]
  public static extern void MetadataLookupList_RemoveAt(HandleRef self, int index);
  [DllImport("librets")]
  public static extern void MetadataLookupList_RemoveRange(HandleRef self, int index, int count);
  [DllImport("librets")]
  public static extern IntPtr MetadataLookupList_Repeat(HandleRef value, int count);
  /// <summary>
  /// Program calls Reverse with no arguments, which matches the shape of the _0 form taking only
  /// the list handle.
  /// </summary>
  [DllImport("librets")]
  public static extern void MetadataLookupList_Reverse__SWIG_0(HandleRef self);
  [DllImport("librets")]
  public static extern void MetadataLookupList_Reverse__SWIG_1(HandleRef self, int index, int count);
  [DllImport("librets")]
  public static extern void MetadataLookupList_SetRange(HandleRef self, int index, HandleRef values);
  [DllImport("librets")]
  public static extern bool MetadataLookupList_Contains(HandleRef self, HandleRef value);
  [DllImport("librets")]
  public static extern int MetadataLookupList_IndexOf(HandleRef self, HandleRef value);
  [DllImport("librets")]
  public static extern int MetadataLookupList_LastIndexOf(HandleRef self, HandleRef value);
  [DllImport("librets")]
  public static extern bool MetadataLookupList_Remove(HandleRef self, HandleRef value);
  [DllImport("librets")]
  public static extern IntPtr MetadataLookupType_SWIGUpcast(IntPtr cPtr);
  [DllImport("librets")]
  public static extern void delete_MetadataLookupType(HandleRef self);
  [DllImport("librets")]
  public static extern string MetadataLookupType_GetId(HandleRef self);
  /// <summary>
  /// Value, LongValue and ShortValue are three separate string getters; nothing here derives one
  /// from another.
  /// </summary>
  [DllImport("librets")]
  public static extern string MetadataLookupType_GetValue(HandleRef self);
  [DllImport("librets")]
  public static extern string MetadataLookupType_GetLongValue(HandleRef self);
  [DllImport("librets")]
  public static extern string MetadataLookupType_GetShortValue(HandleRef self);
  [DllImport("librets")]
  public static extern int MetadataLookupType_GetMetadataType(HandleRef self);
  [DllImport("librets")]
  public static extern IntPtr new_MetadataLookupType();
  [DllImport("librets")]
  public static extern IntPtr MetadataResource_SWIGUpcast(IntPtr cPtr);
  [DllImport("librets")]
  public static extern void delete_MetadataResource(HandleRef self);
  [DllImport("librets")]
  public static extern string MetadataResource_GetId(HandleRef self);
  [DllImport("librets")]
  public static extern string MetadataResource_GetResourceID(HandleRef self);
  [DllImport("librets")]
  public static extern string MetadataResource_GetStandardName(HandleRef self);
  /// <summary>
  /// GetKeyField returns a string like ResourceID and StandardName, each read through its own
  /// native call.
  /// </summary>
  [DllImport("librets")]
  public static extern string MetadataResource_GetKeyField(HandleRef self);
  [DllImport("librets")]
  public static extern int MetadataResource_GetMetadataType(HandleRef self);
  [DllImport("librets")]
  public static extern IntPtr new_MetadataResource();
  [DllImport("librets")]
  public static extern void delete_MetadataResourceList(HandleRef self);
  [DllImport("librets")]
  public static extern void MetadataResourceList_Clear(HandleRef self);
  [DllImport("librets")]
  public static extern void MetadataResourceList_Add(HandleRef self, HandleRef x);
  [DllImport("librets")]
  public static extern uint MetadataResourceList_size(HandleRef self);
  [DllImport("librets")]
  public static extern uint MetadataResourceList_capacity(HandleRef self);
  [DllImport("librets")]
  public static extern void MetadataResourceList_reserve(HandleRef self, uint n);
  [DllImport("librets")]
  public static extern IntPtr new_MetadataResourceList__SWIG_0();
  [DllImport("librets")]
  public static extern IntPtr new_MetadataResourceList__SWIG_1(HandleRef other);
  [DllImport("librets")]
  public static extern IntPtr new_MetadataResourceList__SWIG_2(int capacity);
  [DllImport("librets")]
  public static extern IntPtr MetadataResourceList_getitemcopy(HandleRef self, int index);
  [DllImport("librets")]
  public static extern IntPtr MetadataResourceList_getitem(HandleRef self, int index);
  [DllImport("librets")]
  public static extern void MetadataResourceList_setitem(HandleRef self, int index, HandleRef val);
  [DllImport("librets")]
  public static extern void MetadataResourceList_AddRange(HandleRef self, HandleRef values);
  [DllImport("librets")]
  public static extern IntPtr MetadataResourceList_GetRange(HandleRef self, int index, int count);
  [DllImport("librets")]
  public static extern void MetadataResourceList_Insert(HandleRef self, int index, HandleRef x);
  [DllImport("librets")]
  public static extern void MetadataResourceList_InsertRange(HandleRef self, int index, HandleRef values);
  [DllImport("librets")]
  public static extern void MetadataResourceList_RemoveAt(HandleRef self, int index);
  /// <summary>
  /// RemoveRange takes index and count as two signed ints; nothing at this level rejects a negative
  /// count before the call.
  /// </summary>
  [DllImport("librets")]
  public static extern void MetadataResourceList_RemoveRange(HandleRef self, int index, int count);
  [DllImport("librets")]
  public static extern IntPtr MetadataResourceList_Repeat(HandleRef value, int count);
  [DllImport("librets")]
  public static extern void MetadataResourceList_Reverse__SWIG_0(HandleRef self);
  [DllImport("librets")]
  public static extern void MetadataResourceList_Reverse__SWIG_1(HandleRef self, int index, int count);
  [DllImport("librets")]
  public static extern void MetadataResourceList_SetRange(HandleRef self, int index, HandleRef values);
  [DllImport("librets")]
  public static extern bool MetadataResourceList_Contains(HandleRef self, HandleRef value);
  [DllImport("librets")]
  public static extern int MetadataResourceList_IndexOf(HandleRef self, HandleRef value);
  [DllImport("librets")]
  public static extern int MetadataResourceList_LastIndexOf(HandleRef self, HandleRef value);
  [DllImport("librets")]
  public static extern bool MetadataResourceList_Remove(HandleRef self, HandleRef value);
  [DllImport("librets")]
  public static extern IntPtr MetadataSearchHelp_SWIGUpcast(IntPtr cPtr);
  [DllImport("librets")]
  public static extern void delete_MetadataSearchHelp(HandleRef self);
  [DllImport("librets")]
  public static extern string MetadataSearchHelp_GetId(HandleRef self);
  /// <summary>
  /// A search help has both GetId and GetSearchHelpID; both return strings and take the same
  /// handle, so only the name separates them.
  /// </summary>
  [DllImport("librets")]
  public static extern string MetadataSearchHelp_GetSearchHelpID(HandleRef self);
  [DllImport("librets")]
  public static extern string MetadataSearchHelp_GetValue(HandleRef self);
  [DllImport("librets")]
  public static extern int MetadataSearchHelp_GetMetadataType(HandleRef self);
  [DllImport("librets")]
  public static extern IntPtr new_MetadataSearchHelp();
  [DllImport("librets")]
  public static extern void delete_MetadataSearchHelpList(HandleRef self);
  [DllImport("librets")]
  public static extern void MetadataSearchHelpList_Clear(HandleRef self);
  [DllImport("librets")]
  public static extern void MetadataSearchHelpList_Add(HandleRef self, HandleRef x);
  /// <summary>
  /// size and capacity are separate calls, so a caller reading both makes two native calls, each of
  /// which may leave an exception in the pending slot.
  /// </summary>
  [DllImport("librets")]
  public static extern uint MetadataSearchHelpList_size(HandleRef self);
  [DllImport("librets")]
  public static extern uint MetadataSearchHelpList_capacity(HandleRef self);
  [DllImport("librets")]
  public static extern void MetadataSearchHelpList_reserve(HandleRef self, uint n);
  [DllImport("librets")]
  public static extern IntPtr new_MetadataSearchHelpList__SWIG_0();
  [DllImport("librets")]
  public static extern IntPtr new_MetadataSearchHelpList__SWIG_1(HandleRef other);
  [DllImport("librets")]
  public static extern IntPtr new_MetadataSearchHelpList__SWIG_2(int capacity);
  [DllImport("librets")]
  public static extern IntPtr MetadataSearchHelpList_getitemcopy(HandleRef self, int index);
  [DllImport("librets")]
  public static extern IntPtr MetadataSearchHelpList_getitem(HandleRef self, int index);
  [DllImport("librets")]
  public static extern void MetadataSearchHelpList_setitem(HandleRef self, int index, HandleRef val);
  [DllImport("librets")]
  public static extern void MetadataSearchHelpList_AddRange(HandleRef self, HandleRef values);
  [DllImport("librets")]
  public static extern IntPtr MetadataSearchHelpList_GetRange(HandleRef self, int index, int count);
  [DllImport("librets")]
  public static extern void MetadataSearchHelpList_Insert(HandleRef self, int index, HandleRef x);
  [DllImport("librets")]
  public static extern void MetadataSearchHelpList_InsertRange(HandleRef self, int index, HandleRef values);
  [DllImport("librets")]
  public static extern void MetadataSearchHelpList_RemoveAt(HandleRef self, int index);
  [DllImport("librets")]
  public static extern void MetadataSearchHelpList_RemoveRange(HandleRef self, int index, int count);
  [DllImport("librets")]
  public static extern IntPtr MetadataSearchHelpList_Repeat(HandleRef value, int count);
  [DllImport("librets")]
  public static extern void MetadataSearchHelpList_Reverse__SWIG_0(HandleRef self);
  [DllImport("librets")]
  public static extern void MetadataSearchHelpList_Reverse__SWIG_1(HandleRef self, int index, int count);
  [DllImport("librets")]
  public static extern void MetadataSearchHelpList_SetRange(HandleRef self, int index, HandleRef values);
  [DllImport("librets")]
  public static extern bool MetadataSearchHelpList_Contains(HandleRef self, HandleRef value);
  [DllImport("librets")]
  public static extern int MetadataSearchHelpList_IndexOf(HandleRef self, HandleRef value);
  [DllImport("librets")]
  public static extern int MetadataSearchHelpList_LastIndexOf(HandleRef self, HandleRef value);
  [DllImport("librets")]
  public static extern bool MetadataSearchHelpList_Remove(HandleRef self, HandleRef value);
  /// <summary>
  /// Every UpdateRequestAPtr entry point takes the APtr's own handle as self, including the request
  /// getters and setters, so Program never needs a handle to the UpdateRequest it passed in.
  /// </summary>
  [DllImport("librets")]
  public static extern void delete_UpdateRequestAPtr(HandleRef self);
  /// <summary>
  /// Three constructors differ by suffix: _0 takes nothing, while _1 and _2 each take one handle
  /// and share the same signature, so only the name chooses between them.
  /// </summary>
  [DllImport("librets")]
  public static extern IntPtr new_UpdateRequestAPtr__SWIG_0();
  [DllImport("librets")]
  public static extern IntPtr new_UpdateRequestAPtr__SWIG_1(HandleRef t);
  [DllImport("librets")]
  public static extern IntPtr new_UpdateRequestAPtr__SWIG_2(HandleRef arg0);
  /// <summary>
  /// __deref__ returns a raw pointer reached from the APtr handle; the pointer carries no ownership
  /// flag of its own.
  /// </summary>
  [DllImport("librets")]
  public static extern IntPtr UpdateRequestAPtr___deref__(HandleRef self);
  [DllImport("librets")]
  public static extern void UpdateRequestAPtr_reset(HandleRef self, HandleRef t);
  /// <summary>
  /// The delimiter is read and written as a whole string in both directions, with no length or
  /// character check at this level.
  /// </summary>
  [DllImport("librets")]
  public static extern string UpdateRequestAPtr_GetDelimiter(HandleRef self);
  [DllImport("librets")]
  public static extern void UpdateRequestAPtr_SetDelimiter(HandleRef self, string delimiter);
  /// <summary>
  /// GetAllFields returns a raw pointer rather than strings, so its entries can only be read once
  /// something wraps that pointer; Program enumerates the result as strings.
  /// </summary>
  [DllImport("librets")]
  public static extern IntPtr UpdateRequestAPtr_GetAllFields(HandleRef self);
  /// <summary>
  /// GetField and SetField key by field name; Program sets ListingID and ListPrice and later reads
  /// each back by the names the field list yields.
  /// </summary>
  [DllImport("librets")]
  public static extern string UpdateRequestAPtr_GetField(HandleRef self, string key);
  [DllImport("librets")]
  public static extern void UpdateRequestAPtr_SetField(HandleRef self, string key, string value);
  /// <summary>
  /// The three flag values are read through the instance handle rather than declared as constants,
  /// so each read is a native call; Program reads VALIDATE_ONLY from the request before setting it.
  /// </summary>
  [DllImport("librets")]
  public static extern int UpdateRequestAPtr_UPDATE_OK_get(HandleRef self);
  [DllImport("librets")]
  public static extern int UpdateRequestAPtr_AUTO_POPULATE_get(HandleRef self);
  [DllImport("librets")]
  public static extern int UpdateRequestAPtr_VALIDATE_ONLY_get(HandleRef self);
  [DllImport("librets")]
  public static extern string UpdateRequestAPtr_GetUpdateType(HandleRef self);
  [DllImport("librets")]
  public static extern void UpdateRequestAPtr_SetUpdateType(HandleRef self, string updateType);
  /// <summary>
  /// The validate flag crosses as an int in both directions; Program passes the VALIDATE_ONLY value
  /// it just read and prints it back through GetValidateFlag.
  /// </summary>
  [DllImport("librets")]
  public static extern int UpdateRequestAPtr_GetValidateFlag(HandleRef self);
  [DllImport("librets")]
  public static extern void UpdateRequestAPtr_SetValidateFlag(HandleRef self, int flag);
  /// <summary>
  /// GetAllWarnings, like GetAllFields, returns a raw pointer; Program enumerates it as strings, so
  /// each warning number comes back as text.
  /// </summary>
  [DllImport("librets")]
  public static extern IntPtr UpdateRequestAPtr_GetAllWarnings(HandleRef self);
  /// <summary>
  /// The int and string forms go to different entry points: an int argument such as 20401 matches
  /// the _0 signature, and the same number held as a string matches _1.
  /// </summary>
  [DllImport("librets")]
  public static extern string UpdateRequestAPtr_GetWarningResponse__SWIG_0(HandleRef self, int warningNumber);
  [DllImport("librets")]
  public static extern string UpdateRequestAPtr_GetWarningResponse__SWIG_1(HandleRef self, string warningNumber);
  /// <summary>
  /// SetWarningResponse follows the same split, taking the response text after the warning number
  /// in both forms.
  /// </summary>
  [DllImport("librets")]
  public static extern void UpdateRequestAPtr_SetWarningResponse__SWIG_0(HandleRef self, int warningNumber, string userResponse);
  [DllImport("librets")]
  public static extern void UpdateRequestAPtr_SetWarningResponse__SWIG_1(HandleRef self, string warningNumber, string userResponse);
  [DllImport("librets")]
  public static extern void delete_UpdateResponse(HandleRef self);
  [DllImport("librets")]
  public static extern IntPtr new_UpdateResponse();
  /// <summary>
  /// GetColumns returns a raw pointer, while the other response getters return ints, strings or
  /// bools directly.
  /// </summary>
  [DllImport("librets")]
  public static extern IntPtr UpdateResponse_GetColumns(HandleRef self);
  /// <summary>
  /// The encoding is an int in both GetEncoding and SetEncoding, so any named encoding value has to
  /// be turned into a number before the call.
  /// </summary>
  [DllImport("librets")]
  public static extern int UpdateResponse_GetEncoding(HandleRef self);
  /// <summary>
  /// Error and warning details are split into field name, number, offset and text getters, each its
  /// own native call.
  /// </summary>
  [DllImport("librets")]
  public static extern string UpdateResponse_GetErrorFieldName(HandleRef self);
  [DllImport("librets")]
  public static extern int UpdateResponse_GetErrorNumber(HandleRef self);
  [DllImport("librets")]
  public static extern int UpdateResponse_GetErrorOffset(HandleRef self);
  [DllImport("librets")]
  public static extern string UpdateResponse_GetErrorText(HandleRef self);
  [DllImport("librets")]
  public static extern int UpdateResponse_GetReplyCode(HandleRef self);
  [DllImport("librets")]
  public static extern string UpdateResponse_GetReplyText(HandleRef self);
  /// <summary>
  /// GetString is split by argument type: _0 takes an int column index and _1 a column name, the
  /// same int and string split as the request's warning calls.
  /// </summary>
  [DllImport("librets")]
  public static extern string UpdateResponse_GetString__SWIG_0(HandleRef self, int columnIndex);
  [DllImport("librets")]
  public static extern string UpdateResponse_GetString__SWIG_1(HandleRef self, string columnName);
  [DllImport("librets")]
  public static extern string UpdateResponse_GetWarningFieldName(HandleRef self);
  [DllImport("librets")]
  public static extern int UpdateResponse_GetWarningNumber(HandleRef self);
  [DllImport("librets")]
  public static extern int UpdateResponse_GetWarningOffset(HandleRef self);
  /// <summary>
  /// GetWarningResponseRequired returns an int, not a bool, unlike the HasNext queries that follow.
  /// </summary>
  [DllImport("librets")]
  public static extern int UpdateResponse_GetWarningResponseRequired(HandleRef self);
  [DllImport("librets")]
  public static extern string UpdateResponse_GetWarningText(HandleRef self);
  /// <summary>
  /// HasNext, HasNextError and HasNextWarning are three independent bool queries on the same
  /// handle, each marshaled as a four-byte BOOL by default.
  /// </summary>
  [DllImport("librets")]
  public static extern bool UpdateResponse_HasNext(HandleRef self);
  [DllImport("librets")]
  public static extern bool UpdateResponse_HasNextError(HandleRef self);
  [DllImport("librets")]
  public static extern bool UpdateResponse_HasNextWarning(HandleRef self);
  [DllImport("librets")]
  public static extern void UpdateResponse_SetEncoding(HandleRef self, int encoding);
  /// <summary>
  /// UpdateResponseAPtr repeats every UpdateResponse getter with the APtr's own handle as self, so
  /// code holding only the APtr never needs __deref__ to read a response.
  /// </summary>
  [DllImport("librets")]
  public static extern void delete_UpdateResponseAPtr(HandleRef self);
  [DllImport("librets")]
  public static extern IntPtr new_UpdateResponseAPtr__SWIG_0();
  /// <summary>
  /// As with the request APtr, _1 and _2 share one signature, a single HandleRef, and differ only
  /// by name.
  /// </summary>
  [DllImport("librets")]
  public static extern IntPtr new_UpdateResponseAPtr__SWIG_1(HandleRef t);
  [DllImport("librets")]
  public static extern IntPtr new_UpdateResponseAPtr__SWIG_2(HandleRef arg0);
  [DllImport("librets")]
  public static extern IntPtr UpdateResponseAPtr___deref__(HandleRef self);
  [DllImport("librets")]
  public static extern void UpdateResponseAPtr_reset(HandleRef self, HandleRef t);
  /// <summary>
  /// GetColumns returns a raw pointer here as well, separate from the APtr's own handle and
  /// carrying no ownership flag.
  /// </summary>
  [DllImport("librets")]
  public static extern IntPtr UpdateResponseAPtr_GetColumns(HandleRef self);
  [DllImport("librets")]
  public static extern int UpdateResponseAPtr_GetEncoding(HandleRef self);
  [DllImport("librets")]
  public static extern string UpdateResponseAPtr_GetErrorFieldName(HandleRef self);
  [DllImport("librets")]
  public static extern int UpdateResponseAPtr_GetErrorNumber(HandleRef self);
  [DllImport("librets")]
  public static extern int UpdateResponseAPtr_GetErrorOffset(HandleRef self);
  [DllImport("librets")]
  public static extern string UpdateResponseAPtr_GetErrorText(HandleRef self);
  [DllImport("librets")]
  public static extern int UpdateResponseAPtr_GetReplyCode(HandleRef self);
  [DllImport("librets")]
  public static extern string UpdateResponseAPtr_GetReplyText(HandleRef self);
  /// <summary>
  /// The column split holds here too: an int reaches the _0 entry point and a string the _1 one.
  /// </summary>
  [DllImport("librets")]
  public static extern string UpdateResponseAPtr_GetString__SWIG_0(HandleRef self, int columnIndex);
  [DllImport("librets")]
  public static extern string UpdateResponseAPtr_GetString__SWIG_1(HandleRef self, string columnName);
  [DllImport("librets")]
  public static extern string UpdateResponseAPtr_GetWarningFieldName(HandleRef self);
  [DllImport("librets")]
  public static extern int UpdateResponseAPtr_GetWarningNumber(HandleRef self);
  [DllImport("librets")]
  public static extern int UpdateResponseAPtr_GetWarningOffset(HandleRef self);
  [DllImport("librets")]
  public static extern int UpdateResponseAPtr_GetWarningResponseRequired(HandleRef self);
  [DllImport("librets")]
  public static extern string UpdateResponseAPtr_GetWarningText(HandleRef self);
  [DllImport("librets")]
  public static extern bool UpdateResponseAPtr_HasNext(HandleRef self);
  [DllImport("librets")]
  public static extern bool UpdateResponseAPtr_HasNextError(HandleRef self);
  [DllImport("librets")]
  public static extern bool UpdateResponseAPtr_HasNextWarning(HandleRef self);
  /// <summary>
  /// SetEncoding is the only setter in either response family, taking the encoding as an int
  /// through the APtr handle.
  /// </summary>
  [DllImport("librets")]
  public static extern void UpdateResponseAPtr_SetEncoding(HandleRef self, int encoding);

}

}
