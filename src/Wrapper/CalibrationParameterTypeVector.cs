namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
    
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Collections.Generic;
    
/// <summary>
/// Read-only view of a native list of calibration parameter types. It deletes the native list only
/// when constructed with cMemoryOwn set.
/// </summary>
public class CalibrationParameterTypeVector : IEnumerable<CalibrationParameterTypeProxy>, System.Collections.IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public CalibrationParameterTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties this wrapper's lifetime to each native call, so the list cannot be finalized
    // while a call is using it.
    swigCPtr = new  HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CalibrationParameterTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CalibrationParameterTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    // Serialises Dispose calls. Because the owner flag is cleared before the delete, a second call
    // cannot delete the list again.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_CalibrationParameterTypeVector(swigCPtr);
        }
        swigCPtr = new  HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public CalibrationParameterTypeProxy this[int index]  {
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

  System.Collections.Generic.IEnumerator<CalibrationParameterTypeProxy> System.Collections.Generic.IEnumerable<CalibrationParameterTypeProxy>.GetEnumerator() {
    return new CalibrationParameterTypeVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new CalibrationParameterTypeVectorEnumerator(this);
  }

  public CalibrationParameterTypeVectorEnumerator GetEnumerator() {
    return new CalibrationParameterTypeVectorEnumerator(this);
  }

  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.CalibrationParameterTypeVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CalibrationParameterTypeProxy getitem(int index) {
    CalibrationParameterTypeProxy ret = (CalibrationParameterTypeProxy)BrimetoSsiCommonPINVOKE.CalibrationParameterTypeVector_getitem(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CalibrationParameterTypeVector() : this(BrimetoSsiCommonPINVOKE.new_CalibrationParameterTypeVector(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class CalibrationParameterTypeVectorEnumerator : System.Collections.Generic.IEnumerator<CalibrationParameterTypeProxy>, System.IDisposable, System.Collections.IEnumerator {
    private CalibrationParameterTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public CalibrationParameterTypeVectorEnumerator(CalibrationParameterTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public CalibrationParameterTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
		// After MoveNext returns false the index remains on the last element. This throws only if
		// the vector shrank below that index.
		if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
		return (CalibrationParameterTypeProxy)currentObject;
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
