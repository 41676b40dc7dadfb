/*
 * Wraps a native vector of EncryptionTypeProxy values behind a read-only, enumerable .NET view.
 * Every read goes through size or getitem, which call into BrimetoSsiCommonPINVOKE and then
 * rethrow any exception the native side left pending. The wrapper holds the native pointer in a
 * HandleRef and frees it in Dispose only when it owns that memory, with the finalizer as a
 * fallback. The nested enumerator calls Count and the indexer on each step, so it reads live
 * native state rather than a snapshot.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Vector of EncryptionTypeProxy<br>
/// </summary>
/// 
/// <remarks>
/// This vector is a type-safe list used to hold encryption types<br>
/// </remarks>
///
public class EncryptionTypeVector : IEnumerable<EncryptionTypeProxy> {
  /// <summary>
  /// Native pointer; it is reset to zero by Dispose, so any later call passes a zero pointer to the
  /// native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector; wrappers built over memory owned
  /// elsewhere pass false and never free it.
  /// </summary>
  protected bool swigCMemOwn;

  public EncryptionTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the wrapper to the pointer so the wrapper is not collected while a native
    // call is still using it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(EncryptionTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~EncryptionTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before deleting, so a second Dispose, or the finalizer after an
        // explicit Dispose, cannot free the same memory twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_EncryptionTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The element at the given index.
  /// </summary>
  public EncryptionTypeProxy this[int index]  {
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

  IEnumerator<EncryptionTypeProxy> IEnumerable<EncryptionTypeProxy>.GetEnumerator() {
    return new EncryptionTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new EncryptionTypeVectorEnumerator(this);
  }

  /// <summary>
  /// Enumerator used to iterate the <see cref="EncryptionTypeProxy"/> values.
  /// </summary>
  public EncryptionTypeVectorEnumerator GetEnumerator() {
    return new EncryptionTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// <summary>
  /// Iterates the elements of an <see cref="EncryptionTypeVector"/>.
  /// </summary>
  public sealed class EncryptionTypeVectorEnumerator : System.Collections.Generic.IEnumerator<EncryptionTypeProxy> {
    private EncryptionTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Type-safe enumerator
    /// </summary>
    public EncryptionTypeVectorEnumerator(EncryptionTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    /// <summary>
    /// Type-safe iterator Current
    /// </summary>
    public EncryptionTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Count is read from the native side on every access, so this throws only if the vector
        // shrank below the index reached; after MoveNext returns false the index stays on the last
        // element.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (EncryptionTypeProxy)currentObject;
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
      int size = collectionRef.Count;
      // Example with three elements: indices 0, 1 and 2 succeed; on the fourth call 2+1 < 3 fails,
      // the index is left at 2 and false is returned.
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
    uint ret = BrimetoSsiCommonPINVOKE.EncryptionTypeVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EncryptionTypeProxy getitem(int index) {
    EncryptionTypeProxy ret = (EncryptionTypeProxy)BrimetoSsiCommonPINVOKE.EncryptionTypeVector_getitem(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EncryptionTypeVector() : this(BrimetoSsiCommonPINVOKE.new_EncryptionTypeVector(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
