/*
 * Wraps a native vector of calibration results so that managed code can index it and enumerate it.
 * Every read goes across P/Invoke: Count calls size(), the indexer calls getitem(), and the nested
 * enumerator uses both on each step, so the native vector stays the source of truth. The wrapper
 * holds the native pointer and an ownership flag, and only an owning wrapper deletes the native
 * vector when it is disposed or finalized. After each native call the pending-exception slot is
 * checked, and any error raised natively is rethrown.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class ICalibrationResultVector : global::System.Collections.Generic.IEnumerable<ICalibrationResultProxy> {
  /// <summary>
  /// The HandleRef ties this wrapper to the native pointer so the GC keeps the wrapper alive during
  /// a native call; Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector; it is cleared before the delete, so a
  /// second Dispose or the finalizer cannot free the vector again.
  /// </summary>
  protected bool swigCMemOwn;

  public ICalibrationResultVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICalibrationResultVector obj) {
    // A null wrapper maps to a zero pointer, which is what native calls receive for a missing
    // argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationResultVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationResultVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ICalibrationResultProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // The native size is unsigned and is narrowed to int here.
      return (int)size();
    }
  }

  global::System.Collections.Generic.IEnumerator<ICalibrationResultProxy> global::System.Collections.Generic.IEnumerable<ICalibrationResultProxy>.GetEnumerator() {
    return new ICalibrationResultVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new ICalibrationResultVectorEnumerator(this);
  }

  public ICalibrationResultVectorEnumerator GetEnumerator() {
    return new ICalibrationResultVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class ICalibrationResultVectorEnumerator : global::System.Collections.Generic.IEnumerator<ICalibrationResultProxy> {
    private ICalibrationResultVector collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Starts before the first element, so MoveNext must be called once before Current is valid.
    /// </summary>
    public ICalibrationResultVectorEnumerator(ICalibrationResultVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public ICalibrationResultProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (ICalibrationResultProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Count is read again on every move. Example: with Count 2, calls starting from index -1
      // move to 0 and then 1 and return true; the third call returns false and leaves the index at
      // 1.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        // Caches the element so that Current does not call native code again.
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.ICalibrationResultVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ICalibrationResultProxy getitem(int index) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationResultVector_getitem(swigCPtr, index);
    // The element is wrapped without ownership, so disposing it never deletes the vector's
    // element; a zero pointer yields null.
    ICalibrationResultProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationResultProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns and deletes on Dispose.
  /// </summary>
  public ICalibrationResultVector() : this(BrimetoSsiCommonPINVOKE.new_ICalibrationResultVector(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
