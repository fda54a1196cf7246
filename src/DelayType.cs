namespace Cysharp.Threading.Tasks;

/// <summary>
/// Which time a delay counts: the scaled frame time, the unscaled frame time, or the real clock.
/// </summary>
public enum DelayType
{
    DeltaTime,
    UnscaledDeltaTime,
    Realtime
}
