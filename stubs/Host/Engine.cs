// Part of the host stand-in: the engine (UnityEngine.CoreModule.dll, UnityEngine.UI.dll). A GameObject has
// components, each knowing its GameObject, and a cancellation token that its destruction cancels; Text holds
// its string and Selectable its interactability. Each frame steps the player loop's items, timing by timing.
using System.Collections.Generic;
using System.Linq;
using static NativeHost.Native;

namespace NativeHost;

public static unsafe class Engine
{
    const string Core = "UnityEngine.CoreModule.dll", UI = "UnityEngine.UI.dll";

    public static readonly Klass Object = Define(Core, "UnityEngine", "Object", Corlib.Object);
    public static readonly Klass GameObject = Define(Core, "UnityEngine", "GameObject", Object).F("m_DestroyCancellation", Corlib.CancellationTokenSource);
    public static readonly Klass Component = Define(Core, "UnityEngine", "Component", Object).F("m_GameObject", GameObject);
    public static readonly Klass Text = Define(UI, "UnityEngine.UI", "Text", Component).F("m_Text", Corlib.String);
    public static readonly Klass Selectable = Define(UI, "UnityEngine.UI", "Selectable", Component).F("m_Interactable", Corlib.Boolean);

    public static float TimeScale = 1, DeltaTime, UnscaledDeltaTime;

    /// <summary>The items registered at each timing of the player loop, in order.</summary>
    public static readonly List<nint>[] PlayerLoop = [.. Enumerable.Range(0, 8).Select(_ => new List<nint>())];

    /// <summary>The source that the GameObject's destruction cancels.</summary>
    public static nint DestroyCancellation(nint gameObject)
    {
        nint* source = At(NotNull(gameObject), "m_DestroyCancellation");
        if (*source == 0)
            *source = New(Corlib.CancellationTokenSource);
        return *source;
    }

    public static void Destroy(nint obj)
    {
        if (ClassOf(obj) == GameObject)
            Corlib.Cancel(DestroyCancellation(obj));
    }

    public static nint AddComponent(nint gameObject, Klass klass)
    {
        nint component = New(klass);
        *At(component, "m_GameObject") = NotNull(gameObject);
        return component;
    }

    public static void RunFrame(float unscaledDeltaTime)
    {
        UnscaledDeltaTime = unscaledDeltaTime;
        DeltaTime = unscaledDeltaTime * TimeScale;
        foreach (var items in PlayerLoop)
            foreach (nint item in items.ToArray())
            {
                var moveNext = Override(ClassOf(item), TaskLibrary.PlayerLoopItem.Method("MoveNext"));
                if (!*(bool*)(moveNext.Body(moveNext, item, null) + 16))
                    items.Remove(item);
            }
    }
}
