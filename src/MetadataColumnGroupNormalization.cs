/*
 * Wraps one native column-group normalization record as a MetadataElement and exposes getters for
 * its id, type identifier, sequence, column label and system name. Each getter calls
 * libretsPINVOKE with this class's own swigCPtr and then rethrows any pending native exception.
 * The constructor hands the base class an upcast pointer while keeping the original pointer here.
 * Dispose frees this level first and then calls base.Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace librets {

public class MetadataColumnGroupNormalization : MetadataElement {
  /// <summary>
  /// Pointer typed for this class's native functions. The base class holds its own upcast copy.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by MetadataColumnGroupNormalization_SWIGUpcast, while
  /// this level stores the unconverted cPtr. cMemoryOwn reaches the inherited swigCMemOwn through
  /// the base constructor.
  /// </summary>
  internal MetadataColumnGroupNormalization(IntPtr cPtr, bool cMemoryOwn) : base(libretsPINVOKE.MetadataColumnGroupNormalization_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MetadataColumnGroupNormalization obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MetadataColumnGroupNormalization() {
    Dispose();
  }

  /// <summary>
  /// Deletes through this class's own delete function and clears swigCMemOwn before that call, so
  /// the flag is already false when base.Dispose runs. The handle check makes repeated calls do
  /// nothing here.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          libretsPINVOKE.delete_MetadataColumnGroupNormalization(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
		base.Dispose();
    }
  }

  /// <summary>
  /// Casts the native integer result to the MetadataType enum without checking its range.
  /// </summary>
  public override MetadataElement.MetadataType GetMetadataType() {
    MetadataElement.MetadataType ret = (MetadataElement.MetadataType)libretsPINVOKE.MetadataColumnGroupNormalization_GetMetadataType(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string GetId() {
    string ret = libretsPINVOKE.MetadataColumnGroupNormalization_GetId(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetTypeIdentifier() {
    string ret = libretsPINVOKE.MetadataColumnGroupNormalization_GetTypeIdentifier(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetSequence() {
    int ret = libretsPINVOKE.MetadataColumnGroupNormalization_GetSequence(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetColumnLabel() {
    string ret = libretsPINVOKE.MetadataColumnGroupNormalization_GetColumnLabel(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetSystemName() {
    string ret = libretsPINVOKE.MetadataColumnGroupNormalization_GetSystemName(swigCPtr);
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native record and owns it, so Dispose deletes it.
  /// </summary>
  public MetadataColumnGroupNormalization() : this(libretsPINVOKE.new_MetadataColumnGroupNormalization(), true) {
    if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
