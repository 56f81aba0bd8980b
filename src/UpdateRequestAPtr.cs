/*
 * Wraps a native holder of an update request so managed code can build a request and reach it
 * through the holder. Each instance keeps the native pointer in a HandleRef, plus a flag that says
 * whether Dispose must delete it. Every call passes that pointer to libretsPINVOKE and then
 * rethrows any exception the native side left pending. Constructors and reset that take a request
 * move its ownership into the holder, while __deref__ hands back a wrapper that does not own what
 * it points at.
 */
namespace librets {

using System;
using System.Runtime.InteropServices;

public class UpdateRequestAPtr : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the garbage collector while a native call using the
  /// pointer runs; a zero handle marks a disposed wrapper.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native holder; it is cleared before the delete and the handle
  /// zeroed after it, so repeated Dispose calls, the finalizer's included, delete at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether this wrapper frees it.
  /// </summary>
  internal UpdateRequestAPtr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this one to native calls; a null wrapper becomes a zero pointer
  /// rather than a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(UpdateRequestAPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only for wrappers that were never disposed, because Dispose suppresses finalization.
  /// </summary>
  ~UpdateRequestAPtr() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps two concurrent Dispose calls from both deleting the native holder.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          libretsPINVOKE.delete_UpdateRequestAPtr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached on every path, so after any Dispose the finalizer no longer runs.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an empty native holder owned by this wrapper; the pending-exception check runs after
  /// the wrapper is set up, so a throw leaves that object to its finalizer.
  /// </summary>
  public UpdateRequestAPtr() : this(libretsPINVOKE.new_UpdateRequestAPtr__SWIG_0(), true) {
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null t becomes a zero pointer through getCPtr; t gives up ownership only after the native
  /// call raised nothing, so on an exception t still frees its own request.
  /// </summary>
  public UpdateRequestAPtr(UpdateRequest t) : this(libretsPINVOKE.new_UpdateRequestAPtr__SWIG_1(UpdateRequest.getCPtr(t)), true) {
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    // The holder now owns the request, so its wrapper must no longer free it.
    if (t != null) t.swigCMemOwn = false;
  }

  /// <summary>
  /// Builds a new holder from arg0's native holder; this code leaves arg0's ownership flag as it
  /// was.
  /// </summary>
  public UpdateRequestAPtr(UpdateRequestAPtr arg0) : this(libretsPINVOKE.new_UpdateRequestAPtr__SWIG_2(UpdateRequestAPtr.getCPtr(arg0)), true) {
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper is built with ownership false, so disposing it never deletes the request,
  /// which stays owned by the holder; a zero pointer from the native side comes back as null.
  /// </summary>
  public UpdateRequest __deref__() {
    IntPtr cPtr = libretsPINVOKE.UpdateRequestAPtr___deref__(swigCPtr);
    UpdateRequest ret = (cPtr == IntPtr.Zero) ? null : new UpdateRequest(cPtr, false);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passing null sends a zero pointer; as in the constructor taking a request, t's ownership flag
  /// is cleared only if no pending exception was thrown.
  /// </summary>
  public void reset(UpdateRequest t) {
    libretsPINVOKE.UpdateRequestAPtr_reset(swigCPtr, UpdateRequest.getCPtr(t));
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    if (t != null) t.swigCMemOwn = false;
  }

  public string GetDelimiter() {
    string ret = libretsPINVOKE.UpdateRequestAPtr_GetDelimiter(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDelimiter(string delimiter) {
    libretsPINVOKE.UpdateRequestAPtr_SetDelimiter(swigCPtr, delimiter);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public StringVector GetAllFields() {
    // The vector wrapper is created with its ownership flag set, unlike the borrowed wrapper that
    // __deref__ returns.
    StringVector ret = new StringVector(libretsPINVOKE.UpdateRequestAPtr_GetAllFields(swigCPtr), true);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetField(string key) {
    string ret = libretsPINVOKE.UpdateRequestAPtr_GetField(swigCPtr, key);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetField(string key, string value) {
    libretsPINVOKE.UpdateRequestAPtr_SetField(swigCPtr, key, value);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This constant and the next two are fetched from the native side through this holder on every
  /// read; nothing is cached here.
  /// </summary>
  public int UPDATE_OK {
    get {
      int ret = libretsPINVOKE.UpdateRequestAPtr_UPDATE_OK_get(swigCPtr);
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int AUTO_POPULATE {
    get {
      int ret = libretsPINVOKE.UpdateRequestAPtr_AUTO_POPULATE_get(swigCPtr);
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int VALIDATE_ONLY {
    get {
      int ret = libretsPINVOKE.UpdateRequestAPtr_VALIDATE_ONLY_get(swigCPtr);
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string GetUpdateType() {
    string ret = libretsPINVOKE.UpdateRequestAPtr_GetUpdateType(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUpdateType(string updateType) {
    libretsPINVOKE.UpdateRequestAPtr_SetUpdateType(swigCPtr, updateType);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetValidateFlag() {
    int ret = libretsPINVOKE.UpdateRequestAPtr_GetValidateFlag(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValidateFlag(int flag) {
    libretsPINVOKE.UpdateRequestAPtr_SetValidateFlag(swigCPtr, flag);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public StringVector GetAllWarnings() {
    StringVector ret = new StringVector(libretsPINVOKE.UpdateRequestAPtr_GetAllWarnings(swigCPtr), true);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int and string overloads of the warning calls go to separate native entry points, and this
  /// code does no conversion between the two keys.
  /// </summary>
  public string GetWarningResponse(int warningNumber) {
    string ret = libretsPINVOKE.UpdateRequestAPtr_GetWarningResponse__SWIG_0(swigCPtr, warningNumber);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetWarningResponse(string warningNumber) {
    string ret = libretsPINVOKE.UpdateRequestAPtr_GetWarningResponse__SWIG_1(swigCPtr, warningNumber);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetWarningResponse(int warningNumber, string userResponse) {
    libretsPINVOKE.UpdateRequestAPtr_SetWarningResponse__SWIG_0(swigCPtr, warningNumber, userResponse);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWarningResponse(string warningNumber, string userResponse) {
    libretsPINVOKE.UpdateRequestAPtr_SetWarningResponse__SWIG_1(swigCPtr, warningNumber, userResponse);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
