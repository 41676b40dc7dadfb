/*
 * Makes a native vector of CountryCodeProxy values available to managed code as a read-only,
 * enumerable collection. Each wrapper keeps the native handle with an ownership flag, and Dispose
 * deletes the native vector only when it owns it. Count and the indexer make a native call on
 * every access. The nested enumerator advances by index using both members, so it tracks size
 * changes as it goes. A pending native exception is rethrown after size, getitem and the
 * parameterless constructor.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
    
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Collections.Generic;
    
public class CountryCodeVector : IEnumerable<CountryCodeProxy>, System.Collections.IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Passing true makes this wrapper delete the native vector on Dispose; passing false leaves the
  /// native vector alive afterwards.
  /// </summary>
  public CountryCodeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new  HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CountryCodeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CountryCodeVector() {
    Dispose();
  }

  /// <summary>
  /// Clearing the flag and zeroing the handle inside the lock makes later calls, including the
  /// finalizer's, skip delete_CountryCodeVector.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_CountryCodeVector(swigCPtr);
        }
        swigCPtr = new  HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so an explicitly disposed vector is not
      // finalized again.
      GC.SuppressFinalize(this);
    }
  }

  public CountryCodeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // Converts the unsigned native size to int on every read; nothing is cached.
      return (int)size();
    }
  }

  System.Collections.Generic.IEnumerator<CountryCodeProxy> System.Collections.Generic.IEnumerable<CountryCodeProxy>.GetEnumerator() {
    return new CountryCodeVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new CountryCodeVectorEnumerator(this);
  }

  public CountryCodeVectorEnumerator GetEnumerator() {
    return new CountryCodeVectorEnumerator(this);
  }

  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.CountryCodeVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CountryCodeProxy getitem(int index) {
    // The index is passed to native code without a managed range check, and the result is cast to
    // CountryCodeProxy.
    CountryCodeProxy ret = (CountryCodeProxy)BrimetoSsiCommonPINVOKE.CountryCodeVector_getitem(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an empty native vector owned by this wrapper.
  /// </summary>
  public CountryCodeVector() : this(BrimetoSsiCommonPINVOKE.new_CountryCodeVector(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class CountryCodeVectorEnumerator : System.Collections.Generic.IEnumerator<CountryCodeProxy>, System.IDisposable, System.Collections.IEnumerator {
    private CountryCodeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public CountryCodeVectorEnumerator(CountryCodeVector collection) {
      collectionRef = collection;
      // Starting before the first item at -1 makes Current throw until MoveNext succeeds.
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public CountryCodeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
		// This fires only when Count has fallen to currentIndex or below, for example index 5 was
		// read and the vector now holds 5 items.
		if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
		return (CountryCodeProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Count is queried afresh on each call, so the stopping point follows the native vector's
    /// current length. With Count 2, calls reach indexes 0 and 1. The third call returns false
    /// since 2 &lt; 2 fails, and currentIndex stays at 1.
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
    /// Same effect as Reset; the vector is left undisposed.
    /// </summary>
    public void Dispose()
    {
        currentIndex = -1;
        currentObject = null;
    }
  }
}

}
