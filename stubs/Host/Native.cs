// Stand-in for the host: the game's native IL2CPP runtime, with the engine and the native task library in
// it. It is not rebuilt. This plain host keeps records of classes, fields and methods, lays objects out in
// zeroed unmanaged memory behind a 16-byte header whose first word is the class handle, and runs each
// native method as a C# body that computes its result from its input.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NativeHost;

/// <summary>A native method's body: self is the object, or a value type's data; args are its argument slots.</summary>
public unsafe delegate nint Body(Method method, nint self, nint* args);

/// <summary>A native failure; invoke hands it back as an exception object of the given class.</summary>
public sealed class Fault(Klass exceptionClass, string message) : Exception(message)
{
    public Klass ExceptionClass { get; } = exceptionClass;
}

/// <summary>A record behind a stable handle.</summary>
public abstract class Record
{
    public readonly nint Handle;

    protected Record() => Handle = GCHandle.ToIntPtr(GCHandle.Alloc(this));

    public static T Of<T>(nint handle) where T : Record => (T)GCHandle.FromIntPtr(handle).Target;
}

public sealed class Field : Record
{
    public string Name;
    public Klass Type;
    public int Offset;
    public bool IsStatic;
    public nint StaticValue;
}

public sealed class Method : Record
{
    public string Name;
    public int Token;
    public Klass Declaring;
    public Body Body;
    public Klass[] Arguments = [];
}

public sealed class Klass : Record
{
    public string Image, Namespace, Name;
    public Klass Declaring, Parent;
    public bool IsValueType;
    /// <summary>Set on the placeholder that stands for a generic definition's parameter at this index.</summary>
    public int Parameter = -1;
    public Klass[] Interfaces = [], Arguments = [];
    public readonly List<Field> Fields = [];
    public readonly List<Method> Methods = [];
    public Action Initialiser;
    public bool Initialised;
    /// <summary>The object's size, header included.</summary>
    public int Size = 16;

    public int DataSize => Math.Max(Size - 16, 8);

    public string FullName => Declaring != null ? $"{Declaring.FullName}/{Name}" : $"{Namespace}.{Name}";

    public Klass F(string name, Klass type, bool isStatic = false)
    {
        var field = new Field { Name = name, Type = type, IsStatic = isStatic, Offset = isStatic ? 0 : Size };
        Fields.Add(field);
        if (!isStatic)
            Size += type.IsValueType ? type.DataSize : 8;
        return this;
    }

    public Klass M(string name, int token, Body body)
    {
        Methods.Add(new Method { Name = name, Token = token, Declaring = this, Body = body });
        return this;
    }

    public Klass Is(params Klass[] interfaces)
    {
        Interfaces = interfaces;
        return this;
    }

    public Klass Initialise(Action initialiser)
    {
        Initialiser = initialiser;
        return this;
    }

    public Field Field(string name) => Fields.FirstOrDefault(f => f.Name == name) ?? Parent?.Field(name);

    public Method Method(string name) => Methods.First(m => m.Name == name);
}

public static unsafe class Native
{
    static readonly List<Klass> classes = [];
    static readonly Dictionary<string, Klass> closedClasses = [];
    static readonly Dictionary<string, Method> closedMethods = [];
    static readonly Dictionary<Record, nint> reflectionObjects = [];
    static bool loaded;

    /// <summary>What an object keeps beside its fields: callbacks, continuations, enumerators, queued values.</summary>
    public static readonly Dictionary<nint, object> Side = [];

    public static List<T> SideList<T>(nint owner) => (List<T>)(Side.TryGetValue(owner, out var list) ? list : Side[owner] = new List<T>());

    public static Klass Define(string image, string ns, string name, Klass parent, bool valueType = false, Klass declaring = null)
    {
        var klass = new Klass { Image = image, Namespace = ns, Name = name, Parent = parent, IsValueType = valueType, Declaring = declaring, Size = parent?.Size ?? 16 };
        classes.Add(klass);
        return klass;
    }

    public static Klass Find(string image, string ns, string name)
    {
        if (!loaded)
        {
            loaded = true;
            foreach (var part in new[] { typeof(Corlib), typeof(Engine), typeof(TaskLibrary), typeof(Bindings) })
                RuntimeHelpers.RunClassConstructor(part.TypeHandle);
        }
        return classes.FirstOrDefault(k => k.Image == image && k.Namespace == ns && k.Name == name && k.Declaring == null);
    }

    public static Klass Nested(Klass enclosing, string name) => classes.FirstOrDefault(k => k.Declaring == enclosing && k.Name == name);

    /// <summary>A generic class closed over the given classes; the same definition and arguments give the same class.</summary>
    public static Klass Close(Klass definition, Klass[] arguments)
    {
        string key = Key(definition, arguments);
        if (closedClasses.TryGetValue(key, out var klass))
            return klass;
        klass = closedClasses[key] = new Klass
        {
            Image = definition.Image, Namespace = definition.Namespace, Declaring = definition.Declaring, Parent = definition.Parent,
            Name = $"{definition.Name}[{string.Join(",", arguments.Select(a => a.FullName))}]",
            IsValueType = definition.IsValueType, Arguments = arguments, Interfaces = definition.Interfaces,
            Initialiser = definition.Initialiser, Size = definition.Parent?.Size ?? 16,
        };
        foreach (var f in definition.Fields)
            klass.F(f.Name, f.Type.Parameter >= 0 ? arguments[f.Type.Parameter] : f.Type, f.IsStatic);
        foreach (var m in definition.Methods)
            klass.M(m.Name, m.Token, m.Body);
        return klass;
    }

    /// <summary>A generic method closed over the given classes; the same definition and arguments give the same method.</summary>
    public static Method Close(Method definition, Klass[] arguments)
    {
        string key = Key(definition, arguments);
        if (!closedMethods.TryGetValue(key, out var method))
            method = closedMethods[key] = new Method { Name = definition.Name, Token = definition.Token, Declaring = definition.Declaring, Body = definition.Body, Arguments = arguments };
        return method;
    }

    static string Key(Record definition, Klass[] arguments) => definition.Handle + ":" + string.Join(",", arguments.Select(a => a.Handle));

    public static void Init(Klass klass)
    {
        if (klass.Initialised)
            return;
        klass.Initialised = true;
        klass.Initialiser?.Invoke();
    }

    public static nint New(Klass klass, int extra = 0)
    {
        nint obj = (nint)NativeMemory.AllocZeroed((nuint)(16 + klass.DataSize + extra));
        *(nint*)obj = klass.Handle;
        return obj;
    }

    public static Klass ClassOf(nint obj) => Record.Of<Klass>(*(nint*)NotNull(obj));

    public static nint Box(Klass klass, nint data)
    {
        nint obj = New(klass);
        Buffer.MemoryCopy((void*)data, (void*)(obj + 16), klass.DataSize, klass.DataSize);
        return obj;
    }

    public static nint Bool(bool value) => Box(Corlib.Boolean, (nint)(&value));

    /// <summary>The address of a field, counted from the object's start (for a value type's data: data - 16).</summary>
    public static nint* At(nint obj, Klass klass, string field) => (nint*)(obj + klass.Field(field).Offset);

    public static nint* At(nint obj, string field) => At(obj, ClassOf(obj), field);

    public static nint NotNull(nint obj) => obj != 0 ? obj : throw new Fault(Corlib.NullReferenceException, "Object reference not set to an instance of an object.");

    public static nint Invoke(Method method, nint self, nint* args, out nint exception)
    {
        exception = 0;
        try
        {
            return method.Body(method, self, args);
        }
        catch (Fault fault)
        {
            exception = New(fault.ExceptionClass);
            *At(exception, "_message") = String(fault.Message);
            return 0;
        }
    }

    public static string Describe(nint exception) => $"{ClassOf(exception).FullName}: {String(*At(exception, "_message"))}";

    /// <summary>The method of the class (or its parents) that implements the given one.</summary>
    public static Method Override(Klass klass, Method method)
    {
        for (; klass != null; klass = klass.Parent)
            foreach (var candidate in klass.Methods)
                if (candidate == method || candidate.Name == method.Name && klass.Interfaces.Contains(method.Declaring))
                    return candidate;
        return method;
    }

    /// <summary>A native string: its length at +16, its UTF-16 characters from +20.</summary>
    public static nint String(string value)
    {
        if (value == null)
            return 0;
        nint obj = New(Corlib.String, value.Length * 2);
        *(int*)(obj + 16) = value.Length;
        value.AsSpan().CopyTo(new Span<char>((void*)(obj + 20), value.Length));
        return obj;
    }

    public static string String(nint obj) => obj == 0 ? null : new string((char*)(obj + 20), 0, *(int*)(obj + 16));

    /// <summary>A native array: its length at +16, its elements from +24.</summary>
    public static nint NewArray(nint[] items)
    {
        nint obj = New(Corlib.Array, items.Length * 8);
        *(long*)(obj + 16) = items.Length;
        items.CopyTo(new Span<nint>((void*)(obj + 24), items.Length));
        return obj;
    }

    public static nint[] Items(nint array) => new Span<nint>((void*)(array + 24), (int)*(long*)(array + 16)).ToArray();

    /// <summary>The one reflection object of a class (a Type) or of a method (a MethodInfo).</summary>
    public static nint Reflection(Record record)
    {
        if (reflectionObjects.TryGetValue(record, out nint obj))
            return obj;
        obj = reflectionObjects[record] = New(record is Klass ? Corlib.Type : Corlib.MethodInfo);
        *(nint*)(obj + 16) = record.Handle;
        return obj;
    }
}
