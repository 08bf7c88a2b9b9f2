/*
 * Wraps a native vector of subscription display infos so managed code can count, index and
 * enumerate it. Count and the indexer each call into native code through size and getitem, and the
 * enumerator is built on both. Dispose frees the native vector only when this wrapper owns it, and
 * it clears the handle in every case, so a later call does nothing.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Native vector of display infos for remote channel subscriptions. Offers Count, a read-only
/// indexer and enumeration.
/// </summary>
public class SubscriptionDisplayInfos : IDisposable
, IEnumerable
, IEnumerable<ViaSubscriptionHelper.SubscriptionDisplayInfo>
{
	private HandleRef swigCPtr;
	protected bool swigCMemOwn;

	/// <summary>
	/// cMemoryOwn decides whether Dispose deletes the native vector; when it is false, something
	/// else is expected to free it.
	/// </summary>
	internal SubscriptionDisplayInfos(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	internal static HandleRef getCPtr(SubscriptionDisplayInfos obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	~SubscriptionDisplayInfos() {
		Dispose();
	}

	/// <summary>
	/// Dispose runs from the finalizer and from explicit calls. The handle check and the zeroed
	/// handle mean only the first call can reach the delete.
	/// </summary>
	public virtual void Dispose() {
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
				if(swigCMemOwn) {
				  swigCMemOwn = false;
				  RialtoWebsocketClientPINVOKE.delete_SubscriptionDisplayInfos(swigCPtr);
				}
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			GC.SuppressFinalize(this);
		}
	}

	public ViaSubscriptionHelper.SubscriptionDisplayInfo this[int index]  {
	  get {
		// There is no bounds check here. Any error that native code reports for the index is
		// rethrown by getitem.
		return getitem(index);
	  }
	}

	public int Count {
	  get {
		// The native size is unsigned, and this cast to int does not check its range.
		return (int)size();
	  }
	}

	IEnumerator<ViaSubscriptionHelper.SubscriptionDisplayInfo> System.Collections.Generic.IEnumerable<ViaSubscriptionHelper.SubscriptionDisplayInfo>.GetEnumerator() {
	  return new SubscriptionDisplayInfosEnumerator(this);
	}

	IEnumerator IEnumerable.GetEnumerator() {
	  return new SubscriptionDisplayInfosEnumerator(this);
	}

	public SubscriptionDisplayInfosEnumerator GetEnumerator() {
	  return new SubscriptionDisplayInfosEnumerator(this);
	}

	/// <summary>
	/// Records Count when created and stops at a size change. Each step fetches the element from
	/// native code.
	/// </summary>
	public sealed class SubscriptionDisplayInfosEnumerator : IEnumerator
, IEnumerator<ViaSubscriptionHelper.SubscriptionDisplayInfo>
, IDisposable
	{
	  private SubscriptionDisplayInfos collectionRef;
	  private int currentIndex;
	  private object currentObject;
	  private int currentSize;

	  public SubscriptionDisplayInfosEnumerator(SubscriptionDisplayInfos collection) {
		collectionRef = collection;
		// -1 marks the position before the first element, which Current rejects.
		currentIndex = -1;
		currentObject = null;
		currentSize = collectionRef.Count;
	  }

	  // Type-safe iterator Current
	  public ViaSubscriptionHelper.SubscriptionDisplayInfo Current {
		get {
		  if (currentIndex == -1)
			throw new InvalidOperationException("Enumeration not started.");
		  if (currentIndex > currentSize - 1)
			throw new InvalidOperationException("Enumeration finished.");
		  if (currentObject == null)
			throw new InvalidOperationException("Collection modified.");
		  return (ViaSubscriptionHelper.SubscriptionDisplayInfo)currentObject;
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
		// For example, with currentSize 3, calls move to indices 0, 1 and 2, and the fourth call
		// fails because 3 < 3 is false. A Count that differs from currentSize also stops the
		// enumerator and clears currentObject.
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
		// The enumerator is rewound before the size check, so it is already back at the start when
		// the exception is thrown.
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
	  return RialtoWebsocketClientPINVOKE.SubscriptionDisplayInfos_size(swigCPtr);
	}

	private ViaSubscriptionHelper.SubscriptionDisplayInfo getitem(int index) {
	  IntPtr cPtr = RialtoWebsocketClientPINVOKE.SubscriptionDisplayInfos_getitem(swigCPtr, index);
	  // The element lives inside the native vector, so the wrapper does not own it and must not
	  // outlive this collection.
	  ViaSubscriptionHelper.SubscriptionDisplayInfo ret = new ViaSubscriptionHelper.SubscriptionDisplayInfo(cPtr, false);
	  // Native errors are stored as pending instead of crossing the boundary, so they must be
	  // checked right after the call.
	  if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

}
