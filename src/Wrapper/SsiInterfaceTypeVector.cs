/*
 * Presents a native vector of interface-type values as a read-only, enumerable .NET collection.
 * Count and the indexer go straight to size and getitem. Those call into native code, and getitem
 * casts the returned int to SsiInterfaceTypeProxy. The nested enumerator walks indices from zero,
 * rereading Count before each step and fetching one element per MoveNext, so no managed copy of
 * the vector is kept. Dispose deletes the native vector only when this wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;


public class SsiInterfaceTypeVector : IEnumerable<SsiInterfaceTypeProxy>
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SsiInterfaceTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SsiInterfaceTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SsiInterfaceTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_SsiInterfaceTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

	#region Operator overloading and arrayLike acesss
	
  /// <summary>
  /// Native code checks the index; an out-of-range index surfaces only if the native call leaves a
  /// pending exception.
  /// </summary>
  public SsiInterfaceTypeProxy this[int index] {
    get {
      return getitem(index);
    }
  }

  /// <summary>
  /// Each read makes a native call, so a loop that tests Count repeatedly pays for one call per
  /// test.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

	IEnumerator<SsiInterfaceTypeProxy> IEnumerable<SsiInterfaceTypeProxy>.GetEnumerator() {
		return new SsiInterfaceTypeVectorEnumerator(this);
	}
	
	IEnumerator IEnumerable.GetEnumerator()
	{
		return new SsiInterfaceTypeVectorEnumerator(this);
	}
	
	/// <summary>
	/// This public, non-interface GetEnumerator lets foreach use the concrete enumerator type
	/// directly.
	/// </summary>
	public SsiInterfaceTypeVectorEnumerator GetEnumerator() {
		return new SsiInterfaceTypeVectorEnumerator(this);
	}

	public sealed class SsiInterfaceTypeVectorEnumerator : System.Collections.Generic.IEnumerator<SsiInterfaceTypeProxy>, System.IDisposable, System.Collections.IEnumerator{
		private SsiInterfaceTypeVector collectionRef;
		private int currentIndex;
		private object currentObject;
		/// <summary>
		/// Index -1 marks the position before the first element; Current throws until MoveNext
		/// succeeds.
		/// </summary>
		public SsiInterfaceTypeVectorEnumerator(SsiInterfaceTypeVector collection) {
			collectionRef = collection;
			currentIndex = -1;
			currentObject = null;
		}
		
		// Type-safe iterator Current
		public SsiInterfaceTypeProxy Current { 
			get { 
				if (currentIndex == -1)
					throw new System.InvalidOperationException("Enumeration not started.");
				// Guards against the vector having shrunk below the cached position since the last
				// MoveNext.
				if (currentIndex > collectionRef.Count - 1)
					throw new System.InvalidOperationException("Enumeration finished.");
				return (SsiInterfaceTypeProxy)currentObject;
			} 
		}
		
		// Iterator 
		object System.Collections.IEnumerator.Current { 
			get { 
				return Current; 
			} 
		}
		
		// Iterator 
		public bool MoveNext() { 
			// Example: with Count 2, the first two calls move the index from -1 to 0 and then 1
			// and return true. The third call returns false and leaves the index at 1.
			int size = collectionRef.Count; 
			bool moveOkay = (currentIndex+1 < size) ? true : false; 
			if (moveOkay) {
				currentIndex++; 
				currentObject = collectionRef[currentIndex];
			}
			return moveOkay; 
		}
		
		// Iterator 
		public void Reset() { 
			currentIndex = -1;
			currentObject = null; 
		}
		
		/// <summary>
		/// Disposing only resets the position; the vector and its native memory stay with the
		/// collection.
		/// </summary>
		public void Dispose() {
			currentIndex = -1;
			currentObject = null; 
		}
	}
	
	#endregion

  /// <summary>
  /// Returned unsigned, as the native size is; Count converts it to int.
  /// </summary>
  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.SsiInterfaceTypeVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SsiInterfaceTypeProxy getitem(int index) {
    int ret = BrimetoSsiCommonPINVOKE.SsiInterfaceTypeVector_getitem(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return (SsiInterfaceTypeProxy)ret;
  }

  public SsiInterfaceTypeVector() : this(BrimetoSsiCommonPINVOKE.new_SsiInterfaceTypeVector(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
