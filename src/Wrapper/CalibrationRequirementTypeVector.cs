namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
    
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Collections.Generic;
    
/// <summary>
/// Read-only view of a native list of calibration requirement types. It deletes the native list
/// only when constructed with cMemoryOwn set.
/// </summary>
public class CalibrationRequirementTypeVector : IEnumerable<CalibrationRequirementTypeProxy>, System.Collections.IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public CalibrationRequirementTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties this wrapper's lifetime to each native call, so the list cannot be finalized
    // while a call is using it.
    swigCPtr = new  HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CalibrationRequirementTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CalibrationRequirementTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    // Serialises Dispose calls. Because the owner flag is cleared before the delete, a second call
    // cannot delete the list again.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_CalibrationRequirementTypeVector(swigCPtr);
        }
        swigCPtr = new  HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CalibrationRequirementTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // The unsigned native size is cast to int. Any count above int.MaxValue would read as
      // negative.
      return (int)size();
    }
  }

  System.Collections.Generic.IEnumerator<CalibrationRequirementTypeProxy> System.Collections.Generic.IEnumerable<CalibrationRequirementTypeProxy>.GetEnumerator() {
    return new CalibrationRequirementTypeVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new CalibrationRequirementTypeVectorEnumerator(this);
  }

  public CalibrationRequirementTypeVectorEnumerator GetEnumerator() {
    return new CalibrationRequirementTypeVectorEnumerator(this);
  }

  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.CalibrationRequirementTypeVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CalibrationRequirementTypeProxy getitem(int index) {
    CalibrationRequirementTypeProxy ret = (CalibrationRequirementTypeProxy)BrimetoSsiCommonPINVOKE.CalibrationRequirementTypeVector_getitem(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CalibrationRequirementTypeVector() : this(BrimetoSsiCommonPINVOKE.new_CalibrationRequirementTypeVector(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class CalibrationRequirementTypeVectorEnumerator : System.Collections.Generic.IEnumerator<CalibrationRequirementTypeProxy>, System.IDisposable, System.Collections.IEnumerator {
    private CalibrationRequirementTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public CalibrationRequirementTypeVectorEnumerator(CalibrationRequirementTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public CalibrationRequirementTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
		// After MoveNext returns false the index remains on the last element. This throws only if
		// the vector shrank below that index.
		if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
		return (CalibrationRequirementTypeProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Count is read again each time. On an empty vector this returns false on the first call,
      // and Current then throws "not started".
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      } 
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    public void Dispose()
    {
        // Only the position is reset. The enumerated vector is not disposed.
        currentIndex = -1;
        currentObject = null;
    }
  }
}

}
