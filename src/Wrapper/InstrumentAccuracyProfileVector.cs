/*
 * Exposes a native list of accuracy profiles as a read-only managed collection. Count and the
 * indexer forward to the native size and getitem calls. The nested enumerator walks indices from
 * zero to Count minus one, caching each fetched value for Current. Each native call is followed by
 * a check that rethrows any exception pending from native code.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class InstrumentAccuracyProfileVector : IEnumerable<InstrumentAccuracyProfileProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public InstrumentAccuracyProfileVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(InstrumentAccuracyProfileVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~InstrumentAccuracyProfileVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning vector, such as one made by the parameterless constructor, deletes the
        // native list; a non-owning one just drops its pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_InstrumentAccuracyProfileVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public InstrumentAccuracyProfileProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // The unsigned native size is cast to int and is queried again on every access.
      return (int)size();
    }
  }

  System.Collections.Generic.IEnumerator<InstrumentAccuracyProfileProxy> System.Collections.Generic.IEnumerable<InstrumentAccuracyProfileProxy>.GetEnumerator() {
    return new InstrumentAccuracyProfileVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new InstrumentAccuracyProfileVectorEnumerator(this);
  }

  /// <summary>
  /// A foreach over the vector binds to this public method. The explicit interface versions above
  /// return the same enumerator for callers holding IEnumerable references.
  /// </summary>
  public InstrumentAccuracyProfileVectorEnumerator GetEnumerator() {
    return new InstrumentAccuracyProfileVectorEnumerator(this);
  }

    public sealed class InstrumentAccuracyProfileVectorEnumerator : System.Collections.Generic.IEnumerator<InstrumentAccuracyProfileProxy>
    {
        private InstrumentAccuracyProfileVector collectionRef;
        private int currentIndex;
        private object currentObject;

        public InstrumentAccuracyProfileVectorEnumerator (InstrumentAccuracyProfileVector collection)
        {
            collectionRef = collection;
            currentIndex = -1;
            currentObject = null;
        }

        public InstrumentAccuracyProfileProxy Current
        {
            get
            {
                if (currentIndex == -1)
                    throw new System.InvalidOperationException ("Enumeration not started.");
                // Index -1 means enumeration has not started. An index beyond Count minus one is
                // only reachable if the native count shrank after the last successful move.
                if (currentIndex > collectionRef.Count - 1)
                    throw new System.InvalidOperationException ("Enumeration finished.");
                return (InstrumentAccuracyProfileProxy)currentObject;
            }
        }

        object System.Collections.IEnumerator.Current { get { return Current; } }

        public bool MoveNext ()
        {
            int size = collectionRef.Count;
            // With Count 3, MoveNext succeeds for indices 0, 1 and 2, then 2+1 < 3 fails and
            // Current keeps its last index.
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
    uint ret = BrimetoSsiCommonPINVOKE.InstrumentAccuracyProfileVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public InstrumentAccuracyProfileProxy getitem(int index) {
    // The native return value is cast straight to the profile type rather than wrapped around a
    // pointer, so there is no null case and no ownership flag.
    InstrumentAccuracyProfileProxy ret = (InstrumentAccuracyProfileProxy)BrimetoSsiCommonPINVOKE.InstrumentAccuracyProfileVector_getitem(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a new native list and takes ownership of it, so Dispose or the finalizer deletes it.
  /// A native exception raised during creation is rethrown here.
  /// </summary>
  public InstrumentAccuracyProfileVector() : this(BrimetoSsiCommonPINVOKE.new_InstrumentAccuracyProfileVector(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
