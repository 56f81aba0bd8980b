/*
 * Exposes a native string vector to .NET as a read-only IEnumerable<string>. Count and the indexer
 * each make a native call and rethrow any exception it parked, and the enumerator is built from
 * those two alone.
 */
namespace librets {

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only view of a native vector of strings, such as column or field names.
/// </summary>
public class StringVector : IDisposable, IEnumerable<string> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal StringVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~StringVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          libretsPINVOKE.delete_StringVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int Count {
    get {
      int ret = libretsPINVOKE.StringVector_size(swigCPtr);
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public string this[int index] {
    get {
      string ret = libretsPINVOKE.StringVector_getitem(swigCPtr, index);
      if (libretsPINVOKE.SWIGPendingException.Pending) throw libretsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public IEnumerator<string> GetEnumerator() {
    // Count is read again before every step, so three entries cost four size calls and three
    // getitem calls; if the vector shrinks during the loop, the loop simply ends early.
    for (int i = 0; i < Count; i++)
      yield return this[i];
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

}

}
