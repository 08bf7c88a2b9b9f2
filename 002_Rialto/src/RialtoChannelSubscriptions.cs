using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Native vector of channel subscriptions. It is only handed back to native code, so it offers no
/// members of its own.
/// </summary>
public class RialtoChannelSubscriptions : IDisposable
{
	private HandleRef swigCPtr;
	protected bool swigCMemOwn;

	internal RialtoChannelSubscriptions(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	internal static HandleRef getCPtr(RialtoChannelSubscriptions obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	~RialtoChannelSubscriptions() {
		Dispose();
	}

	public virtual void Dispose() {
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
				if(swigCMemOwn) {
				  swigCMemOwn = false;
				  RialtoWebsocketClientPINVOKE.delete_RialtoChannelSubscriptions(swigCPtr);
				}
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			GC.SuppressFinalize(this);
		}
	}

}
