/*
 * Gives .NET code a disposable handle to a native column group. The public constructor creates the
 * native object and owns it, getCPtr passes its pointer to native calls, and Dispose or the
 * finalizer deletes it at most once.
 */
namespace librets {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native column group. Its type and id come from the base MetadataElement.
/// </summary>
public class MetadataColumnGroup : MetadataElement {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after MetadataColumnGroup_SWIGUpcast, while swigCPtr keeps the
  /// unconverted one, so the base and this class each hold a pointer for their own native calls.
  /// </summary>
  internal MetadataColumnGroup(IntPtr cPtr, bool cMemoryOwn) : base(libretsPINVOKE.MetadataColumnGroup_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MetadataColumnGroup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MetadataColumnGroup() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          libretsPINVOKE.delete_MetadataColumnGroup(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public MetadataColumnGroup() : this(libretsPINVOKE.new_MetadataColumnGroup(), true) {
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
