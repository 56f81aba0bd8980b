/*
 * Holds a native column group control for .NET code. The public constructor creates and owns the
 * native object, the internal one adopts an existing pointer with the ownership it is given, and
 * Dispose or the finalizer deletes the object only if owned.
 */
namespace librets {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native column group control. Its type and id come from the base MetadataElement.
/// </summary>
public class MetadataColumnGroupControl : MetadataElement {
  private HandleRef swigCPtr;

  internal MetadataColumnGroupControl(IntPtr cPtr, bool cMemoryOwn) : base(libretsPINVOKE.MetadataColumnGroupControl_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MetadataColumnGroupControl obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MetadataColumnGroupControl() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the native delete, so any later Dispose call sees it false
        // and deletes nothing; the handle is zeroed and base.Dispose runs on every call
        // regardless.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          libretsPINVOKE.delete_MetadataColumnGroupControl(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public MetadataColumnGroupControl() : this(libretsPINVOKE.new_MetadataColumnGroupControl(), true) {
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
