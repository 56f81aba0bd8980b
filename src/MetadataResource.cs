/*
 * Wraps a native resource record in a managed object. Each getter passes the stored handle to its
 * libretsPINVOKE function and rethrows any exception the native side left pending before returning
 * the value. Dispose, also reached from the finalizer, deletes the native object only when this
 * wrapper owns it.
 */
namespace librets {

using System;
using System.Runtime.InteropServices;

public class MetadataResource : MetadataElement {
  /// <summary>
  /// Raw native pointer, kept apart from the upcast pointer handed to the base class. HandleRef
  /// keeps this wrapper from being collected while a native call is using the pointer.
  /// </summary>
  private HandleRef swigCPtr;

  internal MetadataResource(IntPtr cPtr, bool cMemoryOwn) : base(libretsPINVOKE.MetadataResource_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MetadataResource obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MetadataResource() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock and does its work only once. The handle is zeroed after the first pass, so a
  /// later call from the finalizer skips the delete, and ownership is cleared before
  /// delete_MetadataResource is called.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          libretsPINVOKE.delete_MetadataResource(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override string GetId() {
    string ret = libretsPINVOKE.MetadataResource_GetId(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetResourceID() {
    string ret = libretsPINVOKE.MetadataResource_GetResourceID(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetStandardName() {
    string ret = libretsPINVOKE.MetadataResource_GetStandardName(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetKeyField() {
    string ret = libretsPINVOKE.MetadataResource_GetKeyField(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override MetadataType GetMetadataType() {
    MetadataType ret = (MetadataType)libretsPINVOKE.MetadataResource_GetMetadataType(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MetadataResource() : this(libretsPINVOKE.new_MetadataResource(), true) {
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
