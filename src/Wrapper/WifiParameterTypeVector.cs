/*
 * Exposes a native vector of WifiParameterTypeProxy values as a read-only enumerable with an
 * indexer and Count. It manages its native handle like VectorDouble: an ownership flag, a
 * zero-handle getCPtr for null, and a locked Dispose shared with the finalizer. Each native call
 * is followed by a SWIGPendingException check. Its enumerator reads the live Count on every step
 * and does not track modification.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

//
// This class wraps the STL vector container
//
public class WifiParameterTypeVector : System.Collections.Generic.IEnumerable<WifiParameterTypeProxy>, System.Collections.IEnumerable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native vector; it is cleared before deletion so deletion
  /// happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public WifiParameterTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

    public static HandleRef getCPtr(WifiParameterTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WifiParameterTypeVector() {
    Dispose();
  }

  /// <summary>
  /// Frees the native vector only when owned and not yet freed, then zeroes the handle;
  /// SuppressFinalize stops the finalizer from repeating this.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_WifiParameterTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public WifiParameterTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  
  
    System.Collections.Generic.IEnumerator<WifiParameterTypeProxy> System.Collections.Generic.IEnumerable<WifiParameterTypeProxy>.GetEnumerator() {
      return new WifiParameterTypeVectorEnumerator(this);
    }
      
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new WifiParameterTypeVectorEnumerator(this);
    }

    public WifiParameterTypeVectorEnumerator GetEnumerator() {
      return new WifiParameterTypeVectorEnumerator(this);
    }

    // Type-safe vector enumerator
    public sealed class WifiParameterTypeVectorEnumerator : System.Collections.Generic.IEnumerator<WifiParameterTypeProxy>, System.Collections.IEnumerator {
      private WifiParameterTypeVector collectionRef;
      private int currentIndex;
      /// <summary>
      /// Holds the last element read by MoveNext; it is not cleared when MoveNext fails at the end.
      /// </summary>
      private object currentObject;

      public WifiParameterTypeVectorEnumerator(WifiParameterTypeVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
      }
      
      // Type-safe iterator Current
      public WifiParameterTypeProxy Current {
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          // Compares against the current Count rather than a snapshot, so shrinking the vector can
          // make a valid position report as finished.
          if (currentIndex > collectionRef.Count - 1)
            throw new InvalidOperationException("Enumeration finished.");
          return (WifiParameterTypeProxy)currentObject;
        }
      }
      
      // IEnumerator
      System.Object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }
      
      // IEnumerator
      public bool MoveNext() {
        int size = collectionRef.Count;
        // Checks only the live size, so elements added during enumeration are visited and no
        // modification error is raised.
        bool moveOkay = (currentIndex+1 < size);
        if (moveOkay) {
          currentIndex++;
          currentObject = collectionRef[currentIndex];
        }
        return moveOkay;
      }

      // IEnumerator
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
      }

      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }
  
  /// <summary>
  /// Public here, unlike VectorDouble; returns the unsigned native size that Count casts to int.
  /// </summary>
  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.WifiParameterTypeVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public WifiParameterTypeProxy getitem(int index) {
    // The value returned by the native call is cast to WifiParameterTypeProxy before the
    // pending-exception check.
    WifiParameterTypeProxy ret = (WifiParameterTypeProxy)BrimetoSsiCommonPINVOKE.WifiParameterTypeVector_getitem(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an empty native vector owned by this wrapper; no member of this class adds elements.
  /// </summary>
  public WifiParameterTypeVector() : this(BrimetoSsiCommonPINVOKE.new_WifiParameterTypeVector(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
