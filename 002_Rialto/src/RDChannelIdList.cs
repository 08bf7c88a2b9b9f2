/*
 * Holds a native list of channel ids, as returned by RDChannelGroup.getChannelIds, and reports
 * only its size. Count calls native code on each read. Dispose deletes the native list only when
 * the wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Native list of the channel ids of a channel group. Only Count is offered.
/// </summary>
public class RDChannelIdList : IDisposable
{
	private HandleRef swigCPtr;
	protected bool swigCMemOwn;

	internal RDChannelIdList(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	internal static HandleRef getCPtr(RDChannelIdList obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	~RDChannelIdList() {
		Dispose();
	}

	/// <summary>
	/// After the first call the handle is zero, so a later Dispose or the finalizer does nothing
	/// more.
	/// </summary>
	public virtual void Dispose() {
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
				if(swigCMemOwn) {
				  swigCMemOwn = false;
				  RialtoWebsocketClientPINVOKE.delete_RDChannelIdList(swigCPtr);
				}
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			GC.SuppressFinalize(this);
		}
	}

	public int Count {
	  get {
		// The native uint size is cast to int for Count.
		return (int)size();
	  }
	}

	private uint size() {
	  return RialtoWebsocketClientPINVOKE.RDChannelIdList_size(swigCPtr);
	}

}
