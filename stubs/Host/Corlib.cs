// Part of the host stand-in: the base library (mscorlib.dll) as the native side has it. Cancellation sources
// cancel once and then run the callbacks registered on their tokens; a token's data is its source; a
// delegate calls its method on its target, or the managed callback that a proxy made for a managed lambda.
using System;
using System.Collections.Generic;
using static NativeHost.Native;

namespace NativeHost;

public unsafe delegate void Callback(nint* args);

public static unsafe class Corlib
{
    const string Image = "mscorlib.dll";

    public static readonly Klass Object = Define(Image, "System", "Object", null);
    public static readonly Klass ValueType = Define(Image, "System", "ValueType", Object);
    public static readonly Klass String = Define(Image, "System", "String", Object);
    public static readonly Klass Array = Define(Image, "System", "Array", Object);
    public static readonly Klass Int32 = Define(Image, "System", "Int32", ValueType, true);
    public static readonly Klass Char = Define(Image, "System", "Char", ValueType, true);
    public static readonly Klass SByte = Define(Image, "System", "SByte", ValueType, true);
    public static readonly Klass Byte = Define(Image, "System", "Byte", ValueType, true);
    public static readonly Klass Int16 = Define(Image, "System", "Int16", ValueType, true);
    public static readonly Klass UInt16 = Define(Image, "System", "UInt16", ValueType, true);
    public static readonly Klass UInt32 = Define(Image, "System", "UInt32", ValueType, true);
    public static readonly Klass UInt64 = Define(Image, "System", "UInt64", ValueType, true);
    public static readonly Klass Single = Define(Image, "System", "Single", ValueType, true);
    public static readonly Klass UIntPtr = Define(Image, "System", "UIntPtr", ValueType, true);
    public static readonly Klass Int64 = Define(Image, "System", "Int64", ValueType, true);
    public static readonly Klass Double = Define(Image, "System", "Double", ValueType, true);
    public static readonly Klass Boolean = Define(Image, "System", "Boolean", ValueType, true);
    public static readonly Klass IntPtr = Define(Image, "System", "IntPtr", ValueType, true);
    public static readonly Klass Type = Define(Image, "System", "Type", Object).F("_impl", IntPtr);
    public static readonly Klass MethodInfo = Define(Image, "System.Reflection", "MethodInfo", Object).F("_handle", IntPtr);
    public static readonly Klass Exception = Define(Image, "System", "Exception", Object).F("_message", String);
    public static readonly Klass NullReferenceException = Define(Image, "System", "NullReferenceException", Exception);
    public static readonly Klass Action1 = Define(Image, "System", "Action`1", Object).F("m_target", Object).F("method", IntPtr);
    public static readonly Klass Action2 = Define(Image, "System", "Action`2", Object).F("m_target", Object).F("method", IntPtr);
    public static readonly Klass CancellationTokenSource = Define(Image, "System.Threading", "CancellationTokenSource", Object).F("_state", Int32);
    public static readonly Klass CancellationToken = Define(Image, "System.Threading", "CancellationToken", ValueType, true).F("_source", CancellationTokenSource);

    public static bool IsCancelled(nint source) => source != 0 && *(int*)At(source, "_state") == 1;

    public static void Cancel(nint source)
    {
        if (IsCancelled(NotNull(source)))
            return;
        *(int*)At(source, "_state") = 1;
        // In this stub, a callback that throws stops the loop, and the callbacks after it never
        // run because their list has already been removed. The base library's Cancel runs every
        // callback and gathers their exceptions into an AggregateException.
        if (Side.Remove(source, out var callbacks))
            foreach (var callback in (List<Action>)callbacks)
                callback();
    }

    /// <summary>Registers a callback on a token's source; a token with no source never cancels.</summary>
    public static void Register(nint source, Action callback)
    {
        if (IsCancelled(source))
            callback();
        else if (source != 0)
            SideList<Action>(source).Add(callback);
    }

    public static nint NewDelegate(Klass klass, nint target, Method method)
    {
        nint d = New(klass);
        *At(d, "m_target") = target;
        *At(d, "method") = method.Handle;
        return d;
    }

    public static nint NewDelegate(Klass klass, Callback callback)
    {
        nint d = New(klass);
        Side[d] = callback;
        return d;
    }

    /// <summary>Calls a delegate: a reference argument is an object pointer, a value argument its data's address.</summary>
    public static void Call(nint d, params nint[] args)
    {
        fixed (nint* a = args)
        {
            if (Side.TryGetValue(NotNull(d), out var callback))
            {
                ((Callback)callback)(a);
                return;
            }
            var method = Record.Of<Method>(*At(d, "method"));
            method.Body(method, *At(d, "m_target"), a);
        }
    }
}
