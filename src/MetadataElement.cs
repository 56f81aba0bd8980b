namespace librets {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base of every metadata element wrapper. It keeps the pointer upcast to the native base, through
/// which GetId and GetMetadataType answer for the element's own kind.
/// </summary>
public class MetadataElement : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MetadataElement(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~MetadataElement() {
    Dispose();
  }

  /// <summary>
  /// Subclasses clear the ownership flag before calling this, so the native element is freed here
  /// only when a bare MetadataElement owns it.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          libretsPINVOKE.delete_MetadataElement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual string GetId() {
    string ret = libretsPINVOKE.MetadataElement_GetId(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual MetadataType GetMetadataType() {
    MetadataType ret = (MetadataType)libretsPINVOKE.MetadataElement_GetMetadataType(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public enum MetadataType {
    RESOURCE,
    SEARCH_HELP,
    LOOKUP,
    LOOKUP_TYPE,
    FOREIGN_KEY,
    FILTER_TYPE,
    COLUMN_GROUP,
    COLUMN_GROUP_CONTROL,
    COLUMN_GROUP_TABLE,
    COLUMN_GROUP_NORMALIZATION
  }

}

}
