namespace librets {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native update request, made here to hand to an UpdateRequestAPtr, through which its
/// fields are set and read.
/// </summary>
public class UpdateRequest : IDisposable {
  private HandleRef swigCPtr;
  // Internal too, so that a holder taking the request over can release this wrapper's ownership.
  protected internal bool swigCMemOwn;

  internal UpdateRequest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UpdateRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UpdateRequest() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          libretsPINVOKE.delete_UpdateRequest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public UpdateRequest() : this(libretsPINVOKE.new_UpdateRequest(), true) {
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
