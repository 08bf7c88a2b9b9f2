/*
 * Presents a list of strings stored natively as a .NET IList<string>, with every read and write
 * going through RialtoWebsocketClientPINVOKE calls on the held handle. After a native call, most
 * members check for a pending native exception and rethrow it in managed code. The public
 * constructors, GetRange and Repeat all produce wrappers that own their native list and delete it
 * on Dispose. The internal constructor lets its caller choose ownership. The nested enumerator
 * records Count when it is created and stops, or throws, once the live Count differs from it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class StringList : IDisposable
, IEnumerable
, IList<string>
, ICollection<string>
, IEnumerable<string>
{
	private HandleRef swigCPtr;
	/// <summary>
	/// Tells Dispose whether to delete the native list. It is cleared before the delete, so an
	/// explicit Dispose followed by the finalizer's call deletes at most once.
	/// </summary>
	protected bool swigCMemOwn;

	internal StringList(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	internal static HandleRef getCPtr(StringList obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	~StringList() {
		Dispose();
	}

	/// <summary>
	/// The lock serialises an explicit call and the finalizer. A list this wrapper doesn't own only
	/// has its handle zeroed, and suppressing finalization stops a later rerun.
	/// </summary>
	public virtual void Dispose() {
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
				if(swigCMemOwn) {
				  swigCMemOwn = false;
				  RialtoWebsocketClientPINVOKE.delete_StringList(swigCPtr);
				}
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Adds each element in turn to a new owned list. Because the foreach casts every item to
	/// string, a non-string element throws InvalidCastException partway through the copy.
	/// </summary>
	public StringList(ICollection c) : this() {
	  if (c == null)
		throw new ArgumentNullException("c");
	  foreach (string element in c) {
		this.Add(element);
	  }
	}

	/// <summary>
	/// These flags are constants: the list can grow and be written to, and nothing here
	/// synchronises access.
	/// </summary>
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

	public string this[int index]  {
	  get {
		return getitem(index);
	  }
	  set {
		setitem(index, value);
	  }
	}

	/// <summary>
	/// The getter casts the native unsigned capacity to int. The setter rejects any value below the
	/// current Count and otherwise hands the value to reserve.
	/// </summary>
	public int Capacity {
	  get {
		return (int)capacity();
	  }
	  set {
		if (value < size())
		  throw new ArgumentOutOfRangeException("Capacity");
		reserve((uint)value);
	  }
	}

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

	public void CopyTo(string[] array)
	{
	  CopyTo(0, array, 0, this.Count);
	}

	public void CopyTo(string[] array, int arrayIndex)
	{
	  CopyTo(0, array, arrayIndex, this.Count);
	}

	/// <summary>
	/// Copies count items, starting at list position index, into array at arrayIndex. It first
	/// rejects a null array, negative arguments, multi-dimensional arrays and ranges that run past
	/// either end. For example, Count 5 with index 3 and count 3 gives 6 &gt; 5 and throws
	/// ArgumentException.
	/// </summary>
	public void CopyTo(int index, string[] array, int arrayIndex, int count)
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
	  if (index+count > this.Count || arrayIndex+count > array.Length)
		throw new ArgumentException("Number of elements to copy is too large.");
	  for (int i=0; i<count; i++)
		array.SetValue(getitemcopy(index+i), arrayIndex+i);
	}

	IEnumerator<string> System.Collections.Generic.IEnumerable<string>.GetEnumerator() {
	  return new StringListEnumerator(this);
	}

	IEnumerator IEnumerable.GetEnumerator() {
	  return new StringListEnumerator(this);
	}

	/// <summary>
	/// foreach binds to this public method and gets the concrete enumerator. The two explicit
	/// interface versions build the same type for callers that hold only the interface.
	/// </summary>
	public StringListEnumerator GetEnumerator() {
	  return new StringListEnumerator(this);
	}

	public sealed class StringListEnumerator : IEnumerator
, IEnumerator<string>
, IDisposable
	{
	  private StringList collectionRef;
	  private int currentIndex;
	  private object currentObject;
	  /// <summary>
	  /// Count captured at construction. MoveNext and Reset compare against it, so only a change in
	  /// Count is detected.
	  /// </summary>
	  private int currentSize;

	  public StringListEnumerator(StringList collection) {
		collectionRef = collection;
		currentIndex = -1;
		currentObject = null;
		currentSize = collectionRef.Count;
	  }

	  // Type-safe iterator Current
	  public string Current {
		get {
		  // The checks run in order. For example, with 2 items and a third MoveNext that returned
		  // false, currentIndex stays 1 and currentObject is null, so the third check throws.
		  if (currentIndex == -1)
			throw new InvalidOperationException("Enumeration not started.");
		  if (currentIndex > currentSize - 1)
			throw new InvalidOperationException("Enumeration finished.");
		  if (currentObject == null)
			throw new InvalidOperationException("Collection modified.");
		  return (string)currentObject;
		}
	  }

	  // Type-unsafe IEnumerator.Current
	  object IEnumerator.Current {
		get {
		  return Current;
		}
	  }

	  public bool MoveNext() {
		int size = collectionRef.Count;
		// Advances only while the next index is below the live Count and that Count still equals
		// the snapshot. For example, with a snapshot of 3, an Add that makes Count 4 makes the
		// next MoveNext return false.
		bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
		if (moveOkay) {
		  currentIndex++;
		  currentObject = collectionRef[currentIndex];
		} else {
		  currentObject = null;
		}
		return moveOkay;
	  }

	  public void Reset() {
		currentIndex = -1;
		currentObject = null;
		// Position is reset before the check. The snapshot is never refreshed, so once Count has
		// changed, every Reset throws.
		if (collectionRef.Count != currentSize) {
		  throw new InvalidOperationException("Collection modified.");
		}
	  }

	  /// <summary>
	  /// Only clears position state; the list and its native storage are left alone.
	  /// </summary>
	  public void Dispose() {
		currentIndex = -1;
		currentObject = null;
	  }
	}

	public void Clear() {
	  RialtoWebsocketClientPINVOKE.StringList_Clear(swigCPtr);
	}

	/// <summary>
	/// The string goes to native code, and any exception the native side recorded is rethrown here.
	/// </summary>
	public void Add(string x) {
	  RialtoWebsocketClientPINVOKE.StringList_Add(swigCPtr, x);
	  if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
	}

	private uint size() {
	  return RialtoWebsocketClientPINVOKE.StringList_size(swigCPtr);
	}

	private uint capacity() {
	  return RialtoWebsocketClientPINVOKE.StringList_capacity(swigCPtr);
	}

	private void reserve(uint n) {
	  RialtoWebsocketClientPINVOKE.StringList_reserve(swigCPtr, n);
	}

	public StringList() : this(RialtoWebsocketClientPINVOKE.new_StringList__SWIG_0(), true) {
	}

	/// <summary>
	/// Builds a new owned native list from other's handle. A null other passes a zero handle to the
	/// native call.
	/// </summary>
	public StringList(StringList other) : this(RialtoWebsocketClientPINVOKE.new_StringList__SWIG_1(StringList.getCPtr(other)), true) {
	  if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
	}

	public StringList(int capacity) : this(RialtoWebsocketClientPINVOKE.new_StringList__SWIG_2(capacity), true) {
	  if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// Both getters pass the raw index to native code without a managed bounds check. Any exception
	/// recorded natively is rethrown.
	/// </summary>
	private string getitemcopy(int index) {
	  string ret = RialtoWebsocketClientPINVOKE.StringList_getitemcopy(swigCPtr, index);
	  if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	private string getitem(int index) {
	  string ret = RialtoWebsocketClientPINVOKE.StringList_getitem(swigCPtr, index);
	  if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	private void setitem(int index, string val) {
	  RialtoWebsocketClientPINVOKE.StringList_setitem(swigCPtr, index, val);
	  if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
	}

	public void AddRange(StringList values) {
	  RialtoWebsocketClientPINVOKE.StringList_AddRange(swigCPtr, StringList.getCPtr(values));
	  if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
	}

	public StringList GetRange(int index, int count) {
	  IntPtr cPtr = RialtoWebsocketClientPINVOKE.StringList_GetRange(swigCPtr, index, count);
	  // A zero native pointer yields null. Otherwise the new wrapper owns the returned list and
	  // deletes it on Dispose.
	  StringList ret = (cPtr == IntPtr.Zero) ? null : new StringList(cPtr, true);
	  if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	public void Insert(int index, string x) {
	  RialtoWebsocketClientPINVOKE.StringList_Insert(swigCPtr, index, x);
	  if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
	}

	public void InsertRange(int index, StringList values) {
	  RialtoWebsocketClientPINVOKE.StringList_InsertRange(swigCPtr, index, StringList.getCPtr(values));
	  if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
	}

	public void RemoveAt(int index) {
	  RialtoWebsocketClientPINVOKE.StringList_RemoveAt(swigCPtr, index);
	  if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
	}

	public void RemoveRange(int index, int count) {
	  RialtoWebsocketClientPINVOKE.StringList_RemoveRange(swigCPtr, index, count);
	  if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
	}

	public static StringList Repeat(string value, int count) {
	  IntPtr cPtr = RialtoWebsocketClientPINVOKE.StringList_Repeat(value, count);
	  // Same rule as GetRange: a zero pointer gives null, and anything else becomes an owned list.
	  StringList ret = (cPtr == IntPtr.Zero) ? null : new StringList(cPtr, true);
	  if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	/// <summary>
	/// Unlike Reverse(index, count), this overload does not check for a pending native exception.
	/// </summary>
	public void Reverse() {
	  RialtoWebsocketClientPINVOKE.StringList_Reverse__SWIG_0(swigCPtr);
	}

	public void Reverse(int index, int count) {
	  RialtoWebsocketClientPINVOKE.StringList_Reverse__SWIG_1(swigCPtr, index, count);
	  if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
	}

	public void SetRange(int index, StringList values) {
	  RialtoWebsocketClientPINVOKE.StringList_SetRange(swigCPtr, index, StringList.getCPtr(values));
	  if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
	}

	public bool Contains(string value) {
	  bool ret = RialtoWebsocketClientPINVOKE.StringList_Contains(swigCPtr, value);
	  if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	public int IndexOf(string value) {
	  int ret = RialtoWebsocketClientPINVOKE.StringList_IndexOf(swigCPtr, value);
	  if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	public int LastIndexOf(string value) {
	  int ret = RialtoWebsocketClientPINVOKE.StringList_LastIndexOf(swigCPtr, value);
	  if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	public bool Remove(string value) {
	  bool ret = RialtoWebsocketClientPINVOKE.StringList_Remove(swigCPtr, value);
	  if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

}
