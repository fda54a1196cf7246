/*
 * Exposes UniTask's native CancellationTokenSource helpers to managed code through the IL2CPP
 * runtime. The static constructor resolves the native class and one method handle per wrapper.
 * Each wrapper packs its arguments into a stack array of pointers, calls il2cpp_runtime_invoke
 * with no instance, and rethrows any native exception as a managed one. Two nested proxies expose
 * the native async state machine behind CancelAfterCore and the native class that holds the
 * RegisterRaiseCancelOnDestroy callback; they read and write fields at offsets resolved in their
 * own static constructors.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppSystem.Threading;
using UnityEngine;

namespace Cysharp.Threading.Tasks;

public static class CancellationTokenSourceExtensions
{
    /// <summary>
    /// Each NativeMethodInfoPtr field holds the native handle of one overload; it is set once in
    /// the static constructor, which C# runs before any static member of this class is used.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_CancelAfterSlim_Public_Static_Void_CancellationTokenSource_Int32_DelayType_PlayerLoopTiming_0;

    private static readonly nint NativeMethodInfoPtr_CancelAfterSlim_Public_Static_Void_CancellationTokenSource_TimeSpan_DelayType_PlayerLoopTiming_0;

    private static readonly nint NativeMethodInfoPtr_CancelAfterCore_Private_Static_UniTaskVoid_CancellationTokenSource_UniTask_0;

    private static readonly nint NativeMethodInfoPtr_RegisterRaiseCancelOnDestroy_Public_Static_Void_CancellationTokenSource_Component_0;

    private static readonly nint NativeMethodInfoPtr_RegisterRaiseCancelOnDestroy_Public_Static_Void_CancellationTokenSource_GameObject_0;

    /// <summary>
    /// A static class cannot be a type argument, so its native class is kept here rather than in
    /// Il2CppClassPointerStore.
    /// </summary>
    private static readonly nint NativeClassPtr;

    /// <summary>
    /// Forwards to the native overload that takes a millisecond delay. The method is static, so
    /// IntPtr.Zero is passed as the instance, and the pointer slots must follow the native
    /// parameter order: token source, delay, delay type, timing.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static void CancelAfterSlim(this CancellationTokenSource cts, int millisecondsDelay, DelayType delayType, PlayerLoopTiming delayTiming)
    {
        // The delay and the two enums are value types, so each slot holds the address of its value.
        IntPtr* ptr = stackalloc IntPtr[4]
        {
            IL2CPP.Il2CppObjectBaseToPtr(cts),
            (IntPtr)(&millisecondsDelay),
            (IntPtr)(&delayType),
            (IntPtr)(&delayTiming)
        };
        // If the native method throws, exc receives the native exception object, and
        // RaiseExceptionIfNecessary turns it into a managed exception raised here.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CancelAfterSlim_Public_Static_Void_CancellationTokenSource_Int32_DelayType_PlayerLoopTiming_0, IntPtr.Zero, (void**)ptr, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Same as the millisecond overload, but the second slot carries the address of an
    /// Il2CppSystem.TimeSpan value. Taking its address compiles only because it is an unmanaged
    /// value type laid out as the native method reads it.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static void CancelAfterSlim(this CancellationTokenSource cts, Il2CppSystem.TimeSpan delayTimeSpan, DelayType delayType, PlayerLoopTiming delayTiming)
    {
        IntPtr* ptr = stackalloc IntPtr[4]
        {
            IL2CPP.Il2CppObjectBaseToPtr(cts),
            (IntPtr)(&delayTimeSpan),
            (IntPtr)(&delayType),
            (IntPtr)(&delayTiming)
        };
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CancelAfterSlim_Public_Static_Void_CancellationTokenSource_TimeSpan_DelayType_PlayerLoopTiming_0, IntPtr.Zero, (void**)ptr, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Calls the native CancelAfterCore with a token source and a delay task, and returns the
    /// UniTaskVoid that the native method produces.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 374548, XrefRangeEnd = 374554, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static UniTaskVoid CancelAfterCore(CancellationTokenSource cts, UniTask delayTask)
    {
        // UniTask reaches this method as a boxed proxy, so its pointer is unboxed to give the raw
        // value data that a value-type parameter expects. A null delayTask throws in
        // Il2CppObjectBaseToPtrNotNull before any native call.
        IntPtr* ptr = stackalloc IntPtr[2]
        {
            IL2CPP.Il2CppObjectBaseToPtr(cts),
            IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(delayTask))
        };
        nint num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CancelAfterCore_Private_Static_UniTaskVoid_CancellationTokenSource_UniTask_0, IntPtr.Zero, (void**)ptr, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // The native result comes back boxed. Unboxing gives a pointer to its data, and
        // dereferencing copies that data out into the returned UniTaskVoid.
        return *(UniTaskVoid*)IL2CPP.il2cpp_object_unbox(num);
    }

    /// <summary>
    /// Passes the token source and the component to the native method of the same name.
    /// Il2CppObjectBaseToPtr turns a null argument into a zero pointer, which leaves its handling
    /// to native code.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 374554, XrefRangeEnd = 374576, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static void RegisterRaiseCancelOnDestroy(this CancellationTokenSource cts, Component component)
    {
        IntPtr* ptr = stackalloc IntPtr[2]
        {
            IL2CPP.Il2CppObjectBaseToPtr(cts),
            IL2CPP.Il2CppObjectBaseToPtr(component)
        };
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_RegisterRaiseCancelOnDestroy_Public_Static_Void_CancellationTokenSource_Component_0, IntPtr.Zero, (void**)ptr, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Same pattern as the Component overload, but this targets a separate native method that takes
    /// a GameObject, resolved on its own in the static constructor.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 374576, XrefRangeEnd = 374597, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe static void RegisterRaiseCancelOnDestroy(this CancellationTokenSource cts, GameObject gameObject)
    {
        IntPtr* ptr = stackalloc IntPtr[2]
        {
            IL2CPP.Il2CppObjectBaseToPtr(cts),
            IL2CPP.Il2CppObjectBaseToPtr(gameObject)
        };
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_RegisterRaiseCancelOnDestroy_Public_Static_Void_CancellationTokenSource_GameObject_0, IntPtr.Zero, (void**)ptr, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Finds the native class in UniTask.dll by namespace and name, and runs its class initialiser
    /// so that native static state exists before any call. It then looks up each method handle by
    /// token within that class. The nested classes read NativeClassPtr in their static
    /// constructors, and that read triggers this constructor first.
    /// </summary>
    static CancellationTokenSourceExtensions()
    {
        NativeClassPtr = IL2CPP.GetIl2CppClass("UniTask.dll", "Cysharp.Threading.Tasks", "CancellationTokenSourceExtensions");
        IL2CPP.il2cpp_runtime_class_init(NativeClassPtr);
        NativeMethodInfoPtr_CancelAfterSlim_Public_Static_Void_CancellationTokenSource_Int32_DelayType_PlayerLoopTiming_0 = IL2CPP.GetIl2CppMethodByToken(NativeClassPtr, 100663450);
        NativeMethodInfoPtr_CancelAfterSlim_Public_Static_Void_CancellationTokenSource_TimeSpan_DelayType_PlayerLoopTiming_0 = IL2CPP.GetIl2CppMethodByToken(NativeClassPtr, 100663451);
        NativeMethodInfoPtr_CancelAfterCore_Private_Static_UniTaskVoid_CancellationTokenSource_UniTask_0 = IL2CPP.GetIl2CppMethodByToken(NativeClassPtr, 100663452);
        NativeMethodInfoPtr_RegisterRaiseCancelOnDestroy_Public_Static_Void_CancellationTokenSource_Component_0 = IL2CPP.GetIl2CppMethodByToken(NativeClassPtr, 100663453);
        NativeMethodInfoPtr_RegisterRaiseCancelOnDestroy_Public_Static_Void_CancellationTokenSource_GameObject_0 = IL2CPP.GetIl2CppMethodByToken(NativeClassPtr, 100663454);
    }

    /// <summary>
    /// Proxy for the native value-type state machine that drives CancelAfterCore. The instance is
    /// held as a boxed object, so fields are reached by adding native offsets to the box's pointer,
    /// and methods are invoked on the unboxed data.
    /// </summary>
    [ObfuscatedName("Cysharp.Threading.Tasks.CancellationTokenSourceExtensions/<CancelAfterCore>d__2")]
    public sealed class _CancelAfterCore_d__2 : Il2CppSystem.ValueType
    {
        /// <summary>
        /// Field handles are resolved by native field name in the static constructor. Their byte
        /// offsets are fetched again on every property access.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr___1__state;

        private static readonly nint NativeFieldInfoPtr___t__builder;

        private static readonly nint NativeFieldInfoPtr_delayTask;

        private static readonly nint NativeFieldInfoPtr_cts;

        private static readonly nint NativeFieldInfoPtr___u__1;

        private static readonly nint NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;

        private static readonly nint NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;

        /// <summary>
        /// Reads and writes the int state directly in native memory at the field's offset. A proxy
        /// with no native object throws in Il2CppObjectBaseToPtrNotNull.
        /// </summary>
        public unsafe int __1__state
        {
            get
            {
                return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state));
            }
            set
            {
                *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)) = value;
            }
        }

        /// <summary>
        /// The builder is a value type, so the getter boxes the bytes at the field's address into a
        /// new object and wraps that. Changes made through the returned proxy do not reach this
        /// state machine, and there is no setter.
        /// </summary>
        public unsafe Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskVoidMethodBuilder __t__builder
        {
            get
            {
                nint num = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___t__builder));
                return new Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskVoidMethodBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Cysharp.Threading.Tasks.CompilerServices.AsyncUniTaskVoidMethodBuilder>.NativeClassPtr, num));
            }
        }

        /// <summary>
        /// Uses the builder's boxing pattern: each read returns a new boxed UniTask, not a view
        /// into the field.
        /// </summary>
        public unsafe UniTask delayTask
        {
            get
            {
                nint num = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_delayTask));
                return new UniTask(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<UniTask>.NativeClassPtr, num));
            }
        }

        /// <summary>
        /// This is a reference field, so the getter reads the stored object pointer directly. A
        /// zero pointer becomes null rather than a proxy around nothing.
        /// </summary>
        public unsafe CancellationTokenSource cts
        {
            get
            {
                nint num = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_cts));
                nint num2 = *(IntPtr*)num;
                if (num2 == 0)
                {
                    return null;
                }

                return new CancellationTokenSource(num2);
            }
            set
            {
                nint num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The store goes through il2cpp_gc_wbarrier_set_field so that the garbage
                // collector's write barrier records the new reference. A null value is stored as
                // zero.
                IL2CPP.il2cpp_gc_wbarrier_set_field(num, (nint)((byte*)num + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_cts)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// The awaiter is a value type and is boxed anew on each read, like the other value-type
        /// fields.
        /// </summary>
        public unsafe UniTask<bool>.Awaiter __u__1
        {
            get
            {
                nint num = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___u__1));
                return new UniTask<bool>.Awaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<UniTask<bool>.Awaiter>.NativeClassPtr, num));
            }
        }

        /// <summary>
        /// Invokes the native MoveNext. Value-type methods take their receiver as a pointer to the
        /// raw struct, so the unboxed data pointer is passed rather than the box.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 374497, XrefRangeEnd = 374512, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void MoveNext()
        {
            // The result is discarded; the call serves as a null check, throwing for a proxy with
            // no native object before the invoke.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Passes the given state machine to the native method on the unboxed receiver. A null
        /// stateMachine goes through as a zero pointer.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void SetStateMachine(Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr* ptr = stackalloc IntPtr[1] { IL2CPP.Il2CppObjectBaseToPtr(stateMachine) };
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)ptr, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// The nested class is found by its native name under the declaring class.
        /// </summary>
        static _CancelAfterCore_d__2()
        {
            Il2CppClassPointerStore<_CancelAfterCore_d__2>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(NativeClassPtr, "<CancelAfterCore>d__2");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<_CancelAfterCore_d__2>.NativeClassPtr);
            NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_CancelAfterCore_d__2>.NativeClassPtr, "<>1__state");
            NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_CancelAfterCore_d__2>.NativeClassPtr, "<>t__builder");
            NativeFieldInfoPtr_delayTask = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_CancelAfterCore_d__2>.NativeClassPtr, "delayTask");
            NativeFieldInfoPtr_cts = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_CancelAfterCore_d__2>.NativeClassPtr, "cts");
            NativeFieldInfoPtr___u__1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_CancelAfterCore_d__2>.NativeClassPtr, "<>u__1");
            NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_CancelAfterCore_d__2>.NativeClassPtr, 100663455);
            NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_CancelAfterCore_d__2>.NativeClassPtr, 100663456);
        }

        /// <summary>
        /// Wraps an existing native pointer without running any native constructor. The accessors
        /// expect it to point at a boxed instance of this state machine type.
        /// </summary>
        public _CancelAfterCore_d__2(nint pointer)
            : base(pointer)
        {
        }
    }

    /// <summary>
    /// Proxy for the native class whose static instance __9, cached Action __9__4_0 and method
    /// _RegisterRaiseCancelOnDestroy_b__4_0 sit behind RegisterRaiseCancelOnDestroy.
    /// </summary>
    [Serializable]
    [ObfuscatedName("Cysharp.Threading.Tasks.CancellationTokenSourceExtensions/<>c")]
    public sealed class __c : Il2CppSystem.Object
    {
        private static readonly nint NativeFieldInfoPtr___9;

        private static readonly nint NativeFieldInfoPtr___9__4_0;

        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

        private static readonly nint NativeMethodInfoPtr__RegisterRaiseCancelOnDestroy_b__4_0_Internal_Void_Object_0;

        /// <summary>
        /// Static field values are copied through il2cpp_field_static_get_value into a local
        /// pointer, and zero maps to null. Each non-null read builds a new proxy around the same
        /// native object.
        /// </summary>
        public static unsafe __c __9
        {
            get
            {
                nint value;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9, &value);
                if (value == 0)
                {
                    return null;
                }

                return new __c(value);
            }
            set
            {
                // A null value is stored as a zero pointer.
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Uses the same read pattern as __9: each non-null read wraps the stored delegate in a new
        /// managed Action proxy.
        /// </summary>
        public static unsafe Il2CppSystem.Action<Il2CppSystem.Object> __9__4_0
        {
            get
            {
                nint value;
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__4_0, &value);
                if (value == 0)
                {
                    return null;
                }

                return new Il2CppSystem.Action<Il2CppSystem.Object>(value);
            }
            set
            {
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__4_0, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// The chained constructor first allocates a native instance with il2cpp_object_new, so
        /// this has a pointer by the time the native constructor is invoked on it.
        /// </summary>
        [CallerCount(1864)]
        [CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe __c()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c>.NativeClassPtr))
        {
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Invokes the native instance method on this object with state as its only argument. A
        /// null state is passed as zero.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 374512, XrefRangeEnd = 374517, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void _RegisterRaiseCancelOnDestroy_b__4_0(Il2CppSystem.Object state)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr* ptr = stackalloc IntPtr[1] { IL2CPP.Il2CppObjectBaseToPtr(state) };
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__RegisterRaiseCancelOnDestroy_b__4_0_Internal_Void_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Initialising the class runs its native class initialiser, which sets __9.
        /// </summary>
        static __c()
        {
            Il2CppClassPointerStore<__c>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(NativeClassPtr, "<>c");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c>.NativeClassPtr);
            NativeFieldInfoPtr___9 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9");
            NativeFieldInfoPtr___9__4_0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9__4_0");
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663457);
            NativeMethodInfoPtr__RegisterRaiseCancelOnDestroy_b__4_0_Internal_Void_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663458);
        }

        /// <summary>
        /// Wraps an existing native object pointer and runs no native constructor.
        /// </summary>
        public __c(nint pointer)
            : base(pointer)
        {
        }
    }
}
