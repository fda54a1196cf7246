/*
 * Tests the CancellationTokenSource extensions that cancel a source later: after a delay counted
 * by the player loop, after a UniTask finishes, or when a GameObject is destroyed. Each delay
 * registers an item in the player loop list for its timing. Game.RunFrame advances one frame with
 * a given delta, so the tests can count time exactly. Time.timeScale is shared by every test, so
 * the test that changes it puts it back in finally. Wrapper classes are used to read the running
 * CancelAfterCore machine and the cached destroy callback.
 */
using System;
using System.Linq;
using System.Threading;
using Cysharp.Threading.Tasks;
using Il2CppInterop.Runtime;
using NativeHost;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using CancellationTokenSource = Il2CppSystem.Threading.CancellationTokenSource;
using Object = UnityEngine.Object;

namespace Tests;

public class CancellationTests
{
    [Fact]
    public void CancelAfterSlimCancelsOnceItsDelayTypesTimeHasRunAtItsTiming()
    {
        // At scale 0.5, each 0.06 s frame counts 0.03 s of scaled time but the full 0.06 s of
        // unscaled time.
        Time.timeScale = 0.5f;
        try
        {
            var scaled = new CancellationTokenSource();
            var unscaled = new CancellationTokenSource();
            int registered = Game.LoopItems((int)PlayerLoopTiming.Update).Length;
            scaled.CancelAfterSlim(100, DelayType.DeltaTime, PlayerLoopTiming.Update);
            unscaled.CancelAfterSlim(100, DelayType.UnscaledDeltaTime, PlayerLoopTiming.PreLateUpdate);
            // Only the DeltaTime delay was placed at Update, while the other went to
            // PreLateUpdate, so the Update list grows by one.
            Assert.Equal(registered + 1, Game.LoopItems((int)PlayerLoopTiming.Update).Length);

            Game.RunFrame(0.06f);
            Assert.False(unscaled.IsCancellationRequested);
            Game.RunFrame(0.06f);
            // Unscaled time reaches 0.06 s on the first frame, short of 100 ms, and 0.12 s on the
            // second, past it.
            Assert.True(unscaled.IsCancellationRequested);
            Game.RunFrame(0.06f);
            Assert.False(scaled.IsCancellationRequested);
            Game.RunFrame(0.06f);
            // Scaled time reaches 0.03, 0.06 and 0.09 s, all under 100 ms, and the fourth frame
            // brings it to 0.12 s.
            Assert.True(scaled.IsCancellationRequested);
        }
        finally
        {
            Time.timeScale = 1;
        }
    }

    [Fact]
    public void CancelAfterSlimWithATimeSpanCountsTheClockWhenRealtime()
    {
        var cts = new CancellationTokenSource();
        // The IL2CPP TimeSpan is filled by setting its _ticks from a managed 200 ms span.
        cts.CancelAfterSlim(new Il2CppSystem.TimeSpan { _ticks = TimeSpan.FromMilliseconds(200).Ticks }, DelayType.Realtime, PlayerLoopTiming.FixedUpdate);

        // A 10 s frame delta does not count for Realtime, which measures the clock; only the 250
        // ms sleep takes it past 200 ms.
        Game.RunFrame(10);
        Assert.False(cts.IsCancellationRequested);
        Thread.Sleep(250);
        Game.RunFrame(0);
        Assert.True(cts.IsCancellationRequested);
    }

    [Fact]
    public void PlayerLoopItemMoveNextAnswersTrueUntilTheDelayHasPassed()
    {
        var cts = new CancellationTokenSource();
        cts.CancelAfterSlim(1000, DelayType.UnscaledDeltaTime, PlayerLoopTiming.TimeUpdate);
        // The newest item at TimeUpdate is the one this delay has just registered.
        var item = new IPlayerLoopItem(Game.LoopItems((int)PlayerLoopTiming.TimeUpdate).Last());

        Game.RunFrame(0.4f);
        // After the 0.4 s frame, each direct MoveNext counts that frame's delta again. At 0.8 s it
        // is still short of 1 s and answers true; at 1.2 s it passes, so it cancels and answers
        // false.
        Assert.True(item.MoveNext());
        Assert.False(cts.IsCancellationRequested);
        Assert.False(item.MoveNext());
        Assert.True(cts.IsCancellationRequested);
        Game.RunFrame(0);
        // An item that has answered false is dropped from the list on the next frame.
        Assert.DoesNotContain(item.Pointer, Game.LoopItems((int)PlayerLoopTiming.TimeUpdate));
    }

    [Fact]
    public void CancelAfterCoreCancelsOnceTheTaskIsDoneAndLeavesACancelledSourceAlone()
    {
        var cts = new CancellationTokenSource();
        var task = new UniTask(Game.NewTask());
        CancellationTokenSourceExtensions.CancelAfterCore(cts, task);
        Assert.False(cts.IsCancellationRequested);
        Game.Complete(task);
        Assert.True(cts.IsCancellationRequested);

        // A task with no source is already complete.
        var done = new UniTask(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UniTask>.NativeClassPtr));
        var fresh = new CancellationTokenSource();
        // Because done counts as complete, the source is cancelled at once; a second call on the
        // cancelled source changes nothing and does not throw.
        CancellationTokenSourceExtensions.CancelAfterCore(fresh, done);
        Assert.True(fresh.IsCancellationRequested);
        CancellationTokenSourceExtensions.CancelAfterCore(fresh, done);
        Assert.True(fresh.IsCancellationRequested);

        // A null task throws a managed NullReferenceException here rather than an Il2CppException.
        Assert.Throws<NullReferenceException>(() => CancellationTokenSourceExtensions.CancelAfterCore(cts, null));
    }

    [Fact]
    public void CancelAfterCoreStateMachineWrapperReadsTheRunningMachine()
    {
        var cts = new CancellationTokenSource();
        var task = new UniTask(Game.NewTask());
        CancellationTokenSourceExtensions.CancelAfterCore(cts, task);
        var machine = new CancellationTokenSourceExtensions._CancelAfterCore_d__2(Game.Resumer(task));

        // State 0 holds while the machine awaits the task, and -2 once completing the task has let
        // it finish.
        Assert.Equal(0, machine.__1__state);
        Assert.Equal(cts.Pointer, machine.cts.Pointer);
        Game.Complete(task);
        Assert.Equal(-2, machine.__1__state);
    }

    [Fact]
    public void RegisterRaiseCancelOnDestroyCancelsWhenThatGameObjectIsDestroyed()
    {
        var gameObject = new GameObject();
        var byObject = new CancellationTokenSource();
        var byComponent = new CancellationTokenSource();
        byObject.RegisterRaiseCancelOnDestroy(gameObject);
        byComponent.RegisterRaiseCancelOnDestroy(gameObject.AddComponent<Text>());

        // Destroying an unrelated object must not cancel either source.
        Object.Destroy(new GameObject());
        Assert.False(byObject.IsCancellationRequested);
        Assert.False(byComponent.IsCancellationRequested);
        Object.Destroy(gameObject);
        Assert.True(byObject.IsCancellationRequested);
        // The component's registration is cancelled by destroying the GameObject it belongs to.
        Assert.True(byComponent.IsCancellationRequested);

        // Registering leaves the callback cached in __9__4_0, and calling the lambda on __c.__9
        // directly cancels the source it is given.
        Assert.NotNull(CancellationTokenSourceExtensions.__c.__9__4_0);
        var direct = new CancellationTokenSource();
        CancellationTokenSourceExtensions.__c.__9._RegisterRaiseCancelOnDestroy_b__4_0(direct);
        Assert.True(direct.IsCancellationRequested);

        var failure = Assert.Throws<Il2CppException>(() => new CancellationTokenSource().RegisterRaiseCancelOnDestroy((GameObject)null));
        Assert.StartsWith("System.NullReferenceException", failure.Message);
    }
}
