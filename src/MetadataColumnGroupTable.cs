/*
 * Keeps a native column group table alive behind a .NET object and releases it on Dispose or
 * finalization, but only when this wrapper was created as its owner.
 */
namespace librets {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native column group table. Its type and id come from the base MetadataElement.
/// </summary>
public class MetadataColumnGroupTable : MetadataElement {
  private HandleRef swigCPtr;

  internal MetadataColumnGroupTable(IntPtr cPtr, bool cMemoryOwn) : base(libretsPINVOKE.MetadataColumnGroupTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero HandleRef instead of throwing, so null can be handed to any
  /// native call that expects a table handle.
  /// </summary>
  internal static HandleRef getCPtr(MetadataColumnGroupTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MetadataColumnGroupTable() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          libretsPINVOKE.delete_MetadataColumnGroupTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Passing true makes this wrapper the owner, so a table made here is the one that Dispose
  /// deletes.
  /// </summary>
  public MetadataColumnGroupTable() : this(libretsPINVOKE.new_MetadataColumnGroupTable(), true) {
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
