// Stand-in for the interop library's runtime API (Il2CppInterop.Runtime), written from its callers: each
// il2cpp_* call is answered by the host stand-in (NativeHost).
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.InteropTypes;
using NativeHost;

namespace Il2CppInterop.Runtime;

public static unsafe class IL2CPP
{
    public static nint GetIl2CppClass(string assemblyName, string namespaze, string className) => Native.Find(assemblyName, namespaze, className)?.Handle ?? 0;

    public static nint GetIl2CppNestedType(nint enclosingType, string nestedTypeName) => Native.Nested(Record.Of<Klass>(enclosingType), nestedTypeName)?.Handle ?? 0;

    public static nint GetIl2CppField(nint clazz, string fieldName) => Record.Of<Klass>(clazz).Field(fieldName)?.Handle ?? 0;

    public static nint GetIl2CppMethodByToken(nint clazz, int token) => Record.Of<Klass>(clazz).Methods.FirstOrDefault(m => m.Token == token)?.Handle ?? 0;

    public static void il2cpp_runtime_class_init(nint klass) => Native.Init(Record.Of<Klass>(klass));

    public static nint il2cpp_runtime_invoke(nint method, nint obj, void** param, out nint exc) => Native.Invoke(Record.Of<Method>(method), obj, (nint*)param, out exc);

    public static nint il2cpp_object_get_virtual_method(nint obj, nint method) => Native.Override(Native.ClassOf(obj), Record.Of<Method>(method)).Handle;

    public static nint il2cpp_object_new(nint klass) => Native.New(Record.Of<Klass>(klass));

    public static nint il2cpp_object_get_class(nint obj) => *(nint*)obj;

    /// <summary>The class's full name as a native (never freed) string.</summary>
    public static nint il2cpp_class_get_name(nint klass) => Marshal.StringToHGlobalAnsi(Record.Of<Klass>(klass).FullName);

    public static nint il2cpp_object_unbox(nint obj) => obj + 16;

    public static nint il2cpp_value_box(nint klass, nint data) => Native.Box(Record.Of<Klass>(klass), data);

    public static uint il2cpp_field_get_offset(nint field) => (uint)Record.Of<Field>(field).Offset;

    public static void il2cpp_field_static_get_value(nint field, void* value) => *(nint*)value = Record.Of<Field>(field).StaticValue;

    public static void il2cpp_field_static_set_value(nint field, void* value) => Record.Of<Field>(field).StaticValue = (nint)value;

    public static void il2cpp_gc_wbarrier_set_field(nint obj, nint targetAddress, nint value) => *(nint*)targetAddress = value;

    public static nint il2cpp_method_get_object(nint method, nint refclass) => Native.Reflection(Record.Of<Method>(method));

    public static nint il2cpp_method_get_from_reflection(nint method) => *Native.At(method, "_handle");

    // The host's type handle of a class is the class handle itself.
    public static nint il2cpp_class_get_type(nint klass) => klass;

    public static nint il2cpp_class_from_type(nint type) => type;

    public static nint Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? 0;

    public static nint Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) => obj?.Pointer ?? throw new NullReferenceException();

    public static nint ManagedStringToIl2Cpp(string str) => Native.String(str);

    public static string Il2CppStringToManaged(nint il2CppString) => Native.String(il2CppString);

    /// <summary>
    /// Turns a native value into T: a field pointer holds a reference in its slot or a value in place; a
    /// plain pointer is the object, or for a value type its data (or its box when it would be boxed).
    /// </summary>
    public static T PointerToValueGeneric<T>(nint pointer, bool isFieldPointer, bool valueTypeWouldBeBoxed)
    {
        if (typeof(T).IsValueType)
            return Unsafe.Read<T>((void*)(valueTypeWouldBeBoxed ? pointer + 16 : pointer));
        if (isFieldPointer)
            pointer = *(nint*)pointer;
        if (pointer == 0)
            return default;
        if (typeof(T) == typeof(string))
            return (T)(object)Native.String(pointer);
        return (T)Activator.CreateInstance(typeof(T), pointer);
    }
}

/// <summary>The native class of each wrapper type, set by the wrapper's static constructor.</summary>
public static class Il2CppClassPointerStore<T>
{
    public static nint NativeClassPtr;

    static Il2CppClassPointerStore()
    {
        if (typeof(T).IsPrimitive || typeof(T) == typeof(string))
            NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", typeof(T).Name);
        else
            RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
    }
}

/// <summary>A native exception rethrown on the managed side, with the native class name and message.</summary>
public class Il2CppException(nint exception) : Exception(Native.Describe(exception))
{
    public static void RaiseExceptionIfNecessary(nint returnedException)
    {
        if (returnedException != 0)
            throw new Il2CppException(returnedException);
    }
}
