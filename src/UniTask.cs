using System;
using Il2CppInterop.Runtime;

namespace Cysharp.Threading.Tasks;

/// <summary>
/// The managed face of the native UniTask value type. The wrapper holds a box; native calls take its
/// unboxed data.
/// </summary>
public sealed class UniTask : Il2CppSystem.ValueType
{
    static UniTask()
    {
        Il2CppClassPointerStore<UniTask>.NativeClassPtr = IL2CPP.GetIl2CppClass("UniTask.dll", "Cysharp.Threading.Tasks", "UniTask");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UniTask>.NativeClassPtr);
    }

    public UniTask(nint pointer)
        : base(pointer)
    {
    }

    public sealed class Awaiter : Il2CppSystem.ValueType
    {
        static Awaiter()
        {
            Il2CppClassPointerStore<Awaiter>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<UniTask>.NativeClassPtr, "Awaiter");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Awaiter>.NativeClassPtr);
        }

        public Awaiter(nint pointer)
            : base(pointer)
        {
        }
    }
}
