/*
 * Presents the native vector of mix inputs as an enumerable of non-owning IRialtoMixInput
 * wrappers. The enumerator records the size once and fetches each element through getitem, so
 * every step is a native call. An owned vector is freed once, by Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Native vector of mix inputs of a primary endpoint or the config. Only Count and enumeration
/// are offered.
/// </summary>
public class RialtoMixInputs : IDisposable
, IEnumerable
, IEnumerable<IRialtoMixInput>
{
	private HandleRef swigCPtr;
	protected bool swigCMemOwn;

	internal RialtoMixInputs(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	internal static HandleRef getCPtr(RialtoMixInputs obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	~RialtoMixInputs() {
		Dispose();
	}

	/// <summary>
	/// The owned flag is cleared before the native delete and the handle is zeroed afterwards, so a
	/// later Dispose or the finalizer finds nothing left to free.
	/// </summary>
	public virtual void Dispose() {
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
				if(swigCMemOwn) {
				  swigCMemOwn = false;
				  RialtoWebsocketClientPINVOKE.delete_RialtoMixInputs(swigCPtr);
				}
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Each access calls native code; nothing is cached between reads.
	/// </summary>
	public int Count {
	  get {
		return (int)size();
	  }
	}

	IEnumerator<IRialtoMixInput> System.Collections.Generic.IEnumerable<IRialtoMixInput>.GetEnumerator() {
	  return new RialtoMixInputsEnumerator(this);
	}

	IEnumerator IEnumerable.GetEnumerator() {
	  return new RialtoMixInputsEnumerator(this);
	}

	public RialtoMixInputsEnumerator GetEnumerator() {
	  return new RialtoMixInputsEnumerator(this);
	}

	/// <summary>
	/// Records Count when created and stops at a size change. Each step fetches the element from
	/// native code.
	/// </summary>
	public sealed class RialtoMixInputsEnumerator : IEnumerator
, IEnumerator<IRialtoMixInput>
, IDisposable
	{
	  private RialtoMixInputs collectionRef;
	  private int currentIndex;
	  private object currentObject;
	  private int currentSize;

	  public RialtoMixInputsEnumerator(RialtoMixInputs collection) {
		collectionRef = collection;
		currentIndex = -1;
		currentObject = null;
		currentSize = collectionRef.Count;
	  }

	  // Type-safe iterator Current
	  public IRialtoMixInput Current {
		// Throws until a MoveNext succeeds and again after one fails. A null element from getitem
		// also reads as "Collection modified.".
		get {
		  if (currentIndex == -1)
			throw new InvalidOperationException("Enumeration not started.");
		  if (currentIndex > currentSize - 1)
			throw new InvalidOperationException("Enumeration finished.");
		  if (currentObject == null)
			throw new InvalidOperationException("Collection modified.");
		  return (IRialtoMixInput)currentObject;
		}
	  }

	  // Type-unsafe IEnumerator.Current
	  object IEnumerator.Current {
		get {
		  return Current;
		}
	  }

	  /// <summary>
	  /// Example: with 3 inputs recorded, calls return true for indices 0, 1 and 2 and false on the
	  /// fourth. If native code reports 2 or 4 inputs partway through, the next call returns false.
	  /// </summary>
	  public bool MoveNext() {
		int size = collectionRef.Count;
		bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
		if (moveOkay) {
		  currentIndex++;
		  currentObject = collectionRef.getitem(currentIndex);
		} else {
		  currentObject = null;
		}
		return moveOkay;
	  }

	  /// <summary>
	  /// The enumerator is rewound before the size is compared, so it is at the start whether or
	  /// not this throws.
	  /// </summary>
	  public void Reset() {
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

	private uint size() {
	  return RialtoWebsocketClientPINVOKE.RialtoMixInputs_size(swigCPtr);
	}

	/// <summary>
	/// Returns null for a zero native pointer. A pending native exception is rethrown only after
	/// the wrapper is made.
	/// </summary>
	private IRialtoMixInput getitem(int index) {
	  IntPtr cPtr = RialtoWebsocketClientPINVOKE.RialtoMixInputs_getitem(swigCPtr, index);
	  // The element is a pointer the native vector only refers to, so the wrapper does not own it.
	  IRialtoMixInput ret = (cPtr == IntPtr.Zero) ? null : new IRialtoMixInput(cPtr, false);
	  if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

}
