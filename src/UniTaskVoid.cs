using Il2CppInterop.Runtime;

namespace Cysharp.Threading.Tasks;

/// <summary>
/// The native void-task value type holds no references, so its managed face is an unmanaged struct that a
/// boxed result is copied into.
/// </summary>
public struct UniTaskVoid
{
    static UniTaskVoid()
    {
        Il2CppClassPointerStore<UniTaskVoid>.NativeClassPtr = IL2CPP.GetIl2CppClass("UniTask.dll", "Cysharp.Threading.Tasks", "UniTaskVoid");
    }
}
