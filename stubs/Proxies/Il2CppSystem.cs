// Stand-ins for the base library's proxies (Il2CppSystem.*): the members src/ calls, and the few with the
// base library's own names that the example and tests use to play the game's part, each acting on the host.
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using NativeHost;

namespace Il2CppSystem
{
    public class Object(nint pointer) : Il2CppObjectBase(pointer)
    {
        static Object() => Il2CppClassPointerStore<Object>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Object");
    }

    public class ValueType(nint pointer) : Object(pointer);

    public struct RuntimeTypeHandle
    {
        public nint value;
    }

    /// <summary>A native TimeSpan is its ticks.</summary>
    public struct TimeSpan
    {
        public long _ticks;
    }

    public unsafe class Type(nint pointer) : Object(pointer)
    {
        Klass Klass => Record.Of<Klass>(*Native.At(Pointer, "_impl"));

        public RuntimeTypeHandle TypeHandle => new() { value = IL2CPP.il2cpp_class_get_type(Klass.Handle) };

        public static Type internal_from_handle(nint handle) => new(Native.Reflection(Record.Of<Klass>(IL2CPP.il2cpp_class_from_type(handle))));

        public Type MakeGenericType(Il2CppReferenceArray<Type> typeArguments) => new(Native.Reflection(Native.Close(Klass, Arguments(typeArguments))));

        internal static Klass[] Arguments(Il2CppReferenceArray<Type> types) =>
            System.Array.ConvertAll(Native.Items(types.Pointer), type => Record.Of<Klass>(*Native.At(type, "_impl")));
    }

    /// <summary>
    /// This only wraps a pointer. The interop library's generated Action&lt;T&gt; also has Invoke
    /// and an implicit conversion from a managed System.Action&lt;T&gt;, and neither exists here.
    /// </summary>
    public class Action<T>(nint pointer) : Object(pointer);

    public class Action<T1, T2>(nint pointer) : Object(pointer)
    {
        /// <summary>A native delegate that calls the managed lambda with its arguments turned into T1 and T2.</summary>
        public static unsafe implicit operator Action<T1, T2>(System.Action<T1, T2> action) => new(Corlib.NewDelegate(
            Native.Close(Corlib.Action2, [Record.Of<Klass>(Il2CppClassPointerStore<T1>.NativeClassPtr), Record.Of<Klass>(Il2CppClassPointerStore<T2>.NativeClassPtr)]),
            args => action(IL2CPP.PointerToValueGeneric<T1>(args[0], false, false), IL2CPP.PointerToValueGeneric<T2>(args[1], false, false))));
    }
}

namespace Il2CppSystem.Reflection
{
    public class MethodInfo(nint pointer) : Object(pointer)
    {
        public MethodInfo MakeGenericMethod(Il2CppReferenceArray<Type> typeArguments) =>
            new(Native.Reflection(Native.Close(Record.Of<Method>(IL2CPP.il2cpp_method_get_from_reflection(Pointer)), Type.Arguments(typeArguments))));
    }
}

namespace Il2CppSystem.Runtime.CompilerServices
{
    public class IAsyncStateMachine(nint pointer) : Il2CppObjectBase(pointer);
}

namespace Il2CppSystem.Threading
{
    public class CancellationTokenSource : Object
    {
        static CancellationTokenSource() => Il2CppClassPointerStore<CancellationTokenSource>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Threading", "CancellationTokenSource");

        public CancellationTokenSource()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CancellationTokenSource>.NativeClassPtr))
        {
        }

        public CancellationTokenSource(nint pointer)
            : base(pointer)
        {
        }

        /// <summary>A token is a value type whose data is its source.</summary>
        public unsafe CancellationToken Token
        {
            get
            {
                nint source = Pointer;
                return new CancellationToken(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<CancellationToken>.NativeClassPtr, (nint)(&source)));
            }
        }

        public bool IsCancellationRequested => Corlib.IsCancelled(Pointer);

        public void Cancel() => Corlib.Cancel(Pointer);
    }

    public sealed class CancellationToken(nint pointer) : ValueType(pointer)
    {
        static CancellationToken() => Il2CppClassPointerStore<CancellationToken>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Threading", "CancellationToken");
    }
}
