/*
 * Wraps a native holder of an update response and passes each response accessor through it, so
 * callers can read reply, column, error and warning data without unwrapping the holder. The
 * pointer sits in a HandleRef with an ownership flag that Dispose checks before it deletes the
 * holder, and every call rethrows any exception the native side left pending. Giving a response to
 * a constructor or to reset moves its ownership into the holder, and __deref__ returns a borrowed
 * UpdateResponse that does not own it.
 */
namespace librets {

using System;
using System.Runtime.InteropServices;

public class UpdateResponseAPtr : IDisposable {
  /// <summary>
  /// Holds the native holder pointer; HandleRef keeps this wrapper alive during native calls, and a
  /// zero handle means disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native holder; wrappers built with false never free it.
  /// </summary>
  protected bool swigCMemOwn;

  internal UpdateResponseAPtr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, which is how reset and the copy constructor receive
  /// null.
  /// </summary>
  internal static HandleRef getCPtr(UpdateResponseAPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~UpdateResponseAPtr() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking, clearing the flag first and zeroing the handle afterwards keep the native holder
    // from being deleted twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          libretsPINVOKE.delete_UpdateResponseAPtr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Starts with an empty native holder owned by this wrapper; if the pending-exception check
  /// throws, the already-built object is left to its finalizer.
  /// </summary>
  public UpdateResponseAPtr() : this(libretsPINVOKE.new_UpdateResponseAPtr__SWIG_0(), true) {
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// UpdateResponse.getCPtr turns a null t into a zero pointer before the native call.
  /// </summary>
  public UpdateResponseAPtr(UpdateResponse t) : this(libretsPINVOKE.new_UpdateResponseAPtr__SWIG_1(UpdateResponse.getCPtr(t)), true) {
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    // The holder now owns the response, so its wrapper must no longer free it.
    if (t != null) t.swigCMemOwn = false;
  }

  /// <summary>
  /// Builds a new holder from arg0's native holder; this code does not touch arg0's ownership flag.
  /// </summary>
  public UpdateResponseAPtr(UpdateResponseAPtr arg0) : this(libretsPINVOKE.new_UpdateResponseAPtr__SWIG_2(UpdateResponseAPtr.getCPtr(arg0)), true) {
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the held response with ownership false, so disposing the result leaves the response to
  /// the holder; a zero pointer comes back as null.
  /// </summary>
  public UpdateResponse __deref__() {
    IntPtr cPtr = libretsPINVOKE.UpdateResponseAPtr___deref__(swigCPtr);
    UpdateResponse ret = (cPtr == IntPtr.Zero) ? null : new UpdateResponse(cPtr, false);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// t's ownership flag is cleared only after the native reset raised nothing, so on an exception t
  /// still frees its own response.
  /// </summary>
  public void reset(UpdateResponse t) {
    libretsPINVOKE.UpdateResponseAPtr_reset(swigCPtr, UpdateResponse.getCPtr(t));
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    if (t != null) t.swigCMemOwn = false;
  }

  public StringVector GetColumns() {
    // The returned vector wrapper is created with its ownership flag set.
    StringVector ret = new StringVector(libretsPINVOKE.UpdateResponseAPtr_GetColumns(swigCPtr), true);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EncodingType GetEncoding() {
    // The cast to EncodingType does no range check, so an unknown native int gives an unnamed enum
    // value.
    EncodingType ret = (EncodingType)libretsPINVOKE.UpdateResponseAPtr_GetEncoding(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetErrorFieldName() {
    string ret = libretsPINVOKE.UpdateResponseAPtr_GetErrorFieldName(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetErrorNumber() {
    int ret = libretsPINVOKE.UpdateResponseAPtr_GetErrorNumber(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetErrorOffset() {
    int ret = libretsPINVOKE.UpdateResponseAPtr_GetErrorOffset(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetErrorText() {
    string ret = libretsPINVOKE.UpdateResponseAPtr_GetErrorText(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetReplyCode() {
    int ret = libretsPINVOKE.UpdateResponseAPtr_GetReplyCode(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetReplyText() {
    string ret = libretsPINVOKE.UpdateResponseAPtr_GetReplyText(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index and name lookups each use their own native entry point.
  /// </summary>
  public string GetString(int columnIndex) {
    string ret = libretsPINVOKE.UpdateResponseAPtr_GetString__SWIG_0(swigCPtr, columnIndex);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetString(string columnName) {
    string ret = libretsPINVOKE.UpdateResponseAPtr_GetString__SWIG_1(swigCPtr, columnName);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetWarningFieldName() {
    string ret = libretsPINVOKE.UpdateResponseAPtr_GetWarningFieldName(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetWarningNumber() {
    int ret = libretsPINVOKE.UpdateResponseAPtr_GetWarningNumber(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetWarningOffset() {
    int ret = libretsPINVOKE.UpdateResponseAPtr_GetWarningOffset(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetWarningResponseRequired() {
    int ret = libretsPINVOKE.UpdateResponseAPtr_GetWarningResponseRequired(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetWarningText() {
    string ret = libretsPINVOKE.UpdateResponseAPtr_GetWarningText(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These three checks return whatever the native holder reports, with no state kept in this
  /// wrapper.
  /// </summary>
  public bool HasNext() {
    bool ret = libretsPINVOKE.UpdateResponseAPtr_HasNext(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasNextError() {
    bool ret = libretsPINVOKE.UpdateResponseAPtr_HasNextError(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasNextWarning() {
    bool ret = libretsPINVOKE.UpdateResponseAPtr_HasNextWarning(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEncoding(EncodingType encoding) {
    // Sends the enum as its underlying int, matching the cast in GetEncoding.
    libretsPINVOKE.UpdateResponseAPtr_SetEncoding(swigCPtr, (int)encoding);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
