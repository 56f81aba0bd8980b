/*
 * Ties a native filter type to a .NET object whose lifetime decides when the native object is
 * deleted. Ownership comes from the constructor used, and Dispose under a lock deletes only an
 * owned object, at most once.
 */
namespace librets {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native filter type. Its type and id come from the base MetadataElement.
/// </summary>
public class MetadataFilterType : MetadataElement {
  private HandleRef swigCPtr;

  internal MetadataFilterType(IntPtr cPtr, bool cMemoryOwn) : base(libretsPINVOKE.MetadataFilterType_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MetadataFilterType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MetadataFilterType() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          libretsPINVOKE.delete_MetadataFilterType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// If creating the native object raised an error, the pending exception is thrown only after the
  /// object has already been built.
  /// </summary>
  public MetadataFilterType() : this(libretsPINVOKE.new_MetadataFilterType(), true) {
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
