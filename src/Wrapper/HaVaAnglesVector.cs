namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Collections;

/// <summary>
/// Vector of HaVaAnglesProxy<br>
/// </summary>
/// 
/// <remarks>
/// A type-safe list that can be used to hold horizontal and vertical angle (HaVaAnglesProxy) measurements<br>
/// </remarks>
///
public class HaVaAnglesVector : IDisposable, IList<HaVaAnglesProxy>, IEnumerable<HaVaAnglesProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native vector. Dispose deletes it only when cMemoryOwn is true; a borrowed
  /// vector is left to its creator.
  /// </summary>
  public HaVaAnglesVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HaVaAnglesVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HaVaAnglesVector() {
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
          BrimetoSsiCommonPINVOKE.delete_HaVaAnglesVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /*
   * This constructor is added for compatibility.
   */
  public HaVaAnglesVector(System.Collections.ICollection c): this() {
    // Null is rejected before any element is read.
    if (c == null)
      throw new ArgumentNullException("c");
    // Every element must be a HaVaAnglesProxy. Any other type makes this cast throw
    // InvalidCastException partway through, and the elements before it stay added.
    foreach (HaVaAnglesProxy element in c) {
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
  public HaVaAnglesProxy this[int index]  {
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
  public void CopyTo(HaVaAnglesProxy[] array)
  {
    // Copies every element to the start of the array, which needs at least Count slots.
    CopyTo(0, array, 0, this.Count);
  }

  /// <summary>
  /// Copies all the elements of this collection to the specified external array starting at the given array index.
  /// </summary>
  public void CopyTo(HaVaAnglesProxy[] array, int arrayIndex)
  {
    // Copies everything starting at arrayIndex. Throws when arrayIndex + Count exceeds the array
    // length.
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Copies a range of elements from this collection to the specified external array.
  /// </summary>
  public void CopyTo(int index, HaVaAnglesProxy[] array, int arrayIndex, int count)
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
    // Elements come from getitemcopy, and each wrapper it returns owns its native copy.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<HaVaAnglesProxy> IEnumerable<HaVaAnglesProxy>.GetEnumerator() {
    return new HaVaAnglesVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new HaVaAnglesVectorEnumerator(this);
  }

  /// <summary>
  /// Enumerator used to iterate the <see cref="HaVaAnglesVector"/>.
  /// </summary>
  public HaVaAnglesVectorEnumerator GetEnumerator() {
    return new HaVaAnglesVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// <summary>
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  /// </summary>
  public sealed class HaVaAnglesVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<HaVaAnglesProxy> {
    private HaVaAnglesVector collectionRef;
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
    public HaVaAnglesVectorEnumerator(HaVaAnglesVector collection) {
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
    public HaVaAnglesProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Compares against the snapshot, not the live count.
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // A failed MoveNext clears currentObject, so reading Current after that throws here.
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (HaVaAnglesProxy)currentObject;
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
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_Clear(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds an element to the end of the Vector.
  /// </summary>
  public void Add(HaVaAnglesProxy x) {
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_Add(swigCPtr, HaVaAnglesProxy.getCPtr(x));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native size is unsigned; Count and Capacity narrow it to int.
  /// </summary>
  private uint size() {
    uint ret = BrimetoSsiCommonPINVOKE.HaVaAnglesVector_size(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = BrimetoSsiCommonPINVOKE.HaVaAnglesVector_capacity(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_reserve(swigCPtr, n);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public HaVaAnglesVector() : this(BrimetoSsiCommonPINVOKE.new_HaVaAnglesVector__SWIG_0(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is a separate native vector owned by the new wrapper. A null argument is passed on as
  /// a zero pointer.
  /// </summary>
  public HaVaAnglesVector(HaVaAnglesVector other) : this(BrimetoSsiCommonPINVOKE.new_HaVaAnglesVector__SWIG_1(HaVaAnglesVector.getCPtr(other)), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the Capacity setter, nothing checks the range here; the value goes straight to the
  /// native constructor.
  /// </summary>
  public HaVaAnglesVector(int capacity) : this(BrimetoSsiCommonPINVOKE.new_HaVaAnglesVector__SWIG_2(capacity), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  private HaVaAnglesProxy getitemcopy(int index) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.HaVaAnglesVector_getitemcopy(swigCPtr, index);
    HaVaAnglesProxy ret = (cPtr == IntPtr.Zero) ? null : new HaVaAnglesProxy(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private HaVaAnglesProxy getitem(int index) {
    // Backs the indexer. The returned wrapper does not own the element, so disposing it never
    // frees native memory. A zero pointer yields null.
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.HaVaAnglesVector_getitem(swigCPtr, index);
    HaVaAnglesProxy ret = (cPtr == IntPtr.Zero) ? null : new HaVaAnglesProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, HaVaAnglesProxy val) {
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_setitem(swigCPtr, index, HaVaAnglesProxy.getCPtr(val));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(HaVaAnglesVector values) {
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_AddRange(swigCPtr, HaVaAnglesVector.getCPtr(values));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public HaVaAnglesVector GetRange(int index, int count) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.HaVaAnglesVector_GetRange(swigCPtr, index, count);
    // Unlike single-element reads, the returned vector is owned by its wrapper and freed on
    // Dispose.
    HaVaAnglesVector ret = (cPtr == IntPtr.Zero) ? null : new HaVaAnglesVector(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, HaVaAnglesProxy x) {
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_Insert(swigCPtr, index, HaVaAnglesProxy.getCPtr(x));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, HaVaAnglesVector values) {
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_InsertRange(swigCPtr, index, HaVaAnglesVector.getCPtr(values));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_RemoveAt(swigCPtr, index);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_RemoveRange(swigCPtr, index, count);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public static HaVaAnglesVector Repeat(HaVaAnglesProxy value, int count) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.HaVaAnglesVector_Repeat(HaVaAnglesProxy.getCPtr(value), count);
    // As with GetRange, the new vector is owned by the returned wrapper.
    HaVaAnglesVector ret = (cPtr == IntPtr.Zero) ? null : new HaVaAnglesVector(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_Reverse__SWIG_0(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, HaVaAnglesVector values) {
    BrimetoSsiCommonPINVOKE.HaVaAnglesVector_SetRange(swigCPtr, index, HaVaAnglesVector.getCPtr(values));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(HaVaAnglesProxy value) {
    bool ret = BrimetoSsiCommonPINVOKE.HaVaAnglesVector_Contains(swigCPtr, HaVaAnglesProxy.getCPtr(value));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(HaVaAnglesProxy value) {
    int ret = BrimetoSsiCommonPINVOKE.HaVaAnglesVector_IndexOf(swigCPtr, HaVaAnglesProxy.getCPtr(value));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(HaVaAnglesProxy value) {
    int ret = BrimetoSsiCommonPINVOKE.HaVaAnglesVector_LastIndexOf(swigCPtr, HaVaAnglesProxy.getCPtr(value));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(HaVaAnglesProxy value) {
    bool ret = BrimetoSsiCommonPINVOKE.HaVaAnglesVector_Remove(swigCPtr, HaVaAnglesProxy.getCPtr(value));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
