namespace Cysharp.Threading.Tasks;

/// <summary>
/// The phases of the engine's player loop, in the order each frame runs them.
/// </summary>
public enum PlayerLoopTiming
{
    Initialization,
    EarlyUpdate,
    FixedUpdate,
    PreUpdate,
    Update,
    PreLateUpdate,
    PostLateUpdate,
    TimeUpdate
}
