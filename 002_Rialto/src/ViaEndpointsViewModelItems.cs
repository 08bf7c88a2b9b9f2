/*
 * Wraps a native vector of endpoint items behind a handle, and Dispose deletes that vector only
 * when this wrapper owns it. Count and the nested enumerator both read the native size through
 * size(). Each MoveNext reads the size again and fetches the next element through getitem, which
 * wraps the element without owning it and rethrows any pending native exception. Items got from
 * enumeration therefore depend on this collection still being alive.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Native vector of endpoint view model items: the result of ViaEndpointsViewModel.getItems() and
/// the children of an item. Only Count and enumeration are offered.
/// </summary>
public class ViaEndpointsViewModelItems : IDisposable
, IEnumerable
, IEnumerable<ViaEndpointsViewModel.Item>
{
	/// <summary>
	/// HandleRef keeps this wrapper from being collected while a P/Invoke call that uses the
	/// pointer is running.
	/// </summary>
	private HandleRef swigCPtr;
	/// <summary>
	/// True when this wrapper must delete the native vector. Dispose clears it before deleting, so
	/// a second Dispose or the finalizer cannot delete the vector twice.
	/// </summary>
	protected bool swigCMemOwn;

	internal ViaEndpointsViewModelItems(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	internal static HandleRef getCPtr(ViaEndpointsViewModelItems obj) {
	    // A null collection gives a zero handle, so native code receives a null pointer.
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	/// <summary>
	/// Runs only if Dispose was never called, because Dispose suppresses finalization.
	/// </summary>
	~ViaEndpointsViewModelItems() {
		Dispose();
	}

	public virtual void Dispose() {
		// Dispose can be reached from user code and from the finalizer thread, so the lock
		// serialises the ownership check and the delete.
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
				if(swigCMemOwn) {
				  swigCMemOwn = false;
				  RialtoWebsocketClientPINVOKE.delete_ViaEndpointsViewModelItems(swigCPtr);
				}
				// The handle is zeroed even when this wrapper does not own the vector, so it no
				// longer refers to that memory.
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			GC.SuppressFinalize(this);
		}
	}

	public int Count {
	  get {
		return (int)size();
	  }
	}

	IEnumerator<ViaEndpointsViewModel.Item> System.Collections.Generic.IEnumerable<ViaEndpointsViewModel.Item>.GetEnumerator() {
	  return new ViaEndpointsViewModelItemsEnumerator(this);
	}

	IEnumerator IEnumerable.GetEnumerator() {
	  return new ViaEndpointsViewModelItemsEnumerator(this);
	}

	public ViaEndpointsViewModelItemsEnumerator GetEnumerator() {
	  return new ViaEndpointsViewModelItemsEnumerator(this);
	}

	/// <summary>
	/// Records Count when created and stops at a size change. Each step fetches the element from
	/// native code.
	/// </summary>
	public sealed class ViaEndpointsViewModelItemsEnumerator : IEnumerator
, IEnumerator<ViaEndpointsViewModel.Item>
, IDisposable
	{
	  private ViaEndpointsViewModelItems collectionRef;
	  private int currentIndex;
	  private object currentObject;
	  private int currentSize;

	  public ViaEndpointsViewModelItemsEnumerator(ViaEndpointsViewModelItems collection) {
		collectionRef = collection;
		currentIndex = -1;
		currentObject = null;
		// This snapshot of the size lets MoveNext and Reset notice a size change.
		currentSize = collectionRef.Count;
	  }

	  // Type-safe iterator Current
	  public ViaEndpointsViewModel.Item Current {
		get {
		  // With 3 items, the third MoveNext leaves index 2. A fourth MoveNext fails and sets
		  // currentObject to null, so Current then throws from the third check.
		  if (currentIndex == -1)
			throw new InvalidOperationException("Enumeration not started.");
		  if (currentIndex > currentSize - 1)
			throw new InvalidOperationException("Enumeration finished.");
		  if (currentObject == null)
			throw new InvalidOperationException("Collection modified.");
		  return (ViaEndpointsViewModel.Item)currentObject;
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
		// For example, with a recorded size of 3 and index 1, the enumerator moves to index 2. If
		// native code now reports 4, moving is refused even though 2 < 4.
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
	  /// The position is rewound before the size check, so it is rewound even when Reset throws.
	  /// </summary>
	  public void Reset() {
		currentIndex = -1;
		currentObject = null;
		if (collectionRef.Count != currentSize) {
		  throw new InvalidOperationException("Collection modified.");
		}
	  }

	  /// <summary>
	  /// Only the position is cleared. The collection and its native vector are left alone.
	  /// </summary>
	  public void Dispose() {
		currentIndex = -1;
		currentObject = null;
	  }
	}

	private uint size() {
	  return RialtoWebsocketClientPINVOKE.ViaEndpointsViewModelItems_size(swigCPtr);
	}

	private ViaEndpointsViewModel.Item getitem(int index) {
	  IntPtr cPtr = RialtoWebsocketClientPINVOKE.ViaEndpointsViewModelItems_getitem(swigCPtr, index);
	  // The element lives inside the native vector, so the wrapper does not own it and must not
	  // outlive this collection.
	  ViaEndpointsViewModel.Item ret = new ViaEndpointsViewModel.Item(cPtr, false);
	  // The pending exception is checked after the wrapper is built, so an error during getitem
	  // surfaces here.
	  if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

}
