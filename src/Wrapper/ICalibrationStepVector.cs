/*
 * Exposes a native vector of calibration steps as a read-only managed enumerable. Count and the
 * indexer each call the native size and getitem entry points. The nested enumerator walks indices
 * from 0 to Count-1, reads Count again on every MoveNext, and fetches each element through the
 * indexer. Elements come back as non-owning wrappers, so disposing one never deletes native
 * memory. Whether the vector itself is deleted depends on the ownership flag given at
 * construction.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ICalibrationStepVector : global::System.Collections.Generic.IEnumerable<ICalibrationStepProxy>
, System.Collections.IEnumerable
 {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native vector on Dispose. It is cleared once the
  /// vector has been deleted.
  /// </summary>
  protected bool swigCMemOwn;

  public ICalibrationStepVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICalibrationStepVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationStepVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationStepVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

    public ICalibrationStepProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  System.Collections.Generic.IEnumerator<ICalibrationStepProxy> global::System.Collections.Generic.IEnumerable<ICalibrationStepProxy>.GetEnumerator() {
    return new ICalibrationStepVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ICalibrationStepVectorEnumerator(this);
  }

  public ICalibrationStepVectorEnumerator GetEnumerator() {
    return new ICalibrationStepVectorEnumerator(this);
  }

  public sealed class ICalibrationStepVectorEnumerator : global::System.Collections.Generic.IEnumerator<ICalibrationStepProxy>
  , System.Collections.IEnumerator
   {
    private ICalibrationStepVector collectionRef;
    /// <summary>
    /// -1 means before the first element, and Current throws while it has this value.
    /// </summary>
    private int currentIndex;
    private object currentObject;
    public ICalibrationStepVectorEnumerator(ICalibrationStepVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    public ICalibrationStepProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");

        // Count is read again here, so this throws only if the vector shrank after the last
        // MoveNext. For example, at index 2 a vector cut down to 2 elements gives 2 > 1 and
        // throws.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");

        return (ICalibrationStepProxy)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // With size 2, the index goes -1→0 and 0→1, then 1→2 fails. The index stays at 1, so Current
      // keeps returning the last element.
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        // The element is cached so that Current never calls into native code.
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    /// <summary>
    /// This only resets the position. It does not dispose the vector or the cached element.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.ICalibrationStepVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ICalibrationStepProxy getitem(int index) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationStepVector_getitem(swigCPtr, index);
    // A zero native pointer becomes null. Any other pointer becomes a non-owning wrapper.
    ICalibrationStepProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationStepProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a new native vector that this wrapper owns. The pending-exception check runs after
  /// the chained constructor has stored the pointer.
  /// </summary>
  public ICalibrationStepVector() : this(BrimetoSsiCommonPINVOKE.new_ICalibrationStepVector(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
