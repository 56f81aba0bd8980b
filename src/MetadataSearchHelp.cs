/*
 * Wraps a native search-help record, exposing its ID, value and metadata type through
 * libretsPINVOKE calls. After each call, an exception left pending by the native side is thrown
 * here. Dispose deletes the native object only when this wrapper owns it.
 */
namespace librets {

using System;
using System.Runtime.InteropServices;

public class MetadataSearchHelp : MetadataElement {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by MetadataSearchHelp_SWIGUpcast, while this
  /// class keeps the raw cPtr for its own calls. cMemoryOwn goes to the base as the ownership flag.
  /// </summary>
  internal MetadataSearchHelp(IntPtr cPtr, bool cMemoryOwn) : base(libretsPINVOKE.MetadataSearchHelp_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MetadataSearchHelp obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MetadataSearchHelp() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock and acts only once. Ownership is cleared before delete_MetadataSearchHelp
  /// and the handle is then zeroed, so a later call from the finalizer deletes nothing.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          libretsPINVOKE.delete_MetadataSearchHelp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override string GetId() {
    string ret = libretsPINVOKE.MetadataSearchHelp_GetId(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetSearchHelpID() {
    string ret = libretsPINVOKE.MetadataSearchHelp_GetSearchHelpID(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetValue() {
    string ret = libretsPINVOKE.MetadataSearchHelp_GetValue(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override MetadataType GetMetadataType() {
    MetadataType ret = (MetadataType)libretsPINVOKE.MetadataSearchHelp_GetMetadataType(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MetadataSearchHelp() : this(libretsPINVOKE.new_MetadataSearchHelp(), true) {
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
