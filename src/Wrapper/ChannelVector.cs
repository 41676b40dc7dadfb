/*
 * Presents a native vector of ChannelProxy values as a read-only, enumerable managed collection.
 * The wrapper holds a native handle and an ownership flag, and Dispose deletes the native vector
 * only when that flag is set. Count and the indexer call into native code on every access. The
 * nested enumerator walks indexes through them, so each successful MoveNext makes two native
 * calls. After size, getitem and the parameterless constructor, a pending native exception is
 * rethrown.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
    
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Collections.Generic;
    
public class ChannelVector : IEnumerable<ChannelProxy>, System.Collections.IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// When cMemoryOwn is true, this wrapper deletes the native vector on Dispose; when it is false,
  /// deletion is left to whoever else holds the pointer.
  /// </summary>
  public ChannelVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new  HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ChannelVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ChannelVector() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn and zeroing the handle under the lock makes repeated calls, including the
  /// finalizer's, skip the native delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ChannelVector(swigCPtr);
        }
        swigCPtr = new  HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so an explicitly disposed vector is not
      // finalized again.
      GC.SuppressFinalize(this);
    }
  }

  public ChannelProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // The unsigned native size is converted to int on every read and never cached, so it
      // reflects the vector's current length.
      return (int)size();
    }
  }

  System.Collections.Generic.IEnumerator<ChannelProxy> System.Collections.Generic.IEnumerable<ChannelProxy>.GetEnumerator() {
    return new ChannelVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ChannelVectorEnumerator(this);
  }

  public ChannelVectorEnumerator GetEnumerator() {
    return new ChannelVectorEnumerator(this);
  }

  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.ChannelVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ChannelProxy getitem(int index) {
    // No bounds check is made here; the index goes straight to the native call and the result is
    // cast to ChannelProxy.
    ChannelProxy ret = (ChannelProxy)BrimetoSsiCommonPINVOKE.ChannelVector_getitem(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an empty native vector and takes ownership of it by passing true.
  /// </summary>
  public ChannelVector() : this(BrimetoSsiCommonPINVOKE.new_ChannelVector(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class ChannelVectorEnumerator : System.Collections.Generic.IEnumerator<ChannelProxy>, System.IDisposable, System.Collections.IEnumerator {
    private ChannelVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public ChannelVectorEnumerator(ChannelVector collection) {
      collectionRef = collection;
      // An index of -1 marks "not started", so Current throws until MoveNext succeeds once.
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public ChannelProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
		// This throws when Count has dropped to currentIndex or below. For example, the item at
		// index 2 was fetched and the vector now holds 2 items. MoveNext itself never moves past
		// the last index.
		if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
		return (ChannelProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Count is re-read on each call, so a vector that grows or shrinks during enumeration changes
    /// where iteration stops. With Count 3, three calls move to indexes 0, 1 and 2. The fourth call
    /// returns false because 3 &lt; 3 fails, and currentIndex stays at 2.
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
    /// Only resets the position, the same as Reset; the vector itself is not disposed.
    /// </summary>
    public void Dispose()
    {
        currentIndex = -1;
        currentObject = null;
    }
  }
}

}
