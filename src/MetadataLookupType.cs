/*
 * Wraps a native lookup type metadata object in a MetadataElement subclass whose getters read
 * string values and the metadata type from the held handle, rethrowing any exception the native
 * call left pending. Ownership follows the cMemoryOwn flag passed at construction: Dispose deletes
 * the native object only when it is owned, then zeroes its handle and lets the base class release
 * the upcast handle it holds.
 */
namespace librets {

using System;
using System.Runtime.InteropServices;

public class MetadataLookupType : MetadataElement {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer and this class keeps the original one for its own
  /// native calls.
  /// </summary>
  internal MetadataLookupType(IntPtr cPtr, bool cMemoryOwn) : base(libretsPINVOKE.MetadataLookupType_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MetadataLookupType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MetadataLookupType() {
    Dispose();
  }

  /// <summary>
  /// Clearing the flag and zeroing the handle first keeps a second Dispose, such as the
  /// finalizer's, from deleting the native object twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          libretsPINVOKE.delete_MetadataLookupType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override string GetId() {
    string ret = libretsPINVOKE.MetadataLookupType_GetId(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetValue() {
    string ret = libretsPINVOKE.MetadataLookupType_GetValue(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetLongValue() {
    string ret = libretsPINVOKE.MetadataLookupType_GetLongValue(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetShortValue() {
    string ret = libretsPINVOKE.MetadataLookupType_GetShortValue(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override MetadataElement.MetadataType GetMetadataType() {
    // The native result is cast to MetadataElement.MetadataType without a range check, so a native
    // value the enum does not name becomes an unnamed enum value.
    MetadataElement.MetadataType ret = (MetadataElement.MetadataType)libretsPINVOKE.MetadataLookupType_GetMetadataType(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MetadataLookupType() : this(libretsPINVOKE.new_MetadataLookupType(), true) {
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
