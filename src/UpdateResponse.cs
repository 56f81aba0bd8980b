/*
 * Wraps a native update response and exposes its reply code and text, column names, column values
 * by index or by name, and the current error and warning details. Every accessor passes the held
 * pointer to libretsPINVOKE and rethrows any exception the native side left pending. HasNext,
 * HasNextError and HasNextWarning go straight through, and this wrapper keeps no state besides the
 * pointer and its ownership flag. Ownership follows the same flag pattern as the holder wrappers,
 * with the flag reachable inside the assembly so a holder can take the response over.
 */
namespace librets {

using System;
using System.Runtime.InteropServices;

public class UpdateResponse : IDisposable {
  /// <summary>
  /// Zeroed by Dispose; any call made after that passes a zero pointer to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  // Internal too, so that a holder taking the response over can release this wrapper's ownership.
  protected internal bool swigCMemOwn;

  /// <summary>
  /// UpdateResponseAPtr.__deref__ calls this with cMemoryOwn false, which leaves the response owned
  /// by its holder.
  /// </summary>
  internal UpdateResponse(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UpdateResponse obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only for wrappers that were never disposed, because Dispose suppresses finalization.
  /// </summary>
  ~UpdateResponse() {
    Dispose();
  }

  public virtual void Dispose() {
    // Clearing the flag before the delete and zeroing the handle after it make repeated calls, the
    // finalizer's included, delete at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          libretsPINVOKE.delete_UpdateResponse(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a fresh native response owned by this wrapper until it is given to an
  /// UpdateResponseAPtr constructor or to reset.
  /// </summary>
  public UpdateResponse() : this(libretsPINVOKE.new_UpdateResponse(), true) {
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

  public StringVector GetColumns() {
    // The column-name vector wrapper is created with its ownership flag set.
    StringVector ret = new StringVector(libretsPINVOKE.UpdateResponse_GetColumns(swigCPtr), true);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EncodingType GetEncoding() {
    // The native int is cast straight to EncodingType with no range check, so an unknown value
    // gives an enum value that matches no named member.
    EncodingType ret = (EncodingType)libretsPINVOKE.UpdateResponse_GetEncoding(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetErrorFieldName() {
    string ret = libretsPINVOKE.UpdateResponse_GetErrorFieldName(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetErrorNumber() {
    int ret = libretsPINVOKE.UpdateResponse_GetErrorNumber(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetErrorOffset() {
    int ret = libretsPINVOKE.UpdateResponse_GetErrorOffset(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetErrorText() {
    string ret = libretsPINVOKE.UpdateResponse_GetErrorText(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetReplyCode() {
    int ret = libretsPINVOKE.UpdateResponse_GetReplyCode(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetReplyText() {
    string ret = libretsPINVOKE.UpdateResponse_GetReplyText(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Columns can be read by position or by name, and each form goes through its own native entry
  /// point.
  /// </summary>
  public string GetString(int columnIndex) {
    string ret = libretsPINVOKE.UpdateResponse_GetString__SWIG_0(swigCPtr, columnIndex);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetString(string columnName) {
    string ret = libretsPINVOKE.UpdateResponse_GetString__SWIG_1(swigCPtr, columnName);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetWarningFieldName() {
    string ret = libretsPINVOKE.UpdateResponse_GetWarningFieldName(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetWarningNumber() {
    int ret = libretsPINVOKE.UpdateResponse_GetWarningNumber(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetWarningOffset() {
    int ret = libretsPINVOKE.UpdateResponse_GetWarningOffset(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetWarningResponseRequired() {
    int ret = libretsPINVOKE.UpdateResponse_GetWarningResponseRequired(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetWarningText() {
    string ret = libretsPINVOKE.UpdateResponse_GetWarningText(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pure pass-through; this wrapper keeps no position of its own.
  /// </summary>
  public bool HasNext() {
    bool ret = libretsPINVOKE.UpdateResponse_HasNext(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasNextError() {
    bool ret = libretsPINVOKE.UpdateResponse_HasNextError(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasNextWarning() {
    bool ret = libretsPINVOKE.UpdateResponse_HasNextWarning(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEncoding(EncodingType encoding) {
    // The enum goes out as its underlying int, the reverse of the cast in GetEncoding.
    libretsPINVOKE.UpdateResponse_SetEncoding(swigCPtr, (int)encoding);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
