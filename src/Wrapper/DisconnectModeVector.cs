namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Vector of DisconnectModeProxy<br>
/// </summary>
/// 
/// <remarks>
/// This vector is a type-safe list used to hold mode type about the state in which a disconnect request was made<br>
/// </remarks>
///
public class DisconnectModeVector : IEnumerable<DisconnectModeProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a native vector created elsewhere. When cMemoryOwn is true, Dispose deletes it. When
  /// false, this wrapper only borrows it and never frees it.
  /// </summary>
  public DisconnectModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
  /// method throwing.
  /// </summary>
  public static HandleRef getCPtr(DisconnectModeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DisconnectModeVector() {
    Dispose();
  }

  /// <summary>
  /// Reached both from the finalizer and from callers. The lock and the ownership flag, cleared
  /// before deleting, keep the native delete to a single call. The handle is zeroed even for
  /// borrowed memory, so later calls pass a null pointer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_DisconnectModeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every path, so after an explicit Dispose the finalizer does not repeat the work.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The element at the given index.
  /// </summary>
  public DisconnectModeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  /// <summary>
  /// The number of elements
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

  IEnumerator<DisconnectModeProxy> IEnumerable<DisconnectModeProxy>.GetEnumerator() {
    return new DisconnectModeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new DisconnectModeVectorEnumerator(this);
  }

  /// <summary>
  /// Enumerator used to iterate the <see cref="DisconnectModeProxy"/> values.
  /// </summary>
  public DisconnectModeVectorEnumerator GetEnumerator() {
    return new DisconnectModeVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// <summary>
  /// Iterates the elements of a <see cref="DisconnectModeVector"/>.
  /// </summary>
  public sealed class DisconnectModeVectorEnumerator : System.Collections.Generic.IEnumerator<DisconnectModeProxy> {
    private DisconnectModeVector collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Type-safe enumerator
    /// </summary>
    public DisconnectModeVectorEnumerator(DisconnectModeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    /// <summary>
    /// Type-safe iterator Current
    /// </summary>
    public DisconnectModeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Count is asked from the native side on each read, so the limit follows the vector's
        // current size rather than a snapshot.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (DisconnectModeProxy)currentObject;
      }
    }

    /// <summary>
    /// Type-unsafe IEnumerator.Current
    /// </summary>
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Type-safe iterator MoveNext
    /// </summary>
    public bool MoveNext() {
      // The size is re-read on each step and nothing checks for modification. Elements appended
      // during a loop are visited, and a shrink ends the loop early.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    /// <summary>
    /// Type-safe IEnumerator.Reset
    /// </summary>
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
    uint ret = BrimetoSsiCommonPINVOKE.DisconnectModeVector_size(swigCPtr);
    // Any exception left pending by the native call is rethrown here, so a failed call never
    // returns a size.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DisconnectModeProxy getitem(int index) {
    DisconnectModeProxy ret = (DisconnectModeProxy)BrimetoSsiCommonPINVOKE.DisconnectModeVector_getitem(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Starts with a new, empty native vector that this wrapper owns.
  /// </summary>
  public DisconnectModeVector() : this(BrimetoSsiCommonPINVOKE.new_DisconnectModeVector(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
