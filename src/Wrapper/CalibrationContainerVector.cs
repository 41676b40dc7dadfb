/*
 * Gives managed code a read-only, indexable view of a native vector of calibration containers.
 * Each index, count and enumeration step calls through BrimetoSsiCommonPINVOKE, then rethrows any
 * exception the native side left pending. The native handle sits in a HandleRef, and the vector is
 * deleted only by a wrapper built as its owner; the finalizer and Dispose share that path. The
 * nested enumerator fetches items one at a time through the indexer, so it sees the vector as it
 * stands at each step.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Indexable list of the calibrations a sensor supports, backed by a native vector. Count asks the
/// native side on every read.
/// </summary>
public class CalibrationContainerVector : global::System.Collections.Generic.IEnumerable<ICalibrationContainerProxy>
, System.Collections.IEnumerable
 {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector; Dispose clears it before deleting, so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public CalibrationContainerVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CalibrationContainerVector obj) {
    // A null wrapper turns into a zero handle for the native call.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CalibrationContainerVector() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance keeps two Dispose calls from both reaching the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_CalibrationContainerVector(swigCPtr);
        }
        // With the handle zeroed, later Dispose calls skip the native side entirely.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

    public ICalibrationContainerProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  System.Collections.Generic.IEnumerator<ICalibrationContainerProxy> global::System.Collections.Generic.IEnumerable<ICalibrationContainerProxy>.GetEnumerator() {
    return new CalibrationContainerVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new CalibrationContainerVectorEnumerator(this);
  }

  public CalibrationContainerVectorEnumerator GetEnumerator() {
    return new CalibrationContainerVectorEnumerator(this);
  }

  public sealed class CalibrationContainerVectorEnumerator : global::System.Collections.Generic.IEnumerator<ICalibrationContainerProxy>
  , System.Collections.IEnumerator
   {
    private CalibrationContainerVector collectionRef;
    private int currentIndex;
    private object currentObject;
    public CalibrationContainerVectorEnumerator(CalibrationContainerVector collection) {
      collectionRef = collection;
      // Index -1 means "before the first element", so MoveNext must run before Current is read.
      currentIndex = -1;
      currentObject = null;
    }

    public ICalibrationContainerProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");

        // Count is read again here, so if the native vector shrinks after MoveNext, Current
        // throws: with 3 items at index 2, a shrink to 2 gives 2 > 1.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");

        return (ICalibrationContainerProxy)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Count is fetched on every step and there is no size check, so items added during
      // enumeration are visited; an empty vector gives -1+1 < 0, false at once.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        // Each step builds a fresh wrapper through getitem.
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    /// <summary>
    /// Frees nothing native; it only returns to the not-started state, as Reset does.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.CalibrationContainerVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ICalibrationContainerProxy getitem(int index) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.CalibrationContainerVector_getitem(swigCPtr, index);
    // A zero native pointer becomes null, so enumeration can yield null entries. Non-null items
    // are wrappers that do not own the calibration.
    ICalibrationContainerProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationContainerProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns and deletes.
  /// </summary>
  public CalibrationContainerVector() : this(BrimetoSsiCommonPINVOKE.new_CalibrationContainerVector(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
