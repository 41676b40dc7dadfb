/*
 * Exposes a native list of power-source objects as a read-only managed collection. Count and the
 * indexer forward to the native size and getitem calls. The nested enumerator walks indices from
 * zero up to Count minus one through the indexer. Items come back as non-owning proxies, so
 * disposing an item never deletes the native element.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class IPowerSourceVector : IEnumerable<IPowerSourceProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IPowerSourceVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IPowerSourceVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPowerSourceVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only a vector created with ownership, such as by the parameterless constructor, deletes
        // the native list; a borrowed one just drops its pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IPowerSourceVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public IPowerSourceProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // The native count is unsigned and is cast to int, and each access makes a fresh native
      // call.
      return (int)size();
    }
  }

  System.Collections.Generic.IEnumerator<IPowerSourceProxy> System.Collections.Generic.IEnumerable<IPowerSourceProxy>.GetEnumerator() {
    return new IPowerSourceVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new IPowerSourceVectorEnumerator(this);
  }

  /// <summary>
  /// A foreach over the vector binds to this public method and gets the concrete enumerator type.
  /// The two explicit versions above serve callers holding interface references.
  /// </summary>
  public IPowerSourceVectorEnumerator GetEnumerator() {
    return new IPowerSourceVectorEnumerator(this);
  }

    public sealed class IPowerSourceVectorEnumerator : System.Collections.Generic.IEnumerator<IPowerSourceProxy>
    {
        private IPowerSourceVector collectionRef;
        private int currentIndex;
        private object currentObject;

        public IPowerSourceVectorEnumerator (IPowerSourceVector collection)
        {
            collectionRef = collection;
            currentIndex = -1;
            currentObject = null;
        }

        public IPowerSourceProxy Current
        {
            get
            {
                // Index -1 means MoveNext has not yet succeeded. An index past Count minus one can
                // only occur if the native count dropped after the last move.
                if (currentIndex == -1)
                    throw new System.InvalidOperationException ("Enumeration not started.");
                if (currentIndex > collectionRef.Count - 1)
                    throw new System.InvalidOperationException ("Enumeration finished.");
                return (IPowerSourceProxy)currentObject;
            }
        }

        object System.Collections.IEnumerator.Current { get { return Current; } }

        public bool MoveNext ()
        {
            int size = collectionRef.Count;
            // With Count 2, the moves from -1 to 0 and from 0 to 1 succeed and fetch items, then
            // 1+1 < 2 fails and the index stays at 1.
            bool moveOkay = (currentIndex+1 < size);
            if (moveOkay) {
                currentIndex++;
                currentObject = collectionRef[currentIndex];
            }
            return moveOkay;
        }

        public void Reset ()
        {
            currentIndex = -1;
            currentObject = null;
        }

        public void Dispose ()
        {
            currentIndex = -1;
            currentObject = null;
        }
    }

  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.IPowerSourceVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IPowerSourceProxy getitem(int index) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IPowerSourceVector_getitem(swigCPtr, index);
    // A zero pointer becomes null. Otherwise the proxy is created without ownership, so its
    // Dispose leaves the native element alone.
    IPowerSourceProxy ret = (cPtr == IntPtr.Zero) ? null : new IPowerSourceProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IPowerSourceVector() : this(BrimetoSsiCommonPINVOKE.new_IPowerSourceVector(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
