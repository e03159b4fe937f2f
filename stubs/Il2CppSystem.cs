// Stand-in for the Il2CppSystem proxy assembly that Il2CppInterop generates from the game's
// mscorlib: Object, and List<T>, Dictionary<TKey, TValue> and IEnumerable<T> with the members that
// their callers use. Lists and dictionaries are native objects that keep native pointers in native
// arrays, so the stand-in game reads the same items.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem
{
    public class Object : Il2CppObjectBase
    {
        public Object(IntPtr pointer)
            : base(pointer)
        {
        }
    }
}

namespace Il2CppSystem.Collections.Generic
{
    public class IEnumerable<T> : Il2CppSystem.Object
    {
        public IEnumerable(IntPtr pointer)
            : base(pointer)
        {
        }
    }

    public class List<T> : Il2CppSystem.Object
    {
        public List()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<List<T>>.NativeClassPtr))
        {
        }

        public List(IntPtr pointer)
            : base(pointer)
        {
        }

        public int Count => (int)NativeRuntime.GetField(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), "_size");

        public T this[int index]
        {
            get
            {
                if ((uint)index >= (uint)Count)
                    throw new ArgumentOutOfRangeException(nameof(index));
                return (T)NativeRuntime.ToManaged(typeof(T), NativeRuntime.Element(NativeRuntime.GetField(Pointer, "_items"), index));
            }
        }

        /// <summary>
        /// Writes _items and _size of the native object directly and grows the array itself, in
        /// place of calling the game's List`1.Add through the runtime as a generated proxy does.
        /// </summary>
        public void Add(T item)
        {
            var self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var count = Count;
            var items = NativeRuntime.Grow(NativeRuntime.GetField(self, "_items"), count);
            NativeRuntime.Element(items, count) = NativeRuntime.ToNative(item);
            NativeRuntime.SetField(self, "_items", items);
            NativeRuntime.SetField(self, "_size", count + 1);
        }

        static List()
        {
            Il2CppClassPointerStore<List<T>>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Collections.Generic", "List`1");
        }
    }

    public class Dictionary<TKey, TValue> : Il2CppSystem.Object
    {
        public Dictionary()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Dictionary<TKey, TValue>>.NativeClassPtr))
        {
        }

        public Dictionary(IntPtr pointer)
            : base(pointer)
        {
        }

        public int Count => (int)NativeRuntime.GetField(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), "_count");

        public TValue this[TKey key]
        {
            get
            {
                var index = IndexOf(key);
                if (index < 0)
                    throw new System.Collections.Generic.KeyNotFoundException($"The given key '{key}' was not present in the dictionary.");
                return (TValue)NativeRuntime.ToManaged(typeof(TValue), NativeRuntime.Element(NativeRuntime.GetField(Pointer, "_values"), index));
            }
        }

        public void Add(TKey key, TValue value)
        {
            if (IndexOf(key) >= 0)
                throw new ArgumentException($"An item with the same key has already been added. Key: {key}");
            var self = Pointer;
            var count = Count;
            var keys = NativeRuntime.Grow(NativeRuntime.GetField(self, "_keys"), count);
            var values = NativeRuntime.Grow(NativeRuntime.GetField(self, "_values"), count);
            NativeRuntime.Element(keys, count) = NativeRuntime.ToNative(key);
            NativeRuntime.Element(values, count) = NativeRuntime.ToNative(value);
            NativeRuntime.SetField(self, "_keys", keys);
            NativeRuntime.SetField(self, "_values", values);
            NativeRuntime.SetField(self, "_count", count + 1);
        }

        /// <summary>
        /// A linear scan with SameKey, which matches only the same pointer or equal string text, in
        /// place of the native Dictionary`2's hashed lookup through its comparer.
        /// </summary>
        private int IndexOf(TKey key)
        {
            if (key == null)
                throw new ArgumentNullException(nameof(key));
            var native = NativeRuntime.ToNative(key);
            var count = Count;
            var keys = NativeRuntime.GetField(Pointer, "_keys");
            for (var i = 0; i < count; i++)
            {
                if (NativeRuntime.SameKey(NativeRuntime.Element(keys, i), native))
                    return i;
            }
            return -1;
        }

        static Dictionary()
        {
            Il2CppClassPointerStore<Dictionary<TKey, TValue>>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Collections.Generic", "Dictionary`2");
        }
    }
}
