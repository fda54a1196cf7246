// Stand-ins for the engine's proxies (UnityEngine.*, UnityEngine.UI.*): the types src/ names, and the few
// members with the engine's own names that the example and tests use to play the game's part.
using System;
using Il2CppInterop.Runtime;
using NativeHost;

namespace UnityEngine
{
    public class Object(nint pointer) : Il2CppSystem.Object(pointer)
    {
        static Object() => Il2CppClassPointerStore<Object>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "Object");

        public static void Destroy(Object obj) => Engine.Destroy(IL2CPP.Il2CppObjectBaseToPtr(obj));
    }

    public sealed class GameObject : Object
    {
        static GameObject() => Il2CppClassPointerStore<GameObject>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "GameObject");

        public GameObject()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<GameObject>.NativeClassPtr))
        {
        }

        public GameObject(nint pointer)
            : base(pointer)
        {
        }

        public T AddComponent<T>() where T : Component =>
            (T)Activator.CreateInstance(typeof(T), Engine.AddComponent(Pointer, Record.Of<Klass>(Il2CppClassPointerStore<T>.NativeClassPtr)));
    }

    public class Component(nint pointer) : Object(pointer)
    {
        static Component() => Il2CppClassPointerStore<Component>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "Component");
    }

    public static class Time
    {
        public static float timeScale
        {
            get => Engine.TimeScale;
            set => Engine.TimeScale = value;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text(nint pointer) : Component(pointer)
    {
        static Text() => Il2CppClassPointerStore<Text>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UI.dll", "UnityEngine.UI", "Text");

        public unsafe string text
        {
            get => IL2CPP.Il2CppStringToManaged(*Native.At(Pointer, "m_Text"));
            // The setter writes the field directly; Unity's setter stores an empty string for null
            // and marks the text's vertices and layout dirty.
            set => *Native.At(Pointer, "m_Text") = IL2CPP.ManagedStringToIl2Cpp(value);
        }
    }

    public class Selectable(nint pointer) : Component(pointer)
    {
        static Selectable() => Il2CppClassPointerStore<Selectable>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.UI.dll", "UnityEngine.UI", "Selectable");

        public unsafe bool interactable
        {
            get => *(bool*)Native.At(Pointer, "m_Interactable");
            // Unity's setter also updates the selection state when the value changes.
            set => *(bool*)Native.At(Pointer, "m_Interactable") = value;
        }
    }
}
