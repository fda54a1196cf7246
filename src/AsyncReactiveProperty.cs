using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Cysharp.Threading.Tasks;

/// <summary>
/// The managed face of the native reactive property of T, an async stream of its values, whose native class is closed over T.
/// </summary>
public class AsyncReactiveProperty<T> : Il2CppSystem.Object
{
    static AsyncReactiveProperty()
    {
        Il2CppClassPointerStore<AsyncReactiveProperty<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("UniTask.dll", "Cysharp.Threading.Tasks", "AsyncReactiveProperty`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AsyncReactiveProperty<T>>.NativeClassPtr);
    }

    public AsyncReactiveProperty(nint pointer)
        : base(pointer)
    {
    }
}
