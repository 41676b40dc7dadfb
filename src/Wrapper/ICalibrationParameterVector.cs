namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Collections;

/// <summary>
/// Vector of ICalibrationParameterProxy, passed to a calibration run or a step action. The native
/// vector holds the parameters' addresses; the wrappers it hands out do not own them.
/// </summary>
public class ICalibrationParameterVector : IDisposable, IList<ICalibrationParameterProxy>, IEnumerable<ICalibrationParameterProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native vector. Dispose deletes it only when cMemoryOwn is true; a borrowed
  /// vector is left to its creator.
  /// </summary>
  public ICalibrationParameterVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICalibrationParameterVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationParameterVector() {
    Dispose();
  }

  /// <summary>
  /// Callable repeatedly and from the finalizer. Ownership is cleared before the delete, and the
  /// handle is zeroed so later calls pass a null pointer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationParameterVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /*
   * This constructor is added for compatibility.
   */
  public ICalibrationParameterVector(System.Collections.ICollection c): this() {
    // Null is rejected before any element is read.
    if (c == null)
      throw new ArgumentNullException("c");
    // Every element must be a ICalibrationParameterProxy. Any other type makes this cast throw
    // InvalidCastException partway through, and the elements before it stay added.
    foreach (ICalibrationParameterProxy element in c) {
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

  /// <summary>
  /// The element at the given index.
  /// </summary>
  public ICalibrationParameterProxy this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// The total number of elements which can be held without from reallocation
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      // The comparison runs in long arithmetic, so a negative value is also below the size and
      // throws here, before the cast. Example: with 4 elements, 3 and -1 throw, while 4 or more
      // reach reserve.
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      // The check above leaves value non-negative, so the cast to uint keeps its value.
      reserve((uint)value);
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

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  /// <summary>
  /// Copies all the elements of this collection to the specified external array.
  /// </summary>
  public void CopyTo(ICalibrationParameterProxy[] array)
  {
    // Copies every element to the start of the array, which needs at least Count slots.
    CopyTo(0, array, 0, this.Count);
  }

  /// <summary>
  /// Copies all the elements of this collection to the specified external array starting at the given array index.
  /// </summary>
  public void CopyTo(ICalibrationParameterProxy[] array, int arrayIndex)
  {
    // Copies everything starting at arrayIndex. Throws when arrayIndex + Count exceeds the array
    // length.
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Copies a range of elements from this collection to the specified external array.
  /// </summary>
  public void CopyTo(int index, ICalibrationParameterProxy[] array, int arrayIndex, int count)
  {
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
    // Both ranges are checked before anything is written, so a failing call leaves the array
    // untouched. Example: with Count 5, index 3 and count 3 reach past the last element (3 + 3 = 6
    // > 5) and throw.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Elements come from getitemcopy, and each wrapper it returns does not own its native object.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<ICalibrationParameterProxy> IEnumerable<ICalibrationParameterProxy>.GetEnumerator() {
    return new ICalibrationParameterVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new ICalibrationParameterVectorEnumerator(this);
  }

  /// <summary>
  /// Enumerator used to iterate the <see cref="ICalibrationParameterVector"/>.
  /// </summary>
  public ICalibrationParameterVectorEnumerator GetEnumerator() {
    return new ICalibrationParameterVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// <summary>
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  /// </summary>
  public sealed class ICalibrationParameterVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<ICalibrationParameterProxy> {
    private ICalibrationParameterVector collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;
    /// <summary>
    /// Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    /// </summary>
    public ICalibrationParameterVectorEnumerator(ICalibrationParameterVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      // Only the element count is snapshotted. MoveNext stops once the live count differs, but
      // replacing an element in place goes unnoticed.
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Type-safe iterator Current
    /// </summary>
    public ICalibrationParameterProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Compares against the snapshot, not the live count.
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // A failed MoveNext clears currentObject, so reading Current after that throws here.
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (ICalibrationParameterProxy)currentObject;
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
      // Example: with a snapshot of 3, adding one element makes the count 4. MoveNext then returns
      // false, even though index + 1 is still below 4.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Type-safe IEnumerator.Reset
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The position is rewound before the check. After this throws, the enumerator still yields
      // nothing while the count differs from the snapshot.
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Removes all elements from the Vector.
  /// </summary>
  public void Clear()
  {
    BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_Clear(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds an element to the end of the Vector.
  /// </summary>
  public void Add(ICalibrationParameterProxy x) {
    BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_Add(swigCPtr, ICalibrationParameterProxy.getCPtr(x));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native size is unsigned; Count and Capacity narrow it to int.
  /// </summary>
  private uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_capacity(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_reserve(swigCPtr, n);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public ICalibrationParameterVector() : this(BrimetoSsiCommonPINVOKE.new_ICalibrationParameterVector__SWIG_0(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is a separate native vector owned by the new wrapper. A null argument is passed on as
  /// a zero pointer.
  /// </summary>
  public ICalibrationParameterVector(ICalibrationParameterVector other) : this(BrimetoSsiCommonPINVOKE.new_ICalibrationParameterVector__SWIG_1(ICalibrationParameterVector.getCPtr(other)), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the Capacity setter, nothing checks the range here; the value goes straight to the
  /// native constructor.
  /// </summary>
  public ICalibrationParameterVector(int capacity) : this(BrimetoSsiCommonPINVOKE.new_ICalibrationParameterVector__SWIG_2(capacity), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  private ICalibrationParameterProxy getitemcopy(int index) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_getitemcopy(swigCPtr, index);
    ICalibrationParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationParameterProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private ICalibrationParameterProxy getitem(int index) {
    // Backs the indexer. The returned wrapper does not own the element, so disposing it never
    // frees native memory. A zero pointer yields null.
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_getitem(swigCPtr, index);
    ICalibrationParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationParameterProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, ICalibrationParameterProxy val) {
    BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_setitem(swigCPtr, index, ICalibrationParameterProxy.getCPtr(val));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(ICalibrationParameterVector values) {
    BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_AddRange(swigCPtr, ICalibrationParameterVector.getCPtr(values));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public ICalibrationParameterVector GetRange(int index, int count) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_GetRange(swigCPtr, index, count);
    // Unlike single-element reads, the returned vector is owned by its wrapper and freed on
    // Dispose.
    ICalibrationParameterVector ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationParameterVector(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ICalibrationParameterProxy x) {
    BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_Insert(swigCPtr, index, ICalibrationParameterProxy.getCPtr(x));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ICalibrationParameterVector values) {
    BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_InsertRange(swigCPtr, index, ICalibrationParameterVector.getCPtr(values));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_RemoveAt(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_RemoveRange(swigCPtr, index, count);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ICalibrationParameterVector Repeat(ICalibrationParameterProxy value, int count) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_Repeat(ICalibrationParameterProxy.getCPtr(value), count);
    // As with GetRange, the new vector is owned by the returned wrapper.
    ICalibrationParameterVector ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationParameterVector(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_Reverse__SWIG_0(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ICalibrationParameterVector values) {
    BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_SetRange(swigCPtr, index, ICalibrationParameterVector.getCPtr(values));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(ICalibrationParameterProxy value) {
    bool ret = BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_Contains(swigCPtr, ICalibrationParameterProxy.getCPtr(value));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(ICalibrationParameterProxy value) {
    int ret = BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_IndexOf(swigCPtr, ICalibrationParameterProxy.getCPtr(value));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(ICalibrationParameterProxy value) {
    int ret = BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_LastIndexOf(swigCPtr, ICalibrationParameterProxy.getCPtr(value));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(ICalibrationParameterProxy value) {
    bool ret = BrimetoSsiCommonPINVOKE.ICalibrationParameterVector_Remove(swigCPtr, ICalibrationParameterProxy.getCPtr(value));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
