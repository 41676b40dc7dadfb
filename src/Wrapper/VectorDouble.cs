/*
 * Exposes a native vector of doubles as a .NET IList<double>. Each instance holds a handle to the
 * native vector and a flag saying whether it owns it; Dispose or the finalizer frees owned storage
 * once and zeroes the handle. Every member forwards to a BrimetoSsiCommonPINVOKE entry point and
 * then checks SWIGPendingException, so an error raised during the native call surfaces as a
 * managed throw right after it. Enumeration snapshots Count and stops when the size changes.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

//
// This class wraps the STL vector container
//
public class VectorDouble : System.IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IList<double> {
  /// <summary>
  /// Handle to the native vector, passed to every native call; set to zero by Dispose, after which
  /// the wrapper is no longer usable.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector; cleared in Dispose before deletion so a
  /// second Dispose cannot delete it again.
  /// </summary>
  protected bool swigCMemOwn;
    /// <summary>
    /// Wraps an existing native pointer; pass cMemoryOwn true only when this object should free it,
    /// as GetRange and Repeat do for the vectors they return.
    /// </summary>
    public VectorDouble(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets native calls accept a null wrapper: null maps to a zero handle instead of throwing a
  /// NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(VectorDouble obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VectorDouble() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps concurrent Dispose and finalizer runs from deleting the same native vector
  /// twice. SuppressFinalize runs even when the handle was already zero, so after an explicit
  /// Dispose the finalizer does not run.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_VectorDouble(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// this() creates the empty native vector first, so a null argument throws only after that
    /// allocation. The foreach casts each element to double, so a non-double element throws
    /// InvalidCastException partway through.
    /// </summary>
    public VectorDouble(System.Collections.ICollection c) : this() {
        if (c == null) {
          throw new ArgumentNullException("c");
        }
        foreach (double element in c) {
          this.Add(element);
        }
    }
    public bool IsFixedSize {
        get {
            return false;
        }
    }
    public bool IsReadOnly {
        get {
            return false;
        }
    }
    public double this[int index]  {
        get {
          return getitem(index);
        } 
        set {
          setitem(index, value);
        }
    }

    public int Capacity  {
        get {
            return (int)capacity();
        } 
        // size() is unsigned, so the comparison is done as long and any negative value throws.
        // With size 5, setting 3 throws and setting 10 reserves 10.
        set {
            if (value < size())
                throw new ArgumentOutOfRangeException("Capacity");
            this.reserve((uint)value);
        }
    }
    /// <summary>
    /// The native size is unsigned and is cast to int for the IList contract.
    /// </summary>
    public int Count {
        get {
            return (int)size();
        } 
    }
    public bool IsSynchronized {
        get {
            return false;
        }
    }

    public void CopyTo(double[] array) {
        CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(double[] array, int arrayIndex) {
        CopyTo(0, array, arrayIndex, this.Count);
    }
    
    // Type-safe vector
    public void CopyTo(int index, double[] array, int arrayIndex, int count) {
        if (array == null)
            throw new ArgumentNullException("array");
        if (index < 0)
            throw new ArgumentOutOfRangeException("index", "Value is less than zero");
        if (arrayIndex < 0)
            throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
        if (count < 0)
            throw new ArgumentOutOfRangeException("count", "Value is less than zero");
        if (array.Rank > 1)
            throw new ArgumentException("Multi dimensional array.", "array");
        if (index+count > this.Count || arrayIndex+count > array.Length)
            throw new ArgumentException("Number of elements to copy is too large.");
        // Elements are read one at a time through getitemcopy, with one native call per element.
        for (int i=0; i<count; i++)
            array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    System.Collections.Generic.IEnumerator<double> System.Collections.Generic.IEnumerable<double>.GetEnumerator() {
      // All three GetEnumerator forms return the same enumerator type; the public one lets foreach
      // avoid boxing through the interface.
      return new VectorDoubleEnumerator(this);
    }
    
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new VectorDoubleEnumerator(this);
    }

  public VectorDoubleEnumerator GetEnumerator() {
      return new VectorDoubleEnumerator(this);
  }

    // Type-safe vector enumerator
  public sealed class VectorDoubleEnumerator : System.Collections.IEnumerator, 
            System.Collections.Generic.IEnumerator<double>
          {
      /// <summary>
      /// The enumerator reads through the live collection, so elements changed in place during
      /// iteration are seen; only size changes are detected.
      /// </summary>
      private VectorDouble collectionRef;
          private int currentIndex;
          /// <summary>
          /// Holds the current element boxed; null means no valid current element, either before a
          /// successful move or after a failed one.
          /// </summary>
          private object currentObject;
          /// <summary>
          /// Count captured at creation; MoveNext and Reset compare against it to detect additions
          /// or removals.
          /// </summary>
          private int currentSize;

          public VectorDoubleEnumerator(VectorDouble collection) {
            collectionRef = collection;
              currentIndex = -1;
            currentObject = null;
            currentSize = collectionRef.Count;
        }

          // Type-safe iterator Current
        public double Current {
          get {
                      if (currentIndex == -1)
                              throw new InvalidOperationException("Enumeration not started.");
              if (currentIndex > currentSize - 1)
                  throw new InvalidOperationException("Enumeration finished.");
              if (currentObject == null)
                  throw new InvalidOperationException("Collection modified.");
              return (double)currentObject;
          }
        }

          // IEnumerator
          System.Object System.Collections.IEnumerator.Current 
          {
              get {
                  return (System.Object)Current;
          }
    }

        // IEnumerator
        public bool MoveNext() {
          int size = collectionRef.Count;
          // Fails both at the end of the vector and when the size differs from the snapshot, so a
          // modified collection simply ends enumeration here.
          bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
          if (moveOkay) {
            currentIndex++;
            currentObject = collectionRef[currentIndex];
          } else {
            currentObject = null;
          }
                return moveOkay;
            }

        // IEnumerator
        public void Reset() {
                // State is cleared before the size check, so even when it throws, the enumerator
                // is back at its start position.
                currentIndex = -1;
          currentObject = null;
              if (collectionRef.Count != currentSize) {
                  throw new InvalidOperationException("Collection modified.");
              }
      }

      public void Dispose() {
                currentIndex = -1;
          currentObject = null;
      }
    }
  
  public void Clear() {
    BrimetoSsiCommonPINVOKE.VectorDouble_Clear(swigCPtr);
    // This pending-exception check follows every native call in the class and rethrows an error
    // stored during that call.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(double x) {
    BrimetoSsiCommonPINVOKE.VectorDouble_Add(swigCPtr, x);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.VectorDouble_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = BrimetoSsiCommonPINVOKE.VectorDouble_capacity(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    BrimetoSsiCommonPINVOKE.VectorDouble_reserve(swigCPtr, n);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns.
  /// </summary>
  public VectorDouble() : this(BrimetoSsiCommonPINVOKE.new_VectorDouble__SWIG_0(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies the other vector natively; a null other is passed as a zero handle through getCPtr.
  /// </summary>
  public VectorDouble(VectorDouble other) : this(BrimetoSsiCommonPINVOKE.new_VectorDouble__SWIG_1(VectorDouble.getCPtr(other)), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The capacity argument goes to the native constructor unchecked on the managed side.
  /// </summary>
  public VectorDouble(int capacity) : this(BrimetoSsiCommonPINVOKE.new_VectorDouble__SWIG_2(capacity), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  private double getitemcopy(int index) {
    double ret = BrimetoSsiCommonPINVOKE.VectorDouble_getitemcopy(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private double getitem(int index) {
    double ret = BrimetoSsiCommonPINVOKE.VectorDouble_getitem(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, double val) {
    BrimetoSsiCommonPINVOKE.VectorDouble_setitem(swigCPtr, index, val);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(VectorDouble values) {
    BrimetoSsiCommonPINVOKE.VectorDouble_AddRange(swigCPtr, VectorDouble.getCPtr(values));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public VectorDouble GetRange(int index, int count) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.VectorDouble_GetRange(swigCPtr, index, count);
    // A zero pointer becomes null; otherwise the new wrapper owns the native copy, and the caller
    // should dispose it.
    VectorDouble ret = (cPtr == IntPtr.Zero) ? null : new VectorDouble(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, double x) {
    BrimetoSsiCommonPINVOKE.VectorDouble_Insert(swigCPtr, index, x);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, VectorDouble values) {
    BrimetoSsiCommonPINVOKE.VectorDouble_InsertRange(swigCPtr, index, VectorDouble.getCPtr(values));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    BrimetoSsiCommonPINVOKE.VectorDouble_RemoveAt(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    BrimetoSsiCommonPINVOKE.VectorDouble_RemoveRange(swigCPtr, index, count);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public static VectorDouble Repeat(double value, int count) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.VectorDouble_Repeat(value, count);
    // The result is an owning wrapper, or null for a zero pointer, as in GetRange.
    VectorDouble ret = (cPtr == IntPtr.Zero) ? null : new VectorDouble(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    BrimetoSsiCommonPINVOKE.VectorDouble_Reverse__SWIG_0(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    BrimetoSsiCommonPINVOKE.VectorDouble_Reverse__SWIG_1(swigCPtr, index, count);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, VectorDouble values) {
    BrimetoSsiCommonPINVOKE.VectorDouble_SetRange(swigCPtr, index, VectorDouble.getCPtr(values));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(double value) {
    bool ret = BrimetoSsiCommonPINVOKE.VectorDouble_Contains(swigCPtr, value);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(double value) {
    int ret = BrimetoSsiCommonPINVOKE.VectorDouble_IndexOf(swigCPtr, value);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(double value) {
    int ret = BrimetoSsiCommonPINVOKE.VectorDouble_LastIndexOf(swigCPtr, value);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(double value) {
    bool ret = BrimetoSsiCommonPINVOKE.VectorDouble_Remove(swigCPtr, value);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
