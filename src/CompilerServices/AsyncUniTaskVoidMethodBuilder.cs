using System;
using Il2CppInterop.Runtime;

namespace Cysharp.Threading.Tasks.CompilerServices;

/// <summary>
/// The managed face of the native builder that a UniTaskVoid state machine carries.
/// </summary>
public sealed class AsyncUniTaskVoidMethodBuilder : Il2CppSystem.ValueType
{
    static AsyncUniTaskVoidMethodBuilder()
    {
        Il2CppClassPointerStore<AsyncUniTaskVoidMethodBuilder>.NativeClassPtr = IL2CPP.GetIl2CppClass("UniTask.dll", "Cysharp.Threading.Tasks.CompilerServices", "AsyncUniTaskVoidMethodBuilder");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AsyncUniTaskVoidMethodBuilder>.NativeClassPtr);
    }

    public AsyncUniTaskVoidMethodBuilder(nint pointer)
        : base(pointer)
    {
    }
}
