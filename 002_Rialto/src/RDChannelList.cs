/*
 * Holds a native list of a device's channels and reports only its size, which is read from native
 * code on each Count access.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Native list of a device's channels. Only Count is offered.
/// </summary>
public class RDChannelList : IDisposable
{
	private HandleRef swigCPtr;
	protected bool swigCMemOwn;

	/// <summary>
	/// Ownership is set by whoever builds the wrapper. With cMemoryOwn false, Dispose only drops
	/// the handle and leaves the native list in place.
	/// </summary>
	internal RDChannelList(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	internal static HandleRef getCPtr(RDChannelList obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	~RDChannelList() {
		Dispose();
	}

	public virtual void Dispose() {
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
				if(swigCMemOwn) {
				  swigCMemOwn = false;
				  RialtoWebsocketClientPINVOKE.delete_RDChannelList(swigCPtr);
				}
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

	private uint size() {
	  return RialtoWebsocketClientPINVOKE.RDChannelList_size(swigCPtr);
	}

}
