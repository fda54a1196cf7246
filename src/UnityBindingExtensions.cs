/*
 * Forwards UniTask binding calls from managed code to a native IL2CPP class in UniTask.dll through
 * il2cpp_runtime_invoke. The static constructor finds that class and fills one method handle per
 * overload by token. Generic overloads close their open handle over concrete type arguments in
 * nested store classes, cached per type argument. Each public method packs its arguments into a
 * stack array of pointers in native parameter order, invokes with no instance and rethrows any
 * native exception; BindToCore variants also unbox a UniTaskVoid result. Four nested classes
 * expose fields of native async state machine structs by offset and forward their two methods to
 * native code.
 */
using System;
using System.Threading;
using Cysharp.Threading.Tasks;
using Il2CppInterop.Runtime;
using UnityEngine;
using UnityEngine.UI;

namespace Cysharp.Threading.Tasks
{
    /// <summary>
    /// Static extension class whose methods only marshal: they pack arguments, choose a native
    /// handle and convert the result, so what a binding does is decided entirely by the native
    /// method each one invokes. Overloads come in families keyed by source element and target:
    /// string with Text, generic T with Text, bool with Selectable, and TSource with any target
    /// plus an action. Each family has a plain BindTo, one taking a cancellation token and a
    /// BindToCore returning UniTaskVoid; the T family adds an overload taking
    /// AsyncReactiveProperty&lt;T&gt;.
    /// </summary>
    public static class UnityBindingExtensions
    {
        // Fields
        private static readonly IntPtr NativeMethodInfoPtr_BindTo_Public_Static_Void_IUniTaskAsyncEnumerable_1_String_Text_Boolean_0;

        /// <summary>
        /// Every NativeMethodInfoPtr field is assigned once in the static constructor and is
        /// readonly afterwards. Handles without T or TSource in their names are passed straight to
        /// il2cpp_runtime_invoke by the matching wrapper. The generic ones name open definitions
        /// and are read only by the MethodInfoStoreGeneric classes at the end of this class, which
        /// close them over concrete types before any invoke.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_BindTo_Public_Static_Void_IUniTaskAsyncEnumerable_1_String_Text_CancellationToken_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_BindToCore_Private_Static_UniTaskVoid_IUniTaskAsyncEnumerable_1_String_Text_CancellationToken_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_BindTo_Public_Static_Void_IUniTaskAsyncEnumerable_1_T_Text_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_BindTo_Public_Static_Void_IUniTaskAsyncEnumerable_1_T_Text_CancellationToken_Boolean_0;

        /// <summary>
        /// The AsyncReactiveProperty&lt;T&gt; overload is a separate native method from the
        /// enumerable one with the same Text target, so it has its own handle and its own store
        /// class; mixing the two would invoke a method whose first parameter has a different type.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_BindTo_Public_Static_Void_AsyncReactiveProperty_1_T_Text_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_BindToCore_Private_Static_UniTaskVoid_IUniTaskAsyncEnumerable_1_T_Text_CancellationToken_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_BindTo_Public_Static_Void_IUniTaskAsyncEnumerable_1_Boolean_Selectable_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_BindTo_Public_Static_Void_IUniTaskAsyncEnumerable_1_Boolean_Selectable_CancellationToken_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_BindToCore_Private_Static_UniTaskVoid_IUniTaskAsyncEnumerable_1_Boolean_Selectable_CancellationToken_Boolean_0;

        /// <summary>
        /// These last three handles belong to the two-type-parameter overloads; their store classes
        /// pass TSource then TObject, in that order, when closing the definition.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_BindTo_Public_Static_Void_IUniTaskAsyncEnumerable_1_TSource_TObject_Action_2_TObject_TSource_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_BindTo_Public_Static_Void_IUniTaskAsyncEnumerable_1_TSource_TObject_Action_2_TObject_TSource_CancellationToken_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_BindToCore_Private_Static_UniTaskVoid_IUniTaskAsyncEnumerable_1_TSource_TObject_Action_2_TObject_TSource_CancellationToken_Boolean_0;

        /// <summary>
        /// A static class cannot be a type argument, so its native class is kept here rather than in
        /// Il2CppClassPointerStore. The class is resolved and initialised before the method tokens are
        /// looked up.
        /// </summary>
        private static readonly IntPtr NativeClassPtr;

        /// <summary>
        /// C# runs this once, before the first use of any member of this class. It resolves the
        /// native class and runs that class's own static initialisation through
        /// il2cpp_runtime_class_init, so that has happened before any invoke. Only then does it
        /// look up method handles, because each lookup is made against that class pointer.
        /// </summary>
        static UnityBindingExtensions()
        {
            // The assembly, namespace and class name must match the native metadata exactly. The
            // pointer stored here is also read by the four nested state machine classes to find
            // their nested types, and by every generic store class, so all of them depend on this
            // assignment.
            UnityBindingExtensions.NativeClassPtr = IL2CPP.GetIl2CppClass("UniTask.dll", "Cysharp.Threading.Tasks", "UnityBindingExtensions");
            IL2CPP.il2cpp_runtime_class_init(UnityBindingExtensions.NativeClassPtr);
            // Token values rise by one per assignment and follow the declaration order of the
            // handle fields. Each token must name the overload its field's name describes; if two
            // were swapped, a wrapper would invoke a method with a different parameter list from
            // the one its stack array is built for.
            UnityBindingExtensions.NativeMethodInfoPtr_BindTo_Public_Static_Void_IUniTaskAsyncEnumerable_1_String_Text_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(UnityBindingExtensions.NativeClassPtr, 100663700);
            UnityBindingExtensions.NativeMethodInfoPtr_BindTo_Public_Static_Void_IUniTaskAsyncEnumerable_1_String_Text_CancellationToken_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(UnityBindingExtensions.NativeClassPtr, 100663701);
            UnityBindingExtensions.NativeMethodInfoPtr_BindToCore_Private_Static_UniTaskVoid_IUniTaskAsyncEnumerable_1_String_Text_CancellationToken_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(UnityBindingExtensions.NativeClassPtr, 100663702);
            // Generic definitions are looked up by token like the others; the handles obtained
            // here are open and are not invoked directly.
            UnityBindingExtensions.NativeMethodInfoPtr_BindTo_Public_Static_Void_IUniTaskAsyncEnumerable_1_T_Text_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(UnityBindingExtensions.NativeClassPtr, 100663703);
            UnityBindingExtensions.NativeMethodInfoPtr_BindTo_Public_Static_Void_IUniTaskAsyncEnumerable_1_T_Text_CancellationToken_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(UnityBindingExtensions.NativeClassPtr, 100663704);
            UnityBindingExtensions.NativeMethodInfoPtr_BindTo_Public_Static_Void_AsyncReactiveProperty_1_T_Text_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(UnityBindingExtensions.NativeClassPtr, 100663705);
            UnityBindingExtensions.NativeMethodInfoPtr_BindToCore_Private_Static_UniTaskVoid_IUniTaskAsyncEnumerable_1_T_Text_CancellationToken_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(UnityBindingExtensions.NativeClassPtr, 100663706);
            UnityBindingExtensions.NativeMethodInfoPtr_BindTo_Public_Static_Void_IUniTaskAsyncEnumerable_1_Boolean_Selectable_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(UnityBindingExtensions.NativeClassPtr, 100663707);
            UnityBindingExtensions.NativeMethodInfoPtr_BindTo_Public_Static_Void_IUniTaskAsyncEnumerable_1_Boolean_Selectable_CancellationToken_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(UnityBindingExtensions.NativeClassPtr, 100663708);
            UnityBindingExtensions.NativeMethodInfoPtr_BindToCore_Private_Static_UniTaskVoid_IUniTaskAsyncEnumerable_1_Boolean_Selectable_CancellationToken_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(UnityBindingExtensions.NativeClassPtr, 100663709);
            UnityBindingExtensions.NativeMethodInfoPtr_BindTo_Public_Static_Void_IUniTaskAsyncEnumerable_1_TSource_TObject_Action_2_TObject_TSource_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(UnityBindingExtensions.NativeClassPtr, 100663710);
            UnityBindingExtensions.NativeMethodInfoPtr_BindTo_Public_Static_Void_IUniTaskAsyncEnumerable_1_TSource_TObject_Action_2_TObject_TSource_CancellationToken_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(UnityBindingExtensions.NativeClassPtr, 100663711);
            UnityBindingExtensions.NativeMethodInfoPtr_BindToCore_Private_Static_UniTaskVoid_IUniTaskAsyncEnumerable_1_TSource_TObject_Action_2_TObject_TSource_CancellationToken_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(UnityBindingExtensions.NativeClassPtr, 100663712);
        }

        // Methods
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0U, MetadataInitFlagRva = 0U)]
        public unsafe static void BindTo(this IUniTaskAsyncEnumerable<string> source, Text text, bool rebindOnError)
        {
            // il2cpp_runtime_invoke takes one pointer per native parameter, in the native
            // declaration order: source, text, rebindOnError. Reference arguments go in as object
            // pointers and the bool as the address of this method's own parameter. That address
            // lives on this stack frame, which is enough because the invoke returns before this
            // method does. The stackalloc buffer is released with the frame and needs no freeing.
            IntPtr* ptr = stackalloc IntPtr[3]
            {
                IL2CPP.Il2CppObjectBaseToPtr(source),
                IL2CPP.Il2CppObjectBaseToPtr(text),
                (IntPtr)(&rebindOnError)
            };
            // Filled by the invoke through its out parameter with the native exception pointer, if
            // the native call raised one.
            IntPtr intPtr;
            // The instance argument is IntPtr.Zero because the native method is static; every
            // wrapper in this class passes zero here. BindTo returns void, so the invoke's own
            // return value is ignored.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_BindTo_Public_Static_Void_IUniTaskAsyncEnumerable_1_String_Text_Boolean_0, IntPtr.Zero, (void**)ptr, out intPtr);
            // Converts a reported native exception into a managed one, so a failing native call
            // surfaces as an ordinary exception in the caller instead of being lost.
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Same as the overload above with a cancellation token inserted as the third native
        /// parameter, so the argument array grows to four slots: source, text, token,
        /// rebindOnError.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0U, MetadataInitFlagRva = 0U)]
        public unsafe static void BindTo(this IUniTaskAsyncEnumerable<string> source, Text text, Il2CppSystem.Threading.CancellationToken cancellationToken, bool rebindOnError)
        {
            // The token is a native struct held in a boxed object. Its wrapper is turned into an
            // object pointer with the NotNull conversion and then unboxed, which gives the address
            // of the struct's data, the form il2cpp_runtime_invoke expects for a value-type
            // parameter. The same two steps are used for the token in every overload that takes
            // one.
            IntPtr* ptr = stackalloc IntPtr[4]
            {
                IL2CPP.Il2CppObjectBaseToPtr(source),
                IL2CPP.Il2CppObjectBaseToPtr(text),
                IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(cancellationToken)),
                (IntPtr)(&rebindOnError)
            };
            IntPtr intPtr;
            // Uses the handle for the four-parameter overload; the three-parameter handle would
            // not match this four-slot array.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_BindTo_Public_Static_Void_IUniTaskAsyncEnumerable_1_String_Text_CancellationToken_Boolean_0, IntPtr.Zero, (void**)ptr, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Unlike BindTo, this keeps the invoke's return value and hands back a UniTaskVoid. Its
        /// four arguments are packed exactly as in the token-taking BindTo above.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0U, MetadataInitFlagRva = 0U)]
        public unsafe static UniTaskVoid BindToCore(IUniTaskAsyncEnumerable<string> source, Text text, Il2CppSystem.Threading.CancellationToken cancellationToken, bool rebindOnError)
        {
            // UniTaskVoid comes back boxed and is copied out by value.
            IntPtr* ptr = stackalloc IntPtr[4]
            {
                IL2CPP.Il2CppObjectBaseToPtr(source),
                IL2CPP.Il2CppObjectBaseToPtr(text),
                IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(cancellationToken)),
                (IntPtr)(&rebindOnError)
            };
            IntPtr intPtr;
            // The invoke's return value is the address of a boxed native UniTaskVoid; it is held
            // here while the exception slot is checked.
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_BindToCore_Private_Static_UniTaskVoid_IUniTaskAsyncEnumerable_1_String_Text_CancellationToken_Boolean_0, IntPtr.Zero, (void**)ptr, out intPtr);
            // The exception check comes before the result is touched; if it throws, the returned
            // pointer is never unboxed or dereferenced.
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return *(UniTaskVoid*)IL2CPP.il2cpp_object_unbox(intPtr2);
        }

        /// <summary>
        /// Generic twin of the string overload, with the same three-slot layout. The method handle
        /// comes from a store class closed over T rather than from a field, because the native
        /// definition is generic and has to be instantiated for a concrete T before it can be
        /// invoked.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0U, MetadataInitFlagRva = 0U)]
        public unsafe static void BindTo<T>(this IUniTaskAsyncEnumerable<T> source, Text text, bool rebindOnError)
        {
            IntPtr* ptr = stackalloc IntPtr[3]
            {
                IL2CPP.Il2CppObjectBaseToPtr(source),
                IL2CPP.Il2CppObjectBaseToPtr(text),
                (IntPtr)(&rebindOnError)
            };
            IntPtr intPtr;
            // Reading Pointer on the store class for this T runs its static initialiser on the
            // first read for each distinct T; later calls reuse the cached handle. Example: two
            // calls with T = Il2CppSystem.Object instantiate the native method once, and a call
            // with another T instantiates a second one, since C# keeps separate statics per closed
            // generic type.
            IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_BindTo_Public_Static_Void_IUniTaskAsyncEnumerable_1_T_Text_Boolean_0<T>.Pointer, IntPtr.Zero, (void**)ptr, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Generic version of the token-taking overload: four slots in the order source, text,
        /// token, rebindOnError, with the handle closed over T by its own store class.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0U, MetadataInitFlagRva = 0U)]
        public unsafe static void BindTo<T>(this IUniTaskAsyncEnumerable<T> source, Text text, Il2CppSystem.Threading.CancellationToken cancellationToken, bool rebindOnError)
        {
            IntPtr* ptr = stackalloc IntPtr[4]
            {
                IL2CPP.Il2CppObjectBaseToPtr(source),
                IL2CPP.Il2CppObjectBaseToPtr(text),
                IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(cancellationToken)),
                (IntPtr)(&rebindOnError)
            };
            IntPtr intPtr;
            // This store class is distinct from the one used by the three-argument BindTo<T>, so
            // each overload caches its own closed method per T.
            IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_BindTo_Public_Static_Void_IUniTaskAsyncEnumerable_1_T_Text_CancellationToken_Boolean_0<T>.Pointer, IntPtr.Zero, (void**)ptr, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Takes an AsyncReactiveProperty&lt;T&gt; in place of an enumerable and is otherwise
        /// packed like BindTo&lt;T&gt;: source, text, rebindOnError. Its native method is a
        /// different definition, so it is closed through a store class of its own.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0U, MetadataInitFlagRva = 0U)]
        public unsafe static void BindTo<T>(this AsyncReactiveProperty<T> source, Text text, bool rebindOnError)
        {
            IntPtr* ptr = stackalloc IntPtr[3]
            {
                IL2CPP.Il2CppObjectBaseToPtr(source),
                IL2CPP.Il2CppObjectBaseToPtr(text),
                (IntPtr)(&rebindOnError)
            };
            IntPtr intPtr;
            // Closing over T happens here on the first call for each T, independently of the
            // enumerable overloads' caches.
            IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_BindTo_Public_Static_Void_AsyncReactiveProperty_1_T_Text_Boolean_0<T>.Pointer, IntPtr.Zero, (void**)ptr, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Combines the closed-over-T handle lookup with the boxed UniTaskVoid return of the string
        /// BindToCore; argument order is source, text, token, rebindOnError.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0U, MetadataInitFlagRva = 0U)]
        public unsafe static UniTaskVoid BindToCore<T>(IUniTaskAsyncEnumerable<T> source, Text text, Il2CppSystem.Threading.CancellationToken cancellationToken, bool rebindOnError)
        {
            IntPtr* ptr = stackalloc IntPtr[4]
            {
                IL2CPP.Il2CppObjectBaseToPtr(source),
                IL2CPP.Il2CppObjectBaseToPtr(text),
                IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(cancellationToken)),
                (IntPtr)(&rebindOnError)
            };
            IntPtr intPtr;
            // The returned pointer is kept before the exception check and unboxed only if no
            // exception was raised.
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_BindToCore_Private_Static_UniTaskVoid_IUniTaskAsyncEnumerable_1_T_Text_CancellationToken_Boolean_0<T>.Pointer, IntPtr.Zero, (void**)ptr, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // The managed UniTaskVoid is read straight from the native box's data through a typed
            // pointer, so the managed and native layouts of that struct must agree.
            return *(UniTaskVoid*)IL2CPP.il2cpp_object_unbox(intPtr2);
        }

        /// <summary>
        /// Non-generic overload for a bool stream and a Selectable target, packed like the string
        /// overload with the Selectable's object pointer in slot 1.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0U, MetadataInitFlagRva = 0U)]
        public unsafe static void BindTo(this IUniTaskAsyncEnumerable<bool> source, Selectable selectable, bool rebindOnError)
        {
            IntPtr* ptr = stackalloc IntPtr[3]
            {
                IL2CPP.Il2CppObjectBaseToPtr(source),
                IL2CPP.Il2CppObjectBaseToPtr(selectable),
                (IntPtr)(&rebindOnError)
            };
            IntPtr intPtr;
            // Uses the bool/Selectable handle directly, as that native method has no type
            // parameters.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_BindTo_Public_Static_Void_IUniTaskAsyncEnumerable_1_Boolean_Selectable_Boolean_0, IntPtr.Zero, (void**)ptr, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Adds the cancellation token as the third of four slots, as in the other token-taking
        /// overloads.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0U, MetadataInitFlagRva = 0U)]
        public unsafe static void BindTo(this IUniTaskAsyncEnumerable<bool> source, Selectable selectable, Il2CppSystem.Threading.CancellationToken cancellationToken, bool rebindOnError)
        {
            IntPtr* ptr = stackalloc IntPtr[4]
            {
                IL2CPP.Il2CppObjectBaseToPtr(source),
                IL2CPP.Il2CppObjectBaseToPtr(selectable),
                IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(cancellationToken)),
                (IntPtr)(&rebindOnError)
            };
            IntPtr intPtr;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_BindTo_Public_Static_Void_IUniTaskAsyncEnumerable_1_Boolean_Selectable_CancellationToken_Boolean_0, IntPtr.Zero, (void**)ptr, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// BindToCore for the bool/Selectable pair: the same four-slot layout as the token-taking
        /// BindTo above it, and the same UniTaskVoid unboxing as the other BindToCore wrappers.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0U, MetadataInitFlagRva = 0U)]
        public unsafe static UniTaskVoid BindToCore(IUniTaskAsyncEnumerable<bool> source, Selectable selectable, Il2CppSystem.Threading.CancellationToken cancellationToken, bool rebindOnError)
        {
            IntPtr* ptr = stackalloc IntPtr[4]
            {
                IL2CPP.Il2CppObjectBaseToPtr(source),
                IL2CPP.Il2CppObjectBaseToPtr(selectable),
                IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(cancellationToken)),
                (IntPtr)(&rebindOnError)
            };
            IntPtr intPtr;
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_BindToCore_Private_Static_UniTaskVoid_IUniTaskAsyncEnumerable_1_Boolean_Selectable_CancellationToken_Boolean_0, IntPtr.Zero, (void**)ptr, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return *(UniTaskVoid*)IL2CPP.il2cpp_object_unbox(intPtr2);
        }

        /// <summary>
        /// Binds to an arbitrary target of type TObject through an Il2CppSystem.Action&lt;TObject,
        /// TSource&gt; delegate, using four slots: source, bindTarget, bindAction, rebindOnError.
        /// Both type arguments are needed to close the native method, so the store class is keyed
        /// on the pair.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0U, MetadataInitFlagRva = 0U)]
        public unsafe static void BindTo<TSource, TObject>(this IUniTaskAsyncEnumerable<TSource> source, TObject bindTarget, Il2CppSystem.Action<TObject, TSource> bindAction, bool rebindOnError)
        {
            // Example: with TObject = Text, slot 1 holds Text's native object pointer; with a
            // value-type TObject, the address taken stays valid until this method returns. The
            // reference branch casts through object to Il2CppObjectBase, so a reference-type
            // TObject that is not such a wrapper throws InvalidCastException before the native
            // call, while a null target passes the cast as null.
            IntPtr* ptr = stackalloc IntPtr[4]
            {
                IL2CPP.Il2CppObjectBaseToPtr(source),
                // A value-type target is passed as the address of its value, a reference as its object pointer.
                typeof(TObject).IsValueType ? (IntPtr)System.Runtime.CompilerServices.Unsafe.AsPointer(ref bindTarget) : IL2CPP.Il2CppObjectBaseToPtr((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)(object)bindTarget),
                IL2CPP.Il2CppObjectBaseToPtr(bindAction),
                (IntPtr)(&rebindOnError)
            };
            IntPtr intPtr;
            // Each distinct (TSource, TObject) pair closes and caches its own native method on
            // first use.
            IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_BindTo_Public_Static_Void_IUniTaskAsyncEnumerable_1_TSource_TObject_Action_2_TObject_TSource_Boolean_0<TSource, TObject>.Pointer, IntPtr.Zero, (void**)ptr, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Same as above with the cancellation token inserted before rebindOnError, making five
        /// slots: source, bindTarget, bindAction, token, rebindOnError.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0U, MetadataInitFlagRva = 0U)]
        public unsafe static void BindTo<TSource, TObject>(this IUniTaskAsyncEnumerable<TSource> source, TObject bindTarget, Il2CppSystem.Action<TObject, TSource> bindAction, Il2CppSystem.Threading.CancellationToken cancellationToken, bool rebindOnError)
        {
            // Slot 1 chooses between a value address and an object pointer exactly as in the
            // four-argument overload; the token in slot 3 is unboxed like every other token
            // argument.
            IntPtr* ptr = stackalloc IntPtr[5]
            {
                IL2CPP.Il2CppObjectBaseToPtr(source),
                typeof(TObject).IsValueType ? (IntPtr)System.Runtime.CompilerServices.Unsafe.AsPointer(ref bindTarget) : IL2CPP.Il2CppObjectBaseToPtr((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)(object)bindTarget),
                IL2CPP.Il2CppObjectBaseToPtr(bindAction),
                IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(cancellationToken)),
                (IntPtr)(&rebindOnError)
            };
            IntPtr intPtr;
            IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_BindTo_Public_Static_Void_IUniTaskAsyncEnumerable_1_TSource_TObject_Action_2_TObject_TSource_CancellationToken_Boolean_0<TSource, TObject>.Pointer, IntPtr.Zero, (void**)ptr, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// BindToCore for the target-and-action form: five slots as in the token-taking BindTo
        /// above, with the boxed UniTaskVoid result unboxed after the exception check.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0U, MetadataInitFlagRva = 0U)]
        public unsafe static UniTaskVoid BindToCore<TSource, TObject>(IUniTaskAsyncEnumerable<TSource> source, TObject bindTarget, Il2CppSystem.Action<TObject, TSource> bindAction, Il2CppSystem.Threading.CancellationToken cancellationToken, bool rebindOnError)
        {
            IntPtr* ptr = stackalloc IntPtr[5]
            {
                IL2CPP.Il2CppObjectBaseToPtr(source),
                typeof(TObject).IsValueType ? (IntPtr)System.Runtime.CompilerServices.Unsafe.AsPointer(ref bindTarget) : IL2CPP.Il2CppObjectBaseToPtr((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)(object)bindTarget),
                IL2CPP.Il2CppObjectBaseToPtr(bindAction),
                IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(cancellationToken)),
                (IntPtr)(&rebindOnError)
            };
            IntPtr intPtr;
            // Closed over both TSource and TObject by its own store class; the result pointer is
            // unboxed only once the exception check has passed.
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_BindToCore_Private_Static_UniTaskVoid_IUniTaskAsyncEnumerable_1_TSource_TObject_Action_2_TObject_TSource_CancellationToken_Boolean_0<TSource, TObject>.Pointer, IntPtr.Zero, (void**)ptr, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return *(UniTaskVoid*)IL2CPP.il2cpp_object_unbox(intPtr2);
        }

        /// <summary>
        /// Managed view of a native async state machine struct nested in the outer class, the one
        /// whose source is an IUniTaskAsyncEnumerable&lt;string&gt; and whose target is a Text. An
        /// instance wraps a boxed native struct given to the pointer constructor. Each property
        /// reads or writes that box's memory at an offset found from a native field handle, and the
        /// two methods forward to native code with the unboxed struct address as the instance.
        /// </summary>
        [Il2CppInterop.Common.Attributes.ObfuscatedName("Cysharp.Threading.Tasks.UnityBindingExtensions/<BindToCore>d__2")]
        public sealed class _BindToCore_d__2 : Il2CppSystem.ValueType
        {
            // Fields
            private static readonly IntPtr NativeFieldInfoPtr___1__state;
            
            /// <summary>
            /// Native field handles, one per struct field, are filled by the static constructor
            /// from each field's exact native name. Properties convert a handle to a byte offset
            /// with il2cpp_field_get_offset on every access rather than caching the offset.
            /// </summary>
            private static readonly IntPtr NativeFieldInfoPtr___t__builder;
            
            private static readonly IntPtr NativeFieldInfoPtr_source;
            
            private static readonly IntPtr NativeFieldInfoPtr_cancellationToken;
            
            private static readonly IntPtr NativeFieldInfoPtr_rebindOnError;
            
            private static readonly IntPtr NativeFieldInfoPtr_text;
            
            private static readonly IntPtr NativeFieldInfoPtr__repeat_5__2;
            
            private static readonly IntPtr NativeFieldInfoPtr__e_5__3;
            
            private static readonly IntPtr NativeFieldInfoPtr___7__wrap3;
            
            private static readonly IntPtr NativeFieldInfoPtr___7__wrap4;
            
            private static readonly IntPtr NativeFieldInfoPtr___u__1;
            
            private static readonly IntPtr NativeFieldInfoPtr___u__2;
            
            /// <summary>
            /// Method handles for the native MoveNext and SetStateMachine of this struct, found by
            /// token within the nested class rather than the outer one.
            /// </summary>
            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;
            
            private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;
            
            // Methods
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 443319, XrefRangeEnd = 443380, MetadataInitTokenRva = 0U, MetadataInitFlagRva = 0U)]
            public unsafe void MoveNext()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr intPtr;
                // A method on a value type takes the address of the struct data, not of its box,
                // so the instance passed is the unboxed pointer. That address lies inside the box
                // this object wraps, so changes the native MoveNext makes to its fields are
                // visible through the properties afterwards. MoveNext has no parameters, so the
                // argument array is null.
                IL2CPP.il2cpp_runtime_invoke(_BindToCore_d__2.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, out intPtr);
                // Native exceptions thrown inside MoveNext surface here as managed exceptions in
                // the caller.
                Il2CppException.RaiseExceptionIfNecessary(intPtr);
            }
            
            /// <summary>
            /// Forwards to the native SetStateMachine with the given interface object as its single
            /// argument, using the same unboxed-instance convention as MoveNext.
            /// </summary>
            [Il2CppInterop.Common.Attributes.CallerCount(11418)]
            [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 5179, RefRangeEnd = 16597, XrefRangeStart = 5179, XrefRangeEnd = 16597, MetadataInitTokenRva = 0U, MetadataInitFlagRva = 0U)]
            public unsafe void SetStateMachine(Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr intPtr;
                // One-slot argument array holding the object pointer of stateMachine.
                IntPtr* ptr = stackalloc IntPtr[1];
                *ptr = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
                IL2CPP.il2cpp_runtime_invoke(_BindToCore_d__2.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)ptr, out intPtr);
                Il2CppException.RaiseExceptionIfNecessary(intPtr);
            }
            
            // Constructors
            public _BindToCore_d__2(IntPtr pointer) : base(pointer)
            {
            }
            
            /// <summary>
            /// The nested class is found by its native name under the declaring class.
            /// </summary>
            static _BindToCore_d__2()
            {
                // Reading UnityBindingExtensions.NativeClassPtr runs the outer static constructor
                // first if it has not run yet, so the declaring class is resolved before the
                // nested type is searched for by name. The result goes into
                // Il2CppClassPointerStore for this wrapper type, the same store other getters in
                // this class read when boxing struct fields.
                Il2CppClassPointerStore<_BindToCore_d__2>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(UnityBindingExtensions.NativeClassPtr, "<BindToCore>d__2");
                // The nested class's own static initialisation runs before its fields and methods
                // are looked up.
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<_BindToCore_d__2>.NativeClassPtr);
                // Native field names are passed verbatim, angle brackets included, and must match
                // exactly; the properties below expose the same fields under names with those
                // characters replaced by underscores.
                _BindToCore_d__2.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__2>.NativeClassPtr, "<>1__state");
                _BindToCore_d__2.NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__2>.NativeClassPtr, "<>t__builder");
                _BindToCore_d__2.NativeFieldInfoPtr_source = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__2>.NativeClassPtr, "source");
                _BindToCore_d__2.NativeFieldInfoPtr_cancellationToken = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__2>.NativeClassPtr, "cancellationToken");
                _BindToCore_d__2.NativeFieldInfoPtr_rebindOnError = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__2>.NativeClassPtr, "rebindOnError");
                _BindToCore_d__2.NativeFieldInfoPtr_text = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__2>.NativeClassPtr, "text");
                _BindToCore_d__2.NativeFieldInfoPtr__repeat_5__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__2>.NativeClassPtr, "<repeat>5__2");
                _BindToCore_d__2.NativeFieldInfoPtr__e_5__3 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__2>.NativeClassPtr, "<e>5__3");
                _BindToCore_d__2.NativeFieldInfoPtr___7__wrap3 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__2>.NativeClassPtr, "<>7__wrap3");
                _BindToCore_d__2.NativeFieldInfoPtr___7__wrap4 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__2>.NativeClassPtr, "<>7__wrap4");
                _BindToCore_d__2.NativeFieldInfoPtr___u__1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__2>.NativeClassPtr, "<>u__1");
                _BindToCore_d__2.NativeFieldInfoPtr___u__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__2>.NativeClassPtr, "<>u__2");
                // Tokens here are resolved against the nested class pointer, not the outer one.
                _BindToCore_d__2.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_BindToCore_d__2>.NativeClassPtr, 100663713);
                _BindToCore_d__2.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_BindToCore_d__2>.NativeClassPtr, 100663714);
            }
            
            // Properties
            public unsafe int __1__state
            {
                // Reads the four-byte int straight from the box's memory at the field's offset,
                // with no boxing and no wrapper object. Example: if il2cpp_field_get_offset
                // returned 16, the getter would read the int at the box's address plus 16.
                get
                {
                    return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__2.NativeFieldInfoPtr___1__state));
                }
                // Writes the int in place. No write barrier is used because the field holds no
                // object reference, unlike the setters for reference-typed fields below.
                set
                {
                    *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__2.NativeFieldInfoPtr___1__state)) = value;
                }
            }
            
            /// <summary>
            /// Struct-typed field: the getter boxes the bytes at the field's address into a new
            /// native object of the builder's class, looked up from Il2CppClassPointerStore, and
            /// wraps that box. There is no setter, so the builder cannot be replaced through this
            /// class.
            /// </summary>
            public unsafe CompilerServices.AsyncUniTaskVoidMethodBuilder __t__builder
            {
                get
                {
                    IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__2.NativeFieldInfoPtr___t__builder));
                    return new CompilerServices.AsyncUniTaskVoidMethodBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<CompilerServices.AsyncUniTaskVoidMethodBuilder>.NativeClassPtr, intPtr));
                }
            }
            
            /// <summary>
            /// Reference field stored as a raw object pointer: the getter maps zero to null and
            /// otherwise builds a new wrapper around the same native object, so two reads give two
            /// distinct managed objects for one native enumerable.
            /// </summary>
            public unsafe IUniTaskAsyncEnumerable<string> source
            {
                get
                {
                    IntPtr d = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__2.NativeFieldInfoPtr_source));
                    IntPtr intPtr = *(IntPtr*)d;
                    if (intPtr == IntPtr.Zero)
                    {
                        return null;
                    }
                    return new IUniTaskAsyncEnumerable<string>(intPtr);
                }
                set
                {
                    IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    // The store goes through il2cpp_gc_wbarrier_set_field with the field's address
                    // rather than a plain pointer write, so the garbage collector's write barrier
                    // records the new reference held by the box.
                    IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__2.NativeFieldInfoPtr_source)), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }
            
            /// <summary>
            /// Read-only: the token's bytes are boxed as a native CancellationToken, using the
            /// class pointer kept for that type in Il2CppClassPointerStore.
            /// </summary>
            public unsafe Il2CppSystem.Threading.CancellationToken cancellationToken
            {
                get
                {
                    IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__2.NativeFieldInfoPtr_cancellationToken));
                    return new Il2CppSystem.Threading.CancellationToken(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Threading.CancellationToken>.NativeClassPtr, intPtr));
                }
            }
            
            /// <summary>
            /// Reads and writes the field as a single byte through a bool pointer at the field's
            /// offset, with no barrier, as for the int fields.
            /// </summary>
            public unsafe bool rebindOnError
            {
                get
                {
                    return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__2.NativeFieldInfoPtr_rebindOnError));
                }
                set
                {
                    *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__2.NativeFieldInfoPtr_rebindOnError)) = value;
                }
            }
            
            /// <summary>
            /// Text target held by the struct. It is read and written like source, with zero mapped
            /// to null on read and a barriered store on write.
            /// </summary>
            public unsafe Text text
            {
                get
                {
                    IntPtr d = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__2.NativeFieldInfoPtr_text));
                    IntPtr intPtr = *(IntPtr*)d;
                    if (intPtr == IntPtr.Zero)
                    {
                        return null;
                    }
                    return new Text(intPtr);
                }
                set
                {
                    IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__2.NativeFieldInfoPtr_text)), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }
            
            /// <summary>
            /// Another bool stored in place at its offset; its getter and setter follow the same
            /// pattern as rebindOnError.
            /// </summary>
            public unsafe bool _repeat_5__2
            {
                get
                {
                    return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__2.NativeFieldInfoPtr__repeat_5__2));
                }
                set
                {
                    *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__2.NativeFieldInfoPtr__repeat_5__2)) = value;
                }
            }
            
            /// <summary>
            /// Enumerator field typed IUniTaskAsyncEnumerator&lt;string&gt;, with the same null
            /// mapping and barriered store as source.
            /// </summary>
            public unsafe IUniTaskAsyncEnumerator<string> _e_5__3
            {
                get
                {
                    IntPtr d = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__2.NativeFieldInfoPtr__e_5__3));
                    IntPtr intPtr = *(IntPtr*)d;
                    if (intPtr == IntPtr.Zero)
                    {
                        return null;
                    }
                    return new IUniTaskAsyncEnumerator<string>(intPtr);
                }
                set
                {
                    IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__2.NativeFieldInfoPtr__e_5__3)), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }
            
            /// <summary>
            /// Typed only as Il2CppSystem.Object, so readers get a base object wrapper with no more
            /// specific type; writes use the write barrier like the other reference fields.
            /// </summary>
            public unsafe Il2CppSystem.Object __7__wrap3
            {
                get
                {
                    IntPtr d = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__2.NativeFieldInfoPtr___7__wrap3));
                    IntPtr intPtr = *(IntPtr*)d;
                    if (intPtr == IntPtr.Zero)
                    {
                        return null;
                    }
                    return new Il2CppSystem.Object(intPtr);
                }
                set
                {
                    IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__2.NativeFieldInfoPtr___7__wrap3)), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }
            
            /// <summary>
            /// Plain int stored in place, accessed like the state field.
            /// </summary>
            public unsafe int __7__wrap4
            {
                get
                {
                    return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__2.NativeFieldInfoPtr___7__wrap4));
                }
                set
                {
                    *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__2.NativeFieldInfoPtr___7__wrap4)) = value;
                }
            }
            
            /// <summary>
            /// Awaiter of UniTask&lt;bool&gt;, which is the return type of MoveNextAsync on
            /// UniTask's async enumerators. It is exposed read-only and boxed anew on each read,
            /// like the builder.
            /// </summary>
            public unsafe UniTask<bool>.Awaiter __u__1
            {
                get
                {
                    IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__2.NativeFieldInfoPtr___u__1));
                    return new UniTask<bool>.Awaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<UniTask<bool>.Awaiter>.NativeClassPtr, intPtr));
                }
            }
            
            /// <summary>
            /// Awaiter of the non-generic UniTask, the return type of DisposeAsync on UniTask's
            /// async enumerators; read-only and boxed on each read.
            /// </summary>
            public unsafe UniTask.Awaiter __u__2
            {
                get
                {
                    IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__2.NativeFieldInfoPtr___u__2));
                    return new UniTask.Awaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<UniTask.Awaiter>.NativeClassPtr, intPtr));
                }
            }
        }
        
        /// <summary>
        /// Same shape as the string/Text state machine class above, for a bool source and a
        /// Selectable target. The field list, properties and forwarding methods mirror that class
        /// one for one, with selectable in place of text and with its own method tokens.
        /// </summary>
        [Il2CppInterop.Common.Attributes.ObfuscatedName("Cysharp.Threading.Tasks.UnityBindingExtensions/<BindToCore>d__9")]
        public sealed class _BindToCore_d__9 : Il2CppSystem.ValueType
        {
            // Fields
            private static readonly IntPtr NativeFieldInfoPtr___1__state;
            
            private static readonly IntPtr NativeFieldInfoPtr___t__builder;
            
            private static readonly IntPtr NativeFieldInfoPtr_source;
            
            private static readonly IntPtr NativeFieldInfoPtr_cancellationToken;
            
            private static readonly IntPtr NativeFieldInfoPtr_rebindOnError;
            
            private static readonly IntPtr NativeFieldInfoPtr_selectable;
            
            private static readonly IntPtr NativeFieldInfoPtr__repeat_5__2;
            
            private static readonly IntPtr NativeFieldInfoPtr__e_5__3;
            
            private static readonly IntPtr NativeFieldInfoPtr___7__wrap3;
            
            private static readonly IntPtr NativeFieldInfoPtr___7__wrap4;
            
            private static readonly IntPtr NativeFieldInfoPtr___u__1;
            
            private static readonly IntPtr NativeFieldInfoPtr___u__2;
            
            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;
            
            private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;
            
            // Methods
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 443462, XrefRangeEnd = 443524, MetadataInitTokenRva = 0U, MetadataInitFlagRva = 0U)]
            public unsafe void MoveNext()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr intPtr;
                // Forwards MoveNext with the unboxed address of this struct as the instance and no
                // arguments, as in the string/Text class.
                IL2CPP.il2cpp_runtime_invoke(_BindToCore_d__9.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, out intPtr);
                Il2CppException.RaiseExceptionIfNecessary(intPtr);
            }
            
            [Il2CppInterop.Common.Attributes.CallerCount(11418)]
            [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 5179, RefRangeEnd = 16597, XrefRangeStart = 5179, XrefRangeEnd = 16597, MetadataInitTokenRva = 0U, MetadataInitFlagRva = 0U)]
            public unsafe void SetStateMachine(Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr intPtr;
                IntPtr* ptr = stackalloc IntPtr[1];
                *ptr = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
                // Single-argument forward of SetStateMachine, with the argument converted by
                // Il2CppObjectBaseToPtr.
                IL2CPP.il2cpp_runtime_invoke(_BindToCore_d__9.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)ptr, out intPtr);
                Il2CppException.RaiseExceptionIfNecessary(intPtr);
            }
            
            // Constructors
            public _BindToCore_d__9(IntPtr pointer) : base(pointer)
            {
            }
            
            /// <summary>
            /// The nested class is found by its native name under the declaring class.
            /// </summary>
            static _BindToCore_d__9()
            {
                // Looked up by its own nested name under the outer class; reading the outer class
                // pointer ensures the outer static constructor has run.
                Il2CppClassPointerStore<_BindToCore_d__9>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(UnityBindingExtensions.NativeClassPtr, "<BindToCore>d__9");
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<_BindToCore_d__9>.NativeClassPtr);
                _BindToCore_d__9.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__9>.NativeClassPtr, "<>1__state");
                _BindToCore_d__9.NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__9>.NativeClassPtr, "<>t__builder");
                _BindToCore_d__9.NativeFieldInfoPtr_source = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__9>.NativeClassPtr, "source");
                _BindToCore_d__9.NativeFieldInfoPtr_cancellationToken = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__9>.NativeClassPtr, "cancellationToken");
                _BindToCore_d__9.NativeFieldInfoPtr_rebindOnError = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__9>.NativeClassPtr, "rebindOnError");
                // The selectable field takes the place of text; every other field name matches the
                // string/Text struct.
                _BindToCore_d__9.NativeFieldInfoPtr_selectable = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__9>.NativeClassPtr, "selectable");
                _BindToCore_d__9.NativeFieldInfoPtr__repeat_5__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__9>.NativeClassPtr, "<repeat>5__2");
                _BindToCore_d__9.NativeFieldInfoPtr__e_5__3 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__9>.NativeClassPtr, "<e>5__3");
                _BindToCore_d__9.NativeFieldInfoPtr___7__wrap3 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__9>.NativeClassPtr, "<>7__wrap3");
                _BindToCore_d__9.NativeFieldInfoPtr___7__wrap4 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__9>.NativeClassPtr, "<>7__wrap4");
                _BindToCore_d__9.NativeFieldInfoPtr___u__1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__9>.NativeClassPtr, "<>u__1");
                _BindToCore_d__9.NativeFieldInfoPtr___u__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__9>.NativeClassPtr, "<>u__2");
                // These tokens differ from the other nested classes' tokens, so each class invokes
                // its own native MoveNext and SetStateMachine.
                _BindToCore_d__9.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_BindToCore_d__9>.NativeClassPtr, 100663717);
                _BindToCore_d__9.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_BindToCore_d__9>.NativeClassPtr, 100663718);
            }
            
            // Properties
            public unsafe int __1__state
            {
                get
                {
                    // The offset is fetched from the field handle on each access, so every read
                    // uses the layout of the native struct this class was resolved against.
                    return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__9.NativeFieldInfoPtr___1__state));
                }
                set
                {
                    *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__9.NativeFieldInfoPtr___1__state)) = value;
                }
            }
            
            public unsafe CompilerServices.AsyncUniTaskVoidMethodBuilder __t__builder
            {
                get
                {
                    IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__9.NativeFieldInfoPtr___t__builder));
                    return new CompilerServices.AsyncUniTaskVoidMethodBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<CompilerServices.AsyncUniTaskVoidMethodBuilder>.NativeClassPtr, intPtr));
                }
            }
            
            /// <summary>
            /// Source typed as IUniTaskAsyncEnumerable&lt;bool&gt;; zero reads as null, and any
            /// other pointer is wrapped anew on each read.
            /// </summary>
            public unsafe IUniTaskAsyncEnumerable<bool> source
            {
                get
                {
                    IntPtr d = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__9.NativeFieldInfoPtr_source));
                    IntPtr intPtr = *(IntPtr*)d;
                    if (intPtr == IntPtr.Zero)
                    {
                        return null;
                    }
                    return new IUniTaskAsyncEnumerable<bool>(intPtr);
                }
                set
                {
                    IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    // Barriered store of the enumerable's object pointer into the box.
                    IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__9.NativeFieldInfoPtr_source)), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }
            
            public unsafe Il2CppSystem.Threading.CancellationToken cancellationToken
            {
                get
                {
                    IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__9.NativeFieldInfoPtr_cancellationToken));
                    return new Il2CppSystem.Threading.CancellationToken(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Threading.CancellationToken>.NativeClassPtr, intPtr));
                }
            }
            
            public unsafe bool rebindOnError
            {
                get
                {
                    return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__9.NativeFieldInfoPtr_rebindOnError));
                }
                set
                {
                    *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__9.NativeFieldInfoPtr_rebindOnError)) = value;
                }
            }
            
            /// <summary>
            /// The Selectable target, read with null mapping and written with the write barrier,
            /// like every reference field here.
            /// </summary>
            public unsafe Selectable selectable
            {
                get
                {
                    IntPtr d = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__9.NativeFieldInfoPtr_selectable));
                    IntPtr intPtr = *(IntPtr*)d;
                    if (intPtr == IntPtr.Zero)
                    {
                        return null;
                    }
                    return new Selectable(intPtr);
                }
                set
                {
                    IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__9.NativeFieldInfoPtr_selectable)), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }
            
            public unsafe bool _repeat_5__2
            {
                get
                {
                    return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__9.NativeFieldInfoPtr__repeat_5__2));
                }
                set
                {
                    *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__9.NativeFieldInfoPtr__repeat_5__2)) = value;
                }
            }
            
            /// <summary>
            /// Enumerator of bools, with the same access pattern as source.
            /// </summary>
            public unsafe IUniTaskAsyncEnumerator<bool> _e_5__3
            {
                get
                {
                    IntPtr d = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__9.NativeFieldInfoPtr__e_5__3));
                    IntPtr intPtr = *(IntPtr*)d;
                    if (intPtr == IntPtr.Zero)
                    {
                        return null;
                    }
                    return new IUniTaskAsyncEnumerator<bool>(intPtr);
                }
                set
                {
                    IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__9.NativeFieldInfoPtr__e_5__3)), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }
            
            /// <summary>
            /// Base-typed object field; readers receive an Il2CppSystem.Object wrapper only.
            /// </summary>
            public unsafe Il2CppSystem.Object __7__wrap3
            {
                get
                {
                    IntPtr d = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__9.NativeFieldInfoPtr___7__wrap3));
                    IntPtr intPtr = *(IntPtr*)d;
                    if (intPtr == IntPtr.Zero)
                    {
                        return null;
                    }
                    return new Il2CppSystem.Object(intPtr);
                }
                set
                {
                    IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__9.NativeFieldInfoPtr___7__wrap3)), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }
            
            public unsafe int __7__wrap4
            {
                get
                {
                    return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__9.NativeFieldInfoPtr___7__wrap4));
                }
                set
                {
                    *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__9.NativeFieldInfoPtr___7__wrap4)) = value;
                }
            }
            
            /// <summary>
            /// Boxed on each read from the field's bytes, with the native class of
            /// UniTask&lt;bool&gt;.Awaiter taken from the shared store.
            /// </summary>
            public unsafe UniTask<bool>.Awaiter __u__1
            {
                get
                {
                    IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__9.NativeFieldInfoPtr___u__1));
                    return new UniTask<bool>.Awaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<UniTask<bool>.Awaiter>.NativeClassPtr, intPtr));
                }
            }
            
            /// <summary>
            /// Same for the non-generic UniTask awaiter; neither awaiter field has a setter.
            /// </summary>
            public unsafe UniTask.Awaiter __u__2
            {
                get
                {
                    IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__9.NativeFieldInfoPtr___u__2));
                    return new UniTask.Awaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<UniTask.Awaiter>.NativeClassPtr, intPtr));
                }
            }
        }
        
        /// <summary>
        /// Generic form of the string/Text state machine class, closed per T. Its source and
        /// enumerator properties are typed by T, and the native class it reads is the nested
        /// generic struct instantiated for that T rather than a fixed nested class.
        /// </summary>
        [Il2CppInterop.Common.Attributes.ObfuscatedName("Cysharp.Threading.Tasks.UnityBindingExtensions/<BindToCore>d__6`1")]
        public sealed class _BindToCore_d__6<T> : Il2CppSystem.ValueType
	    {
            // Fields
            private static readonly IntPtr NativeFieldInfoPtr___1__state;
            
            private static readonly IntPtr NativeFieldInfoPtr___t__builder;
            
            private static readonly IntPtr NativeFieldInfoPtr_source;
            
            private static readonly IntPtr NativeFieldInfoPtr_cancellationToken;
            
            private static readonly IntPtr NativeFieldInfoPtr_rebindOnError;
            
            private static readonly IntPtr NativeFieldInfoPtr_text;
            
            private static readonly IntPtr NativeFieldInfoPtr__repeat_5__2;
            
            private static readonly IntPtr NativeFieldInfoPtr__e_5__3;
            
            private static readonly IntPtr NativeFieldInfoPtr___7__wrap3;
            
            private static readonly IntPtr NativeFieldInfoPtr___7__wrap4;
            
            private static readonly IntPtr NativeFieldInfoPtr___u__1;
            
            private static readonly IntPtr NativeFieldInfoPtr___u__2;
            
            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;
            
            private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;
            
            // Methods
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 443380, XrefRangeEnd = 443462, MetadataInitTokenRva = 0U, MetadataInitFlagRva = 0U)]
            public unsafe void MoveNext()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr intPtr;
                // Forwards MoveNext exactly as the non-generic classes do; the handle used is the
                // one found in the class closed over this T.
                IL2CPP.il2cpp_runtime_invoke(_BindToCore_d__6<T>.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, out intPtr);
                Il2CppException.RaiseExceptionIfNecessary(intPtr);
            }
            
            /// <summary>
            /// SetStateMachine forward with one argument slot, like the other state machine
            /// classes.
            /// </summary>
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0U, MetadataInitFlagRva = 0U)]
            public unsafe void SetStateMachine(Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr intPtr;
                IntPtr* ptr = stackalloc IntPtr[1];
                *ptr = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
                IL2CPP.il2cpp_runtime_invoke(_BindToCore_d__6<T>.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)ptr, out intPtr);
                Il2CppException.RaiseExceptionIfNecessary(intPtr);
            }
            
            // Constructors
            public _BindToCore_d__6(IntPtr pointer) : base(pointer)
            {
            }
            
            /// <summary>
            /// The nested class is found by its native name and closed over this wrapper's type arguments.
            /// </summary>
            static _BindToCore_d__6()
            {
                // Closes the open nested type in four steps: find it by name under the outer
                // class, wrap its native type in Il2CppSystem.Type, call MakeGenericType with T's
                // native type, and take the resulting handle's value as a class pointer. Example:
                // for T = Il2CppSystem.Object, the pointer is the nested struct's class
                // instantiated over object. Il2CppClassPointerStore<T> must already hold T's
                // native class for this to work.
                Il2CppClassPointerStore<_BindToCore_d__6<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppNestedType(UnityBindingExtensions.NativeClassPtr, "<BindToCore>d__6`1"))).MakeGenericType(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
                // Native static initialisation runs on the closed class, so it happens separately
                // for each T.
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<_BindToCore_d__6<T>>.NativeClassPtr);
                // Fields and methods are looked up on the closed class. Because C# keeps static
                // fields per closed generic type, each T gets its own set of handles.
                _BindToCore_d__6<T>.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__6<T>>.NativeClassPtr, "<>1__state");
                _BindToCore_d__6<T>.NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__6<T>>.NativeClassPtr, "<>t__builder");
                _BindToCore_d__6<T>.NativeFieldInfoPtr_source = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__6<T>>.NativeClassPtr, "source");
                _BindToCore_d__6<T>.NativeFieldInfoPtr_cancellationToken = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__6<T>>.NativeClassPtr, "cancellationToken");
                _BindToCore_d__6<T>.NativeFieldInfoPtr_rebindOnError = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__6<T>>.NativeClassPtr, "rebindOnError");
                _BindToCore_d__6<T>.NativeFieldInfoPtr_text = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__6<T>>.NativeClassPtr, "text");
                _BindToCore_d__6<T>.NativeFieldInfoPtr__repeat_5__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__6<T>>.NativeClassPtr, "<repeat>5__2");
                _BindToCore_d__6<T>.NativeFieldInfoPtr__e_5__3 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__6<T>>.NativeClassPtr, "<e>5__3");
                _BindToCore_d__6<T>.NativeFieldInfoPtr___7__wrap3 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__6<T>>.NativeClassPtr, "<>7__wrap3");
                _BindToCore_d__6<T>.NativeFieldInfoPtr___7__wrap4 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__6<T>>.NativeClassPtr, "<>7__wrap4");
                _BindToCore_d__6<T>.NativeFieldInfoPtr___u__1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__6<T>>.NativeClassPtr, "<>u__1");
                _BindToCore_d__6<T>.NativeFieldInfoPtr___u__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__6<T>>.NativeClassPtr, "<>u__2");
                // Method tokens are resolved against the closed class pointer for this T.
                _BindToCore_d__6<T>.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_BindToCore_d__6<T>>.NativeClassPtr, 100663715);
                _BindToCore_d__6<T>.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_BindToCore_d__6<T>>.NativeClassPtr, 100663716);
            }
            
            // Properties
            public unsafe int __1__state
            {
                get
                {
                    // Same in-place int read as in the non-generic classes, with the offset taken
                    // from this T's field handle.
                    return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__6<T>.NativeFieldInfoPtr___1__state));
                }
                set
                {
                    *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__6<T>.NativeFieldInfoPtr___1__state)) = value;
                }
            }
            
            public unsafe CompilerServices.AsyncUniTaskVoidMethodBuilder __t__builder
            {
                get
                {
                    IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__6<T>.NativeFieldInfoPtr___t__builder));
                    return new CompilerServices.AsyncUniTaskVoidMethodBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<CompilerServices.AsyncUniTaskVoidMethodBuilder>.NativeClassPtr, intPtr));
                }
            }
            
            /// <summary>
            /// Source typed by T; the getter wraps the stored pointer in a new
            /// IUniTaskAsyncEnumerable&lt;T&gt;, or returns null for zero.
            /// </summary>
            public unsafe IUniTaskAsyncEnumerable<T> source
            {
                get
                {
                    IntPtr d = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__6<T>.NativeFieldInfoPtr_source));
                    IntPtr intPtr = *(IntPtr*)d;
                    if (intPtr == IntPtr.Zero)
                    {
                        return null;
                    }
                    return new IUniTaskAsyncEnumerable<T>(intPtr);
                }
                set
                {
                    IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    // Barriered store, as for every reference field here.
                    IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__6<T>.NativeFieldInfoPtr_source)), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }
            
            public unsafe Il2CppSystem.Threading.CancellationToken cancellationToken
            {
                get
                {
                    IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__6<T>.NativeFieldInfoPtr_cancellationToken));
                    // The token is boxed from the field's bytes on each read; there is no setter.
                    return new Il2CppSystem.Threading.CancellationToken(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Threading.CancellationToken>.NativeClassPtr, intPtr));
                }
            }
            
            public unsafe bool rebindOnError
            {
                get
                {
                    return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__6<T>.NativeFieldInfoPtr_rebindOnError));
                }
                set
                {
                    *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__6<T>.NativeFieldInfoPtr_rebindOnError)) = value;
                }
            }
            
            /// <summary>
            /// Text target of the generic struct, with the same null mapping and barriered store as
            /// in the string class.
            /// </summary>
            public unsafe Text text
            {
                get
                {
                    IntPtr d = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__6<T>.NativeFieldInfoPtr_text));
                    IntPtr intPtr = *(IntPtr*)d;
                    if (intPtr == IntPtr.Zero)
                    {
                        return null;
                    }
                    return new Text(intPtr);
                }
                set
                {
                    IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__6<T>.NativeFieldInfoPtr_text)), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }
            
            public unsafe bool _repeat_5__2
            {
                get
                {
                    return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__6<T>.NativeFieldInfoPtr__repeat_5__2));
                }
                set
                {
                    *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__6<T>.NativeFieldInfoPtr__repeat_5__2)) = value;
                }
            }
            
            /// <summary>
            /// Enumerator over T, with the same access pattern as source.
            /// </summary>
            public unsafe IUniTaskAsyncEnumerator<T> _e_5__3
            {
                get
                {
                    IntPtr d = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__6<T>.NativeFieldInfoPtr__e_5__3));
                    IntPtr intPtr = *(IntPtr*)d;
                    if (intPtr == IntPtr.Zero)
                    {
                        return null;
                    }
                    return new IUniTaskAsyncEnumerator<T>(intPtr);
                }
                set
                {
                    IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__6<T>.NativeFieldInfoPtr__e_5__3)), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }
            
            /// <summary>
            /// Base-typed object field, read as Il2CppSystem.Object and stored with the write
            /// barrier.
            /// </summary>
            public unsafe Il2CppSystem.Object __7__wrap3
            {
                get
                {
                    IntPtr d = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__6<T>.NativeFieldInfoPtr___7__wrap3));
                    IntPtr intPtr = *(IntPtr*)d;
                    if (intPtr == IntPtr.Zero)
                    {
                        return null;
                    }
                    return new Il2CppSystem.Object(intPtr);
                }
                set
                {
                    IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__6<T>.NativeFieldInfoPtr___7__wrap3)), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }
            
            public unsafe int __7__wrap4
            {
                get
                {
                    return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__6<T>.NativeFieldInfoPtr___7__wrap4));
                }
                set
                {
                    *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__6<T>.NativeFieldInfoPtr___7__wrap4)) = value;
                }
            }
            
            /// <summary>
            /// Boxed on each read; the awaiter types are the same for every T.
            /// </summary>
            public unsafe UniTask<bool>.Awaiter __u__1
            {
                get
                {
                    IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__6<T>.NativeFieldInfoPtr___u__1));
                    return new UniTask<bool>.Awaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<UniTask<bool>.Awaiter>.NativeClassPtr, intPtr));
                }
            }
            
            public unsafe UniTask.Awaiter __u__2
            {
                get
                {
                    IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__6<T>.NativeFieldInfoPtr___u__2));
                    return new UniTask.Awaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<UniTask.Awaiter>.NativeClassPtr, intPtr));
                }
            }
        }

        /// <summary>
        /// State machine class for the target-and-action overloads, closed over both TSource and
        /// TObject. Alongside the common fields it exposes bindAction and bindTarget, whose types
        /// depend on the two type arguments.
        /// </summary>
        [Il2CppInterop.Common.Attributes.ObfuscatedName("Cysharp.Threading.Tasks.UnityBindingExtensions/<BindToCore>d__12`2")]
        public sealed class _BindToCore_d__12<TSource, TObject> : Il2CppSystem.ValueType
        {
            // Fields
            private static readonly IntPtr NativeFieldInfoPtr___1__state;
            
            private static readonly IntPtr NativeFieldInfoPtr___t__builder;
            
            private static readonly IntPtr NativeFieldInfoPtr_source;
            
            private static readonly IntPtr NativeFieldInfoPtr_cancellationToken;
            
            private static readonly IntPtr NativeFieldInfoPtr_rebindOnError;
            
            private static readonly IntPtr NativeFieldInfoPtr_bindAction;
            
            private static readonly IntPtr NativeFieldInfoPtr_bindTarget;
            
            private static readonly IntPtr NativeFieldInfoPtr__repeat_5__2;
            
            private static readonly IntPtr NativeFieldInfoPtr__e_5__3;
            
            private static readonly IntPtr NativeFieldInfoPtr___7__wrap3;
            
            private static readonly IntPtr NativeFieldInfoPtr___7__wrap4;
            
            private static readonly IntPtr NativeFieldInfoPtr___u__1;
            
            private static readonly IntPtr NativeFieldInfoPtr___u__2;
            
            private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;
            
            private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;
            
            // Methods
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 443524, XrefRangeEnd = 443749, MetadataInitTokenRva = 0U, MetadataInitFlagRva = 0U)]
            public unsafe void MoveNext()
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr intPtr;
                // MoveNext forward on the struct closed over this (TSource, TObject) pair, with
                // the unboxed address as the instance.
                IL2CPP.il2cpp_runtime_invoke(_BindToCore_d__12<TSource, TObject>.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, out intPtr);
                Il2CppException.RaiseExceptionIfNecessary(intPtr);
            }
            
            [Il2CppInterop.Common.Attributes.CallerCount(0)]
            [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0U, MetadataInitFlagRva = 0U)]
            public unsafe void SetStateMachine(Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr intPtr;
                IntPtr* ptr = stackalloc IntPtr[1];
                *ptr = IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
                // Same one-slot SetStateMachine forward as in the other classes.
                IL2CPP.il2cpp_runtime_invoke(_BindToCore_d__12<TSource, TObject>.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)ptr, out intPtr);
                Il2CppException.RaiseExceptionIfNecessary(intPtr);
            }
            
            // Constructors
            public _BindToCore_d__12(IntPtr pointer) : base(pointer)
            {
            }
            
            /// <summary>
            /// The nested class is found by its native name and closed over this wrapper's type arguments.
            /// </summary>
            static _BindToCore_d__12()
            {
                // Closes the open two-parameter nested type with TSource then TObject, in that
                // order; when the two differ, reversing them would instantiate a different class.
                // Both type arguments need a native class in Il2CppClassPointerStore, and the
                // static fields here are kept separately for each pair.
                Il2CppClassPointerStore<_BindToCore_d__12<TSource, TObject>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppNestedType(UnityBindingExtensions.NativeClassPtr, "<BindToCore>d__12`2"))).MakeGenericType(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[2] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TSource>.NativeClassPtr)), Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TObject>.NativeClassPtr)) })).TypeHandle.value);
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<_BindToCore_d__12<TSource, TObject>>.NativeClassPtr);
                _BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__12<TSource, TObject>>.NativeClassPtr, "<>1__state");
                _BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__12<TSource, TObject>>.NativeClassPtr, "<>t__builder");
                _BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr_source = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__12<TSource, TObject>>.NativeClassPtr, "source");
                _BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr_cancellationToken = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__12<TSource, TObject>>.NativeClassPtr, "cancellationToken");
                _BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr_rebindOnError = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__12<TSource, TObject>>.NativeClassPtr, "rebindOnError");
                // bindAction and bindTarget appear only in this struct; the remaining names match
                // the other three classes.
                _BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr_bindAction = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__12<TSource, TObject>>.NativeClassPtr, "bindAction");
                _BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr_bindTarget = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__12<TSource, TObject>>.NativeClassPtr, "bindTarget");
                _BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr__repeat_5__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__12<TSource, TObject>>.NativeClassPtr, "<repeat>5__2");
                _BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr__e_5__3 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__12<TSource, TObject>>.NativeClassPtr, "<e>5__3");
                _BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr___7__wrap3 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__12<TSource, TObject>>.NativeClassPtr, "<>7__wrap3");
                _BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr___7__wrap4 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__12<TSource, TObject>>.NativeClassPtr, "<>7__wrap4");
                _BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr___u__1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__12<TSource, TObject>>.NativeClassPtr, "<>u__1");
                _BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr___u__2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_BindToCore_d__12<TSource, TObject>>.NativeClassPtr, "<>u__2");
                // Tokens for this class's MoveNext and SetStateMachine, resolved against the
                // closed class.
                _BindToCore_d__12<TSource, TObject>.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_BindToCore_d__12<TSource, TObject>>.NativeClassPtr, 100663719);
                _BindToCore_d__12<TSource, TObject>.NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_BindToCore_d__12<TSource, TObject>>.NativeClassPtr, 100663720);
            }
            
            // Properties
            public unsafe int __1__state
            {
                get
                {
                    // Int field read in place, as in the other classes.
                    return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr___1__state));
                }
                set
                {
                    *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr___1__state)) = value;
                }
            }
            
            public unsafe CompilerServices.AsyncUniTaskVoidMethodBuilder __t__builder
            {
                get
                {
                    IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr___t__builder));
                    // The builder is boxed into a new object on each read and has no setter.
                    return new CompilerServices.AsyncUniTaskVoidMethodBuilder(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<CompilerServices.AsyncUniTaskVoidMethodBuilder>.NativeClassPtr, intPtr));
                }
            }
            
            public unsafe IUniTaskAsyncEnumerable<TSource> source
            {
                get
                {
                    IntPtr d = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr_source));
                    IntPtr intPtr = *(IntPtr*)d;
                    if (intPtr == IntPtr.Zero)
                    {
                        return null;
                    }
                    return new IUniTaskAsyncEnumerable<TSource>(intPtr);
                }
                set
                {
                    IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr_source)), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }
            
            public unsafe Il2CppSystem.Threading.CancellationToken cancellationToken
            {
                get
                {
                    IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr_cancellationToken));
                    // The token is boxed on each read; the pointer store supplies the native class
                    // of CancellationToken.
                    return new Il2CppSystem.Threading.CancellationToken(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Threading.CancellationToken>.NativeClassPtr, intPtr));
                }
            }
            
            public unsafe bool rebindOnError
            {
                get
                {
                    return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr_rebindOnError));
                }
                set
                {
                    *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr_rebindOnError)) = value;
                }
            }
            
            /// <summary>
            /// Delegate field typed Il2CppSystem.Action&lt;TObject, TSource&gt;. Zero reads as
            /// null, any other pointer is wrapped in a new delegate wrapper, and writes go through
            /// the write barrier.
            /// </summary>
            public unsafe Il2CppSystem.Action<TObject, TSource> bindAction
            {
                get
                {
                    IntPtr d = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr_bindAction));
                    IntPtr intPtr = *(IntPtr*)d;
                    if (intPtr == IntPtr.Zero)
                    {
                        return null;
                    }
                    return new Il2CppSystem.Action<TObject, TSource>(intPtr);
                }
                set
                {
                    IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr_bindAction)), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }
            
            /// <summary>
            /// Read by handing the field's address to PointerToValueGeneric&lt;TObject&gt;; unlike
            /// the other reference-capable fields, this getter has no zero check of its own, and
            /// there is no setter.
            /// </summary>
            public unsafe TObject bindTarget
            {
                get
                {
                    IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr_bindTarget));
                    return IL2CPP.PointerToValueGeneric<TObject>(intPtr, true, false);
                }
            }
            
            public unsafe bool _repeat_5__2
            {
                get
                {
                    // Bool read and written in place, like rebindOnError.
                    return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr__repeat_5__2));
                }
                set
                {
                    *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr__repeat_5__2)) = value;
                }
            }
            
            public unsafe IUniTaskAsyncEnumerator<TSource> _e_5__3
            {
                get
                {
                    IntPtr d = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr__e_5__3));
                    IntPtr intPtr = *(IntPtr*)d;
                    if (intPtr == IntPtr.Zero)
                    {
                        return null;
                    }
                    // Enumerator over TSource, with null mapping on read and a barriered store on
                    // write.
                    return new IUniTaskAsyncEnumerator<TSource>(intPtr);
                }
                set
                {
                    IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr__e_5__3)), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }
            
            public unsafe Il2CppSystem.Object __7__wrap3
            {
                get
                {
                    IntPtr d = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr___7__wrap3));
                    IntPtr intPtr = *(IntPtr*)d;
                    if (intPtr == IntPtr.Zero)
                    {
                        return null;
                    }
                    // Object-typed field, read as a base wrapper.
                    return new Il2CppSystem.Object(intPtr);
                }
                set
                {
                    IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr___7__wrap3)), IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }
            
            public unsafe int __7__wrap4
            {
                get
                {
                    // Int stored in place.
                    return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr___7__wrap4));
                }
                set
                {
                    *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr___7__wrap4)) = value;
                }
            }
            
            public unsafe UniTask<bool>.Awaiter __u__1
            {
                get
                {
                    IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr___u__1));
                    // Awaiter fields are boxed on each read; their types do not depend on TSource
                    // or TObject.
                    return new UniTask<bool>.Awaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<UniTask<bool>.Awaiter>.NativeClassPtr, intPtr));
                }
            }
            
            public unsafe UniTask.Awaiter __u__2
            {
                get
                {
                    IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(_BindToCore_d__12<TSource, TObject>.NativeFieldInfoPtr___u__2));
                    return new UniTask.Awaiter(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<UniTask.Awaiter>.NativeClassPtr, intPtr));
                }
            }
        }
        
        /// <summary>
        /// Builds the closed native method for BindTo&lt;T&gt; over an enumerable and Text. The
        /// open handle becomes a native reflection MethodInfo, MakeGenericMethod closes it over T's
        /// native type, and the result is turned back into a method pointer. The static initialiser
        /// runs on the first read of Pointer for each T, and the value is reused after that;
        /// reading the outer handle first runs the outer static constructor.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_BindTo_Public_Static_Void_IUniTaskAsyncEnumerable_1_T_Text_Boolean_0<T>
	    {
            // Fields
            internal static IntPtr Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(UnityBindingExtensions.NativeMethodInfoPtr_BindTo_Public_Static_Void_IUniTaskAsyncEnumerable_1_T_Text_Boolean_0, UnityBindingExtensions.NativeClassPtr)).MakeGenericMethod(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) }))));
		}

        /// <summary>
        /// Same construction for the token-taking BindTo&lt;T&gt;. Its cache is separate, so
        /// closing one overload over a T does not close the other.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_BindTo_Public_Static_Void_IUniTaskAsyncEnumerable_1_T_Text_CancellationToken_Boolean_0<T>
	    {
            // Fields
            internal static IntPtr Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(UnityBindingExtensions.NativeMethodInfoPtr_BindTo_Public_Static_Void_IUniTaskAsyncEnumerable_1_T_Text_CancellationToken_Boolean_0, UnityBindingExtensions.NativeClassPtr)).MakeGenericMethod(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) }))));
		}

        /// <summary>
        /// Closes the AsyncReactiveProperty&lt;T&gt; overload over T, starting from that overload's
        /// own open handle.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_BindTo_Public_Static_Void_AsyncReactiveProperty_1_T_Text_Boolean_0<T>
	    {
            // Fields
            internal static IntPtr Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(UnityBindingExtensions.NativeMethodInfoPtr_BindTo_Public_Static_Void_AsyncReactiveProperty_1_T_Text_Boolean_0, UnityBindingExtensions.NativeClassPtr)).MakeGenericMethod(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) }))));
		}
        
        /// <summary>
        /// Closes BindToCore&lt;T&gt; over T. Il2CppClassPointerStore&lt;T&gt; must hold T's native
        /// class before Pointer is first read, since the type argument is built from it.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_BindToCore_Private_Static_UniTaskVoid_IUniTaskAsyncEnumerable_1_T_Text_CancellationToken_Boolean_0<T>
	    {
            // Fields
            internal static IntPtr Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(UnityBindingExtensions.NativeMethodInfoPtr_BindToCore_Private_Static_UniTaskVoid_IUniTaskAsyncEnumerable_1_T_Text_CancellationToken_Boolean_0, UnityBindingExtensions.NativeClassPtr)).MakeGenericMethod(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) }))));
		}
        
        /// <summary>
        /// Two-argument form: the type array lists TSource then TObject, matching the order of the
        /// native definition's type parameters, and one closed method is cached per pair.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_BindTo_Public_Static_Void_IUniTaskAsyncEnumerable_1_TSource_TObject_Action_2_TObject_TSource_Boolean_0<TSource, TObject>
	    {
            // Fields
            internal static IntPtr Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(UnityBindingExtensions.NativeMethodInfoPtr_BindTo_Public_Static_Void_IUniTaskAsyncEnumerable_1_TSource_TObject_Action_2_TObject_TSource_Boolean_0, UnityBindingExtensions.NativeClassPtr)).MakeGenericMethod(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[2] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TSource>.NativeClassPtr)), Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TObject>.NativeClassPtr)) }))));
		}
        
        /// <summary>
        /// Same two-argument construction for the token-taking target-and-action overload.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_BindTo_Public_Static_Void_IUniTaskAsyncEnumerable_1_TSource_TObject_Action_2_TObject_TSource_CancellationToken_Boolean_0<TSource, TObject>
	    {
            // Fields
            internal static IntPtr Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(UnityBindingExtensions.NativeMethodInfoPtr_BindTo_Public_Static_Void_IUniTaskAsyncEnumerable_1_TSource_TObject_Action_2_TObject_TSource_CancellationToken_Boolean_0, UnityBindingExtensions.NativeClassPtr)).MakeGenericMethod(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[2] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TSource>.NativeClassPtr)), Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TObject>.NativeClassPtr)) }))));
		}
        
        /// <summary>
        /// Closes BindToCore over TSource and TObject. As with every store class here, an exception
        /// while building Pointer surfaces as a TypeInitializationException on the first read of
        /// the field.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_BindToCore_Private_Static_UniTaskVoid_IUniTaskAsyncEnumerable_1_TSource_TObject_Action_2_TObject_TSource_CancellationToken_Boolean_0<TSource, TObject>
	    {
            // Fields
            internal static IntPtr Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(UnityBindingExtensions.NativeMethodInfoPtr_BindToCore_Private_Static_UniTaskVoid_IUniTaskAsyncEnumerable_1_TSource_TObject_Action_2_TObject_TSource_CancellationToken_Boolean_0, UnityBindingExtensions.NativeClassPtr)).MakeGenericMethod(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[2] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TSource>.NativeClassPtr)), Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TObject>.NativeClassPtr)) }))));
		}
    }
}
