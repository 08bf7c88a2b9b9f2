/*
 * Holds a native vector of channel descriptors. Managed code can only create one through the copy
 * constructor, and Dispose or the finalizer frees it when the wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Native vector of audio channel descriptors. It is handed back to native code; the copy
/// constructor makes an owned native copy.
/// </summary>
public class RialtoAudioChannelDescriptors : IDisposable
{
	private HandleRef swigCPtr;
	protected bool swigCMemOwn;

	internal RialtoAudioChannelDescriptors(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	/// <summary>
	/// A null wrapper maps to a zero handle, so native code receives a null pointer rather than a
	/// managed null.
	/// </summary>
	internal static HandleRef getCPtr(RialtoAudioChannelDescriptors obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	~RialtoAudioChannelDescriptors() {
		Dispose();
	}

	public virtual void Dispose() {
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
				if(swigCMemOwn) {
				  swigCMemOwn = false;
				  RialtoWebsocketClientPINVOKE.delete_RialtoAudioChannelDescriptors(swigCPtr);
				}
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// The native copy is made before the chained constructor runs and is marked owned, so
	/// disposing it never touches other's vector. An exception left pending by the native copy is
	/// thrown only afterwards.
	/// </summary>
	public RialtoAudioChannelDescriptors(RialtoAudioChannelDescriptors other) : this(RialtoWebsocketClientPINVOKE.new_RialtoAudioChannelDescriptors(RialtoAudioChannelDescriptors.getCPtr(other)), true) {
	  if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
	}

}
