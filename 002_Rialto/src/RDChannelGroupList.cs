/*
 * Exposes a native list of channel groups as a read-only sequence. Count reads the native size on
 * each access. The nested enumerator fetches one element per MoveNext through getitem, so each
 * step crosses into native code and yields a new wrapper that owns its native group. On each step
 * the enumerator compares the current size with the size it recorded when it was created.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Native list of a device's channel groups. Only Count and enumeration are offered.
/// </summary>
public class RDChannelGroupList : IDisposable
, IEnumerable
, IEnumerable<RDChannelGroup>
{
	private HandleRef swigCPtr;
	protected bool swigCMemOwn;

	internal RDChannelGroupList(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	internal static HandleRef getCPtr(RDChannelGroupList obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	~RDChannelGroupList() {
		Dispose();
	}

	public virtual void Dispose() {
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
				if(swigCMemOwn) {
				  swigCMemOwn = false;
				  RialtoWebsocketClientPINVOKE.delete_RDChannelGroupList(swigCPtr);
				}
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Each read asks native code for the size and casts the uint to int. Nothing is cached in the
	/// wrapper.
	/// </summary>
	public int Count {
	  get {
		return (int)size();
	  }
	}

	IEnumerator<RDChannelGroup> System.Collections.Generic.IEnumerable<RDChannelGroup>.GetEnumerator() {
	  return new RDChannelGroupListEnumerator(this);
	}

	IEnumerator IEnumerable.GetEnumerator() {
	  return new RDChannelGroupListEnumerator(this);
	}

	/// <summary>
	/// foreach binds to this public method rather than to the explicit interface versions. All
	/// three return the same kind of enumerator.
	/// </summary>
	public RDChannelGroupListEnumerator GetEnumerator() {
	  return new RDChannelGroupListEnumerator(this);
	}

	/// <summary>
	/// Records Count when created and stops at a size change. Each step fetches the element from
	/// native code.
	/// </summary>
	public sealed class RDChannelGroupListEnumerator : IEnumerator
, IEnumerator<RDChannelGroup>
, IDisposable
	{
	  private RDChannelGroupList collectionRef;
	  private int currentIndex;
	  private object currentObject;
	  private int currentSize;

	  public RDChannelGroupListEnumerator(RDChannelGroupList collection) {
		collectionRef = collection;
		// -1 marks the position before the first element, and Current throws until MoveNext
		// succeeds.
		currentIndex = -1;
		currentObject = null;
		currentSize = collectionRef.Count;
	  }

	  // Type-safe iterator Current
	  public RDChannelGroup Current {
		get {
		  if (currentIndex == -1)
			throw new InvalidOperationException("Enumeration not started.");
		  if (currentIndex > currentSize - 1)
			throw new InvalidOperationException("Enumeration finished.");
		  // MoveNext sets this to null whenever it returns false, which includes the normal end of
		  // the list.
		  if (currentObject == null)
			throw new InvalidOperationException("Collection modified.");
		  return (RDChannelGroup)currentObject;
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
		// Example: with 3 elements, indices 0, 1 and 2 succeed, and the fourth call fails because
		// 3 < 3 is false. A size that differs from the recorded one also fails, even partway
		// through.
		bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
		if (moveOkay) {
		  currentIndex++;
		  // getitem returns null for a zero native pointer, and Current then throws for that step.
		  currentObject = collectionRef.getitem(currentIndex);
		} else {
		  currentObject = null;
		}
		return moveOkay;
	  }

	  public void Reset() {
		currentIndex = -1;
		currentObject = null;
		// Reset rewinds first and only then throws if the size changed, so the enumerator is left
		// at the start either way.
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
	  return RialtoWebsocketClientPINVOKE.RDChannelGroupList_size(swigCPtr);
	}

	/// <summary>
	/// No range check is made here. The index stays in range because MoveNext compares it with
	/// Count first.
	/// </summary>
	private RDChannelGroup getitem(int index) {
	  IntPtr cPtr = RialtoWebsocketClientPINVOKE.RDChannelGroupList_getitem(swigCPtr, index);
	  // Each read builds a new owning group wrapper, as RDDevice.getChannelGroup does.
	  RDChannelGroup ret = (cPtr == IntPtr.Zero) ? null : new RDChannelGroup(cPtr, true);
	  if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

}
