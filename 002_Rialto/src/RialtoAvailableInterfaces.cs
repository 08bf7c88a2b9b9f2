/*
 * Exposes the model's native interface list as a read-only enumerable. Count and the indexer each
 * call native code, and the nested enumerator walks indices from 0 up to the recorded Count
 * through the indexer. cMemoryOwn is not stored, and there is no Dispose here.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The model's native list of network interfaces the manager can use. The wrapper only borrows it,
/// and every read crosses into native code.
/// </summary>
public class RialtoAvailableInterfaces : IEnumerable<RialtoAvailableInterface> {
  private HandleRef swigCPtr;

  internal RialtoAvailableInterfaces(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RialtoAvailableInterfaces obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Each read builds a fresh wrapper, so two reads of the same index give different objects over
  /// one native element.
  /// </summary>
  public RialtoAvailableInterface this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  IEnumerator<RialtoAvailableInterface> IEnumerable<RialtoAvailableInterface>.GetEnumerator() {
    return new RialtoAvailableInterfacesEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new RialtoAvailableInterfacesEnumerator(this);
  }

  public RialtoAvailableInterfacesEnumerator GetEnumerator() {
    return new RialtoAvailableInterfacesEnumerator(this);
  }

  /// <summary>
  /// Records Count when created and stops when the size changes.
  /// </summary>
  public sealed class RialtoAvailableInterfacesEnumerator : IEnumerator
    , IEnumerator<RialtoAvailableInterface>
  {
    private RialtoAvailableInterfaces collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public RialtoAvailableInterfacesEnumerator(RialtoAvailableInterfaces collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public RialtoAvailableInterface Current {
      // currentObject is null before the first successful MoveNext, after one returns false, and
      // after Reset or Dispose; in each of those states this getter throws.
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (RialtoAvailableInterface)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// With a Count of 3 at creation, successive calls move currentIndex from -1 to 0, 1 and 2 and
    /// return true. The fourth call finds 3 &lt; 3 false and returns false. If the native size
    /// becomes 4 partway through, the size check fails and enumeration stops early without
    /// throwing.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// The position is cleared before the size check, so even a throwing Reset leaves the
    /// enumerator at the start.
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
    uint ret = RialtoWebsocketClientPINVOKE.RialtoAvailableInterfaces_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The element wrapper does not own its pointer, because the native vector keeps the element. Any
  /// exception the native call left pending is rethrown after the wrapper is built.
  /// </summary>
  private RialtoAvailableInterface getitem(int index) {
    RialtoAvailableInterface ret = new RialtoAvailableInterface(RialtoWebsocketClientPINVOKE.RialtoAvailableInterfaces_getitem(swigCPtr, index), false);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
