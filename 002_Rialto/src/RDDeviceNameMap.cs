/*
 * Presents a native string-to-device map as a .NET IDictionary. Lookups, insertions, removals and
 * counts go straight to native calls. Enumeration, Keys, Values and CopyTo are built on a native
 * key iterator: Keys walks it Count times into a list, and the enumerator snapshots that list and
 * looks each key up again. Each looked-up device comes back as a new wrapper that owns its native
 * object.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class RDDeviceNameMap : IDisposable, IDictionary<string, RDDevice>, ICollection<KeyValuePair<string, RDDevice>>, IEnumerable<KeyValuePair<string, RDDevice>>, IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RDDeviceNameMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RDDeviceNameMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RDDeviceNameMap() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_RDDeviceNameMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

    public RDDevice this[string key] {
      get {
        return getitem(key);
      }
      set {
        setitem(key, value);
      }
    }

    /// <summary>
    /// Costs two native calls, ContainsKey and then getitem; when the key is absent, value is null
    /// and the result is false.
    /// </summary>
    public bool TryGetValue(string key, out RDDevice value) {
      if (this.ContainsKey(key)) {
        value = this[key];
        return true;
      }
      value = null;
      return false;
    }

    public int Count {
      get {
        // Converts the native unsigned size to int; each read is a fresh native call, not a cached
        // value.
        return(int)size();
      }
    }

    public bool IsReadOnly {
      get {
        return false;
      }
    }

    /// <summary>
    /// Walks the native iterator exactly Count steps from the start and destroys it afterwards; for
    /// an empty map no iterator is created at all. Example: with keys "a" and "b", the size is 2,
    /// two get_next_key calls fill the list, and then destroy_iterator runs.
    /// </summary>
    public ICollection<string> Keys {
      get {
        // Returns a detached List, so later changes to the map do not show up in it.
        ICollection<string> keys = new List<string>();
        int size = this.Count;
        if (size > 0) {
          IntPtr iter = this.create_iterator_begin();
          for (int i = 0; i < size; i++) {
            keys.Add(this.get_next_key(iter));
          }
          this.destroy_iterator(iter);
        }
        return keys;
      }
    }

    public ICollection<RDDevice> Values {
      get {
        ICollection<RDDevice> vals = new List<RDDevice>();
        // Goes through the enumerator, so each value is a new owning RDDevice obtained by a second
        // lookup of its key.
        foreach(KeyValuePair<string, RDDevice> pair in this) {
          vals.Add(pair.Value);
        }
        return vals;
      }
    }



    public void Add(KeyValuePair<string, RDDevice> item) {
      Add(item.Key, item.Value);
    }

    /// <summary>
    /// Removes the key only after Contains confirms the stored value matches item.Value; otherwise
    /// the map is left unchanged and false is returned.
    /// </summary>
    public bool Remove(KeyValuePair<string, RDDevice> item) {
      if (Contains(item))
        return Remove(item.Key);
      else
        return false;
    }

    public bool Contains(KeyValuePair<string, RDDevice> item) {
      if (this[item.Key] == item.Value)
        return true;
      else
        return false;
    }

    public void CopyTo(KeyValuePair<string, RDDevice>[] array) {
      CopyTo(array, 0);
    }

    public void CopyTo(KeyValuePair<string, RDDevice>[] array, int arrayIndex) {
      if (array == null)
        throw new ArgumentNullException("array");
      if (arrayIndex < 0)
        throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
      if (array.Rank > 1)
        throw new ArgumentException("Multi dimensional array.", "array");
      // Example: with 3 entries and an array of length 5, arrayIndex 2 fits exactly (2 + 3 = 5),
      // while arrayIndex 3 throws because 3 + 3 = 6 exceeds 5.
      if (arrayIndex+this.Count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");

      // Copies from a key snapshot and looks up each value again, so entry i lands at arrayIndex +
      // i in native iteration order.
      IList<string> keyList = new List<string>(this.Keys);
      for (int i = 0; i < keyList.Count; i++) {
        string currentKey = keyList[i];
        array.SetValue(new KeyValuePair<string, RDDevice>(currentKey, this[currentKey]), arrayIndex+i);
      }
    }

    IEnumerator<KeyValuePair<string, RDDevice>> IEnumerable<KeyValuePair<string, RDDevice>>.GetEnumerator() {
      return new RDDeviceNameMapEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new RDDeviceNameMapEnumerator(this);
    }

    public RDDeviceNameMapEnumerator GetEnumerator() {
      return new RDDeviceNameMapEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class RDDeviceNameMapEnumerator : IEnumerator, IEnumerator<KeyValuePair<string, RDDevice>>, IDisposable
    {
      private RDDeviceNameMap collectionRef;
      /// <summary>
      /// A snapshot of the keys taken at construction; later steps index into it instead of using
      /// the native iterator.
      /// </summary>
      private IList<string> keyCollection;
      private int currentIndex;
      private object currentObject;
      /// <summary>
      /// The count at construction; MoveNext stops as soon as the live Count differs from it.
      /// </summary>
      private int currentSize;

      public RDDeviceNameMapEnumerator(RDDeviceNameMap collection) {
        collectionRef = collection;
        keyCollection = new List<string>(collection.Keys);
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public KeyValuePair<string, RDDevice> Current {
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (KeyValuePair<string, RDDevice>)currentObject;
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
        // Advances only while a next key exists and the size is unchanged. Example: with 2
        // entries, the first two calls return true at indexes 0 and 1 and the third returns false;
        // adding an entry between calls also makes it return false.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          string currentKey = keyCollection[currentIndex];
          // The value is fetched live from the map at this step, so a value replaced after
          // construction is seen here.
          currentObject = new KeyValuePair<string, RDDevice>(currentKey, collectionRef[currentKey]);
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      /// <summary>
      /// Resets the position before the size check, so even when it throws, the enumerator is back
      /// at its start.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Releases nothing native; it only returns the enumerator to its unstarted state.
      /// </summary>
      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }

  public RDDeviceNameMap() : this(RialtoWebsocketClientPINVOKE.new_RDDeviceNameMap__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new native map from other; a null other is passed as a zero handle.
  /// </summary>
  public RDDeviceNameMap(RDDeviceNameMap other) : this(RialtoWebsocketClientPINVOKE.new_RDDeviceNameMap__SWIG_1(RDDeviceNameMap.getCPtr(other)), true) {
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the keyed methods, size, empty and Clear do not check for a pending native exception.
  /// </summary>
  private uint size() {
    return RialtoWebsocketClientPINVOKE.RDDeviceNameMap_size(swigCPtr);
  }

  public bool empty() {
    return RialtoWebsocketClientPINVOKE.RDDeviceNameMap_empty(swigCPtr);
  }

  public void Clear() {
    RialtoWebsocketClientPINVOKE.RDDeviceNameMap_Clear(swigCPtr);
  }

  private RDDevice getitem(string key) {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.RDDeviceNameMap_getitem(swigCPtr, key);
    // Each call wraps the returned pointer in a new owning RDDevice, or returns null for a zero
    // pointer.
    RDDevice ret = (cPtr == IntPtr.Zero) ? null : new RDDevice(cPtr, true);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(string key, RDDevice x) {
    RialtoWebsocketClientPINVOKE.RDDeviceNameMap_setitem(swigCPtr, key, RDDevice.getCPtr(x));
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(string key) {
    bool ret = RialtoWebsocketClientPINVOKE.RDDeviceNameMap_ContainsKey(swigCPtr, key);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(string key, RDDevice val) {
    RialtoWebsocketClientPINVOKE.RDDeviceNameMap_Add(swigCPtr, key, RDDevice.getCPtr(val));
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(string key) {
    bool ret = RialtoWebsocketClientPINVOKE.RDDeviceNameMap_Remove(swigCPtr, key);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a raw native iterator that must be handed back to destroy_iterator; Keys is the only
  /// caller.
  /// </summary>
  private IntPtr create_iterator_begin() {
    return RialtoWebsocketClientPINVOKE.RDDeviceNameMap_create_iterator_begin(swigCPtr);
  }

  private string get_next_key(IntPtr swigiterator) {
    return RialtoWebsocketClientPINVOKE.RDDeviceNameMap_get_next_key(swigCPtr, swigiterator);
  }

  private void destroy_iterator(IntPtr swigiterator) {
    RialtoWebsocketClientPINVOKE.RDDeviceNameMap_destroy_iterator(swigCPtr, swigiterator);
  }

}
