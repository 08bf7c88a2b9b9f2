/*
 * Wraps a native vector of audio channels whose only readable property is its size. An owning
 * wrapper frees the vector through Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Native vector of audio channels. Only Count is offered.
/// </summary>
public class RialtoAudioChannels : IDisposable
{
	private HandleRef swigCPtr;
	protected bool swigCMemOwn;

	internal RialtoAudioChannels(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	internal static HandleRef getCPtr(RialtoAudioChannels obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	~RialtoAudioChannels() {
		Dispose();
	}

	public virtual void Dispose() {
		lock(this) {
			if(swigCPtr.Handle != IntPtr.Zero) {
				if(swigCMemOwn) {
				  swigCMemOwn = false;
				  RialtoWebsocketClientPINVOKE.delete_RialtoAudioChannels(swigCPtr);
				}
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Count is not cached. Every access crosses into native code, so it reports the size of the
	/// vector at that moment.
	/// </summary>
	public int Count {
	  get {
		return (int)size();
	  }
	}

	private uint size() {
	  return RialtoWebsocketClientPINVOKE.RialtoAudioChannels_size(swigCPtr);
	}

}
