/*
 * Wraps a native vector of subscription types, reached through a handle, as an indexed and
 * enumerable collection. Count and the indexer each call into native code and rethrow any
 * exception the native side left pending. The nested enumerator walks indices from -1 upward and
 * reads Count again on every step. It holds only a reference to the collection, so the collection
 * must not be disposed while enumeration runs.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

using System;
using System.Collections.Generic;
using System.Collections;


public class SubscriptionTypeVector : IEnumerable<SubscriptionTypeProxy>, IEnumerable {
  /// <summary>
  /// Pairing the native pointer with this object keeps the wrapper reachable during each native
  /// call. Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must free the native vector. The parameterless constructor sets it, and
  /// wrappers built from an existing pointer take the caller's choice.
  /// </summary>
  protected bool swigCMemOwn;

  public SubscriptionTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriptionTypeVector obj) {
    // A null wrapper maps to a zero handle so it can still be passed to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SubscriptionTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    // Clearing the ownership flag before deleting means a second Dispose call cannot free the
    // native vector again.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_SubscriptionTypeVector(swigCPtr);
        }
        // A zero handle marks the wrapper as disposed even when it never owned the memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SubscriptionTypeProxy this[int index]  {
    get => getitem(index);
  }

  public int Count {
    get {
      // The native size is unsigned, so a size above int.MaxValue would turn negative in this
      // cast.
      return (int)size();
    }
  }

  IEnumerator<SubscriptionTypeProxy> IEnumerable<SubscriptionTypeProxy>.GetEnumerator() {
    return new SubscriptionTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new SubscriptionTypeVectorEnumerator(this);
  }

  public SubscriptionTypeVectorEnumerator GetEnumerator() {
    return new SubscriptionTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class SubscriptionTypeVectorEnumerator : IEnumerator<SubscriptionTypeProxy>, System.IDisposable, IEnumerator
   {
    private SubscriptionTypeVector collectionRef;
    private int currentIndex;
    private Object currentObject;

    public SubscriptionTypeVectorEnumerator(SubscriptionTypeVector collection) {
      collectionRef = collection;
      // An index of -1 means before the first element, so MoveNext must run before Current is
      // read.
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public SubscriptionTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // MoveNext never advances past the last index, so this fires only if the collection
        // shrank, for example Count dropping from 3 to 1 while currentIndex is 2.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (SubscriptionTypeProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    Object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Count is read again on each step, so items added or removed during enumeration are seen.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        // The element is fetched from native code once and cached, so reading Current repeatedly
        // makes no further native call.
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
    uint ret = BrimetoSsiCommonPINVOKE.SubscriptionTypeVector_size(swigCPtr);
    // Errors raised on the native side are recorded as pending and rethrown here, and every native
    // call in this class is followed by the same check.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SubscriptionTypeProxy getitem(int index) {
    int ret = BrimetoSsiCommonPINVOKE.SubscriptionTypeVector_getitem(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return (SubscriptionTypeProxy)ret;
  }

  /// <summary>
  /// Allocates a new native vector that this wrapper owns, so Dispose deletes it.
  /// </summary>
  public SubscriptionTypeVector() : this(BrimetoSsiCommonPINVOKE.new_SubscriptionTypeVector(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
