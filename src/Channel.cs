/*
 * Wraps UniTask's native Channel factory. The static constructor finds the native class and the
 * open generic method. For each type argument T, a nested holder builds the closed generic method
 * once. CreateSingleConsumerUnbounded invokes it statically and wraps the result as a Channel<T>,
 * or returns null when the result pointer is zero.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace Cysharp.Threading.Tasks;

public abstract class Channel : Il2CppSystem.Object
{
    private static readonly nint NativeMethodInfoPtr_CreateSingleConsumerUnbounded_Public_Static_Channel_1_T_0;

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 374597, XrefRangeEnd = 374600, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static Channel<T> CreateSingleConsumerUnbounded<T>()
    {
        nint num = IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_CreateSingleConsumerUnbounded_Public_Static_Channel_1_T_0<T>.Pointer, IntPtr.Zero, null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        if (num == 0)
        {
            return null;
        }

        return new Channel<T>(num);
    }

    static Channel()
    {
        Il2CppClassPointerStore<Channel>.NativeClassPtr = IL2CPP.GetIl2CppClass("UniTask.dll", "Cysharp.Threading.Tasks", "Channel");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Channel>.NativeClassPtr);
        NativeMethodInfoPtr_CreateSingleConsumerUnbounded_Public_Static_Channel_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Channel>.NativeClassPtr, 100663463);
    }

    public Channel(nint pointer)
        : base(pointer)
    {
    }

    private static class MethodInfoStoreGeneric_CreateSingleConsumerUnbounded_Public_Static_Channel_1_T_0<T>
    {
        /// <summary>
        /// Runs once per T, on first access. It turns the open method handle into a reflection
        /// MethodInfo, closes it over T's native type with MakeGenericMethod, and converts that
        /// back to a native method pointer. T must already have a native class pointer in
        /// Il2CppClassPointerStore.
        /// </summary>
        public static nint Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(NativeMethodInfoPtr_CreateSingleConsumerUnbounded_Public_Static_Channel_1_T_0, Il2CppClassPointerStore<Channel>.NativeClassPtr)).MakeGenericMethod(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) }))));
    }
}
