/*
 * Exposes a native vector of startup-mode values to .NET as a read-only indexed collection that
 * foreach can walk. Element reads go through getitem, which fetches each value natively as an int
 * and casts it to StartupModeProxy; Count wraps size. The nested enumerator holds only a reference
 * to the vector, a position and the last fetched element. It asks the vector for its current Count
 * on every MoveNext. Dispose frees the native vector only if this wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;


public class StartupModeVector : IEnumerable<StartupModeProxy>
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Pass cMemoryOwn false when another owner frees the vector, so Dispose only forgets the
  /// pointer.
  /// </summary>
  public StartupModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StartupModeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StartupModeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_StartupModeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

	#region Operator overloading and arrayLike acesss
	
  /// <summary>
  /// Only a getter is exposed; this wrapper offers no way to add or replace elements.
  /// </summary>
  public StartupModeProxy this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

	IEnumerator<StartupModeProxy> IEnumerable<StartupModeProxy>.GetEnumerator() {
		return new StartupModeVectorEnumerator(this);
	}
	
	IEnumerator IEnumerable.GetEnumerator()
	{
		return new StartupModeVectorEnumerator(this);
	}
	
	/// <summary>
	/// All three GetEnumerator forms return the same enumerator type, so generic, non-generic and
	/// foreach callers behave alike.
	/// </summary>
	public StartupModeVectorEnumerator GetEnumerator() {
		return new StartupModeVectorEnumerator(this);
	}

	public sealed class StartupModeVectorEnumerator : System.Collections.Generic.IEnumerator<StartupModeProxy>, System.IDisposable, System.Collections.IEnumerator{
		private StartupModeVector collectionRef;
		private int currentIndex;
		/// <summary>
		/// Holds the element fetched by the last successful MoveNext, so reading Current makes no
		/// further native call.
		/// </summary>
		private object currentObject;
		public StartupModeVectorEnumerator(StartupModeVector collection) {
			collectionRef = collection;
			currentIndex = -1;
			currentObject = null;
		}
		
		// Type-safe iterator Current
		public StartupModeProxy Current { 
			get { 
				// Before the first MoveNext or after Reset the index is -1, and reading Current
				// throws.
				if (currentIndex == -1)
					throw new System.InvalidOperationException("Enumeration not started.");
				if (currentIndex > collectionRef.Count - 1)
					throw new System.InvalidOperationException("Enumeration finished.");
				return (StartupModeProxy)currentObject;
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
			// Count is reread on every call, so elements added natively during enumeration are
			// still reached.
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
			// Returns to the position before the first element; the next MoveNext fetches index 0
			// again.
			currentIndex = -1;
			currentObject = null; 
		}
		
		public void Dispose() {
			currentIndex = -1;
			currentObject = null; 
		}
	}
	
	#endregion

  public uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.StartupModeVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StartupModeProxy getitem(int index) {
    int ret = BrimetoSsiCommonPINVOKE.StartupModeVector_getitem(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return (StartupModeProxy)ret;
  }

  /// <summary>
  /// Allocates a new native vector that this wrapper owns and deletes on Dispose.
  /// </summary>
  public StartupModeVector() : this(BrimetoSsiCommonPINVOKE.new_StartupModeVector(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
