using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Cysharp.Threading.Tasks;

/// <summary>
/// The managed face of the native UniTask&lt;T&gt; value type, whose native class is closed over T.
/// </summary>
public sealed class UniTask<T> : Il2CppSystem.ValueType
{
    static UniTask()
    {
        Il2CppClassPointerStore<UniTask<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("UniTask.dll", "Cysharp.Threading.Tasks", "UniTask`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<UniTask<T>>.NativeClassPtr);
    }

    public UniTask(nint pointer)
        : base(pointer)
    {
    }

    /// <summary>
    /// The nested native class belongs to the open definition and is closed over the same T.
    /// </summary>
    public sealed class Awaiter : Il2CppSystem.ValueType
    {
        static Awaiter()
        {
            Il2CppClassPointerStore<Awaiter>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppNestedType(IL2CPP.GetIl2CppClass("UniTask.dll", "Cysharp.Threading.Tasks", "UniTask`1"), "Awaiter"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Awaiter>.NativeClassPtr);
        }

        public Awaiter(nint pointer)
            : base(pointer)
        {
        }
    }
}
