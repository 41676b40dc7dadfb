/*
 * Wraps a native vector of CorrectionValueTypeProxy values as a read-only managed collection that
 * foreach can enumerate. Each instance carries the native handle and an ownership flag, and
 * Dispose deletes the native vector only when that flag is set. Count and the indexer both call
 * native code on every access, with no caching. The nested enumerator advances by index through
 * these two members, so it sees size changes made on the native side. A pending native exception
 * is rethrown after size, getitem and the parameterless constructor.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
    
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Collections.Generic;
    
public class CorrectionValueTypeVector : IEnumerable<CorrectionValueTypeProxy>, System.Collections.IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The cMemoryOwn value controls whether Dispose deletes the native vector; false suits a pointer
  /// owned by another object.
  /// </summary>
  public CorrectionValueTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new  HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CorrectionValueTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CorrectionValueTypeVector() {
    Dispose();
  }

  /// <summary>
  /// The lock plus clearing the flag and zeroing the handle mean the native delete happens at most
  /// once, even if the finalizer also runs.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_CorrectionValueTypeVector(swigCPtr);
        }
        swigCPtr = new  HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so an explicitly disposed vector is not
      // finalized again.
      GC.SuppressFinalize(this);
    }
  }

  public CorrectionValueTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // The unsigned native count is converted to int on each read.
      return (int)size();
    }
  }

  System.Collections.Generic.IEnumerator<CorrectionValueTypeProxy> System.Collections.Generic.IEnumerable<CorrectionValueTypeProxy>.GetEnumerator() {
    return new CorrectionValueTypeVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new CorrectionValueTypeVectorEnumerator(this);
  }

  public CorrectionValueTypeVectorEnumerator GetEnumerator() {
    return new CorrectionValueTypeVectorEnumerator(this);
  }

  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.CorrectionValueTypeVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CorrectionValueTypeProxy getitem(int index) {
    // There is no managed bounds check; the index is handed to native code and the result cast to
    // CorrectionValueTypeProxy.
    CorrectionValueTypeProxy ret = (CorrectionValueTypeProxy)BrimetoSsiCommonPINVOKE.CorrectionValueTypeVector_getitem(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns and will delete on Dispose.
  /// </summary>
  public CorrectionValueTypeVector() : this(BrimetoSsiCommonPINVOKE.new_CorrectionValueTypeVector(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class CorrectionValueTypeVectorEnumerator : System.Collections.Generic.IEnumerator<CorrectionValueTypeProxy>, System.IDisposable, System.Collections.IEnumerator {
    private CorrectionValueTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public CorrectionValueTypeVectorEnumerator(CorrectionValueTypeVector collection) {
      collectionRef = collection;
      // An index of -1 marks the enumerator as unstarted, so Current throws before the first
      // successful MoveNext.
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public CorrectionValueTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
		// This throws when the vector has shrunk below the current position, for example
		// currentIndex 0 with Count now 0. MoveNext alone never leaves currentIndex past the last
		// item.
		if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
		return (CorrectionValueTypeProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// The size is re-read every call, so enumeration ends at the native vector's current length.
    /// With Count 1, the first call moves to index 0. The second call returns false because 1 &lt;
    /// 1 fails.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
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

    /// <summary>
    /// Puts the enumerator back to the unstarted state without disposing the vector.
    /// </summary>
    public void Dispose()
    {
        currentIndex = -1;
        currentObject = null;
    }
  }
}

}
