/*
 * Exposes a native vector of ConnectionParameterTypeProxy values as a read-only managed sequence
 * usable in foreach and LINQ. The wrapper stores a native handle plus a flag saying whether it
 * owns the native vector, and Dispose deletes that vector only when the flag is set. Count and the
 * indexer each go to native code on every access. The nested enumerator steps through indexes
 * using both of them, so each advance asks the native side for the current size and then the item.
 * A pending native exception is rethrown after size, getitem and the parameterless constructor.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
    
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Collections.Generic;
    
public class ConnectionParameterTypeVector : IEnumerable<ConnectionParameterTypeProxy>, System.Collections.IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The cMemoryOwn argument decides whether Dispose later deletes the native vector; pass false
  /// for a pointer owned elsewhere.
  /// </summary>
  public ConnectionParameterTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new  HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConnectionParameterTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ConnectionParameterTypeVector() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared and the handle zeroed inside the lock, so a second Dispose or the
  /// finalizer finds nothing left to delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ConnectionParameterTypeVector(swigCPtr);
        }
        swigCPtr = new  HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so an explicitly disposed vector is not
      // finalized again.
      GC.SuppressFinalize(this);
    }
  }

  public ConnectionParameterTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // The unsigned native size is converted to int on every read and never cached, so it follows
      // changes to the native vector.
      return (int)size();
    }
  }

  System.Collections.Generic.IEnumerator<ConnectionParameterTypeProxy> System.Collections.Generic.IEnumerable<ConnectionParameterTypeProxy>.GetEnumerator() {
    return new ConnectionParameterTypeVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ConnectionParameterTypeVectorEnumerator(this);
  }

  public ConnectionParameterTypeVectorEnumerator GetEnumerator() {
    return new ConnectionParameterTypeVectorEnumerator(this);
  }

  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.ConnectionParameterTypeVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index is not range-checked here; it is passed directly to native code and the result is
  /// cast to ConnectionParameterTypeProxy.
  /// </summary>
  public ConnectionParameterTypeProxy getitem(int index) {
    ConnectionParameterTypeProxy ret = (ConnectionParameterTypeProxy)BrimetoSsiCommonPINVOKE.ConnectionParameterTypeVector_getitem(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an empty native vector owned by this wrapper.
  /// </summary>
  public ConnectionParameterTypeVector() : this(BrimetoSsiCommonPINVOKE.new_ConnectionParameterTypeVector(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class ConnectionParameterTypeVectorEnumerator : System.Collections.Generic.IEnumerator<ConnectionParameterTypeProxy>, System.IDisposable, System.Collections.IEnumerator {
    private ConnectionParameterTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public ConnectionParameterTypeVectorEnumerator(ConnectionParameterTypeVector collection) {
      collectionRef = collection;
      // The -1 start index makes Current throw "Enumeration not started" until the first
      // successful MoveNext.
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public ConnectionParameterTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
		// This fires only when the vector has shrunk so that currentIndex is now past the last
		// index. For example, index 1 was reached and Count has fallen to 1. A normal end of
		// iteration leaves currentIndex on the last item.
		if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
		return (ConnectionParameterTypeProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// The size is fetched fresh each time, so the end point follows the native vector's current
    /// length. With Count 2, calls reach indexes 0 and 1. The third call returns false since 2 &lt;
    /// 2 fails.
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
    /// Returns the enumerator to its unstarted state and leaves the vector untouched.
    /// </summary>
    public void Dispose()
    {
        currentIndex = -1;
        currentObject = null;
    }
  }
}

}
