// Stand-in for the interop library's wrapper base and array type (Il2CppInterop.Runtime.InteropTypes):
// a wrapper holds the pointer of its native object.
using System.Linq;
using NativeHost;

namespace Il2CppInterop.Runtime.InteropTypes
{
    public class Il2CppObjectBase(nint pointer)
    {
        public nint Pointer { get; } = pointer;
    }
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    /// <summary>A native array of references, made from managed wrappers.</summary>
    public class Il2CppReferenceArray<T>(T[] items) : Il2CppObjectBase(Native.NewArray(items.Select(IL2CPP.Il2CppObjectBaseToPtr).ToArray()))
        where T : Il2CppObjectBase;
}
