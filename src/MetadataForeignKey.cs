/*
 * Exposes one native foreign-key metadata record to .NET as a MetadataElement, reading each field
 * through a libretsPINVOKE call on the stored pointer. Every getter makes one native call,
 * rethrows any error the native side left pending, and then returns the value unchanged. Dispose
 * deletes the native object only when this wrapper owns it, and then runs the base class cleanup.
 */
using System;
using System.Runtime.InteropServices;

namespace librets {

public class MetadataForeignKey : MetadataElement {
  /// <summary>
  /// Pointer to the native record as this class uses it. The base class receives a separately
  /// upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by the upcast call, along with the same ownership flag.
  /// This class stores the original pointer for its own getters.
  /// </summary>
  internal MetadataForeignKey(IntPtr cPtr, bool cMemoryOwn) : base(libretsPINVOKE.MetadataForeignKey_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null key maps to a zero handle, which the list wrappers pass on to native calls.
  /// </summary>
  internal static HandleRef getCPtr(MetadataForeignKey obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MetadataForeignKey() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn comes from the base class. Clearing it before the delete means base.Dispose runs
  /// with ownership already false. base.Dispose runs inside the lock, after this class has zeroed
  /// its own handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          libretsPINVOKE.delete_MetadataForeignKey(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Every getter here follows the same pattern: make the native call, throw any pending native
  /// error, then return the string.
  /// </summary>
  public string GetID() {
    string ret = libretsPINVOKE.MetadataForeignKey_GetID(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetForeignKeyID() {
    string ret = libretsPINVOKE.MetadataForeignKey_GetForeignKeyID(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetParentResourceID() {
    string ret = libretsPINVOKE.MetadataForeignKey_GetParentResourceID(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetParentClassID() {
    string ret = libretsPINVOKE.MetadataForeignKey_GetParentClassID(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetParentSystemName() {
    string ret = libretsPINVOKE.MetadataForeignKey_GetParentSystemName(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetChildResourceID() {
    string ret = libretsPINVOKE.MetadataForeignKey_GetChildResourceID(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetChildClassID() {
    string ret = libretsPINVOKE.MetadataForeignKey_GetChildClassID(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetChildSystemName() {
    string ret = libretsPINVOKE.MetadataForeignKey_GetChildSystemName(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetConditionalParentField() {
    string ret = libretsPINVOKE.MetadataForeignKey_GetConditionalParentField(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetConditionalParentValue() {
    string ret = libretsPINVOKE.MetadataForeignKey_GetConditionalParentValue(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override MetadataElement.MetadataType GetMetadataType() {
    // The native integer result is cast straight to MetadataElement.MetadataType.
    MetadataElement.MetadataType ret = (MetadataElement.MetadataType)libretsPINVOKE.MetadataForeignKey_GetMetadataType(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native flag as a bool, with one native call on each read.
  /// </summary>
  public bool GetOneToManyFlag() {
    bool ret = libretsPINVOKE.MetadataForeignKey_GetOneToManyFlag(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native record owned by this wrapper, so Dispose or the finalizer deletes it.
  /// </summary>
  public MetadataForeignKey() : this(libretsPINVOKE.new_MetadataForeignKey(), true) {
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
