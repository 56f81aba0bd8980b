/*
 * Wraps a native lookup metadata object in a managed MetadataElement subclass. Each getter passes
 * the held handle to a libretsPINVOKE entry point and rethrows any exception the native call left
 * pending before returning the value. The wrapper frees the native object only when it owns it,
 * through Dispose or the finalizer, and then lets the base class release its own handle.
 */
namespace librets {

using System;
using System.Runtime.InteropServices;

public class MetadataLookup : MetadataElement {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer and this class keeps the original one, so both levels
  /// hold a handle to the same native object; cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  internal MetadataLookup(IntPtr cPtr, bool cMemoryOwn) : base(libretsPINVOKE.MetadataLookup_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MetadataLookup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MetadataLookup() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object at most once. The ownership flag, inherited from MetadataElement, is
  /// cleared before the delete call and the handle is zeroed afterwards, so a second call from the
  /// finalizer or user code skips both steps.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          libretsPINVOKE.delete_MetadataLookup(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override string GetId() {
    string ret = libretsPINVOKE.MetadataLookup_GetId(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetLookupName() {
    string ret = libretsPINVOKE.MetadataLookup_GetLookupName(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetVisibleName() {
    string ret = libretsPINVOKE.MetadataLookup_GetVisibleName(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetVersion() {
    string ret = libretsPINVOKE.MetadataLookup_GetVersion(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetDate() {
    string ret = libretsPINVOKE.MetadataLookup_GetDate(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native integer is cast straight to MetadataElement.MetadataType with no range check, so a
  /// value the enum does not name passes through unchanged.
  /// </summary>
  public override MetadataElement.MetadataType GetMetadataType() {
    MetadataElement.MetadataType ret = (MetadataElement.MetadataType)libretsPINVOKE.MetadataLookup_GetMetadataType(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetFilterID() {
    string ret = libretsPINVOKE.MetadataLookup_GetFilterID(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetNotShownByDefault() {
    bool ret = libretsPINVOKE.MetadataLookup_GetNotShownByDefault(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The public constructor owns the native object it creates, so disposing it frees that object.
  /// </summary>
  public MetadataLookup() : this(libretsPINVOKE.new_MetadataLookup(), true) {
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
