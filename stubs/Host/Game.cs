// Part of the host stand-in: the game's part, for the example and the tests. It runs frames, makes a task
// and completes it, sets a reactive property's value, and finds what is running.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.InteropTypes;
using static NativeHost.Native;

namespace NativeHost;

public static unsafe class Game
{
    public static void RunFrame(float unscaledDeltaTime) => Engine.RunFrame(unscaledDeltaTime);

    /// <summary>The items registered at a timing (a PlayerLoopTiming's value) of the player loop.</summary>
    public static nint[] LoopItems(int timing) => [.. Engine.PlayerLoop[timing]];

    /// <summary>A boxed task that is pending until the game completes it.</summary>
    public static nint NewTask()
    {
        nint task = New(TaskLibrary.UniTask);
        *At(task, "source") = New(TaskLibrary.Promise);
        return task;
    }

    public static void Complete(Il2CppObjectBase task) => TaskLibrary.Complete(*At(task.Pointer, "source"), true);

    public static void SetValue<T>(Il2CppObjectBase property, T value)
    {
        long slot = 0;
        if (value is string text)
            slot = String(text);
        else if (value is Il2CppObjectBase obj)
            slot = obj.Pointer;
        else
            Unsafe.Write(&slot, value);
        TaskLibrary.SetValue(property.Pointer, slot);
    }

    /// <summary>The state machine (its box) that a task, or the newest enumerator of a source, will resume.</summary>
    public static nint Resumer(Il2CppObjectBase awaited)
    {
        nint promise = ClassOf(awaited.Pointer) == TaskLibrary.UniTask ? *At(awaited.Pointer, "source") : *At(SideList<nint>(awaited.Pointer).Last(), "promise");
        return ((List<(Method, nint Machine)>)Side[promise])[0].Machine - 16;
    }
}
