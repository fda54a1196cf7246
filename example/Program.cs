// Plays the game's part on the host stand-in and calls each entry point of the library, printing what came back.
using System;
using System.Runtime.InteropServices;
using Cysharp.Threading.Tasks;
using Il2CppInterop.Runtime;
using Il2CppSystem.Threading;
using NativeHost;
using UnityEngine;
using UnityEngine.UI;

// Goes through the runtime's exports from the object to its class to the class name, and copies
// the name out as an ANSI string. The example uses it to show which native class each generic call
// produced.
static string ClassName(nint obj) => Marshal.PtrToStringAnsi(IL2CPP.il2cpp_class_get_name(IL2CPP.il2cpp_object_get_class(obj)));

Console.WriteLine("Channel.CreateSingleConsumerUnbounded<int>():    " + ClassName(Channel.CreateSingleConsumerUnbounded<int>().Pointer));
Console.WriteLine("Channel.CreateSingleConsumerUnbounded<string>(): " + ClassName(Channel.CreateSingleConsumerUnbounded<string>().Pointer));

// CancelAfterSlim: 100 ms of scaled frame time at Update, with the game running at half speed.
UnityEngine.Time.timeScale = 0.5f;
var slim = new CancellationTokenSource();
// Each 60 ms frame adds 60 × 0.5 = 30 ms of scaled delta. The total runs 30, 60, 90 and 120 ms, so
// only the fourth frame passes 100 ms.
slim.CancelAfterSlim(100, DelayType.DeltaTime, PlayerLoopTiming.Update);
for (int frame = 1; frame <= 4; frame++)
{
    Game.RunFrame(0.06f);
    Console.WriteLine($"CancelAfterSlim(100 ms, DeltaTime), frame {frame} of 60 ms at time scale 0.5: cancelled = {slim.IsCancellationRequested}");
}
UnityEngine.Time.timeScale = 1;

// IPlayerLoopItem.MoveNext: stepping the delay item that CancelAfterSlim registered, by hand.
var stepped = new CancellationTokenSource();
stepped.CancelAfterSlim(100, DelayType.UnscaledDeltaTime, PlayerLoopTiming.TimeUpdate);
// Copies the TimeUpdate list and takes its newest item, the one CancelAfterSlim just registered.
// Wrapping it lets the example call MoveNext directly.
var item = new IPlayerLoopItem(Game.LoopItems((int)PlayerLoopTiming.TimeUpdate)[^1]);
Game.RunFrame(0.04f);
// RunFrame has already stepped the item once with 40 ms, and this call adds the same 40 ms again,
// for 80 ms. That is still short of 100, so MoveNext returns true.
Console.WriteLine($"IPlayerLoopItem.MoveNext() after one 40 ms frame, at 80 ms of 100: {item.MoveNext()}");
// A further 40 ms step reaches 120 ms, which is past 100, so the item cancels its source and
// returns false.
Console.WriteLine($"IPlayerLoopItem.MoveNext() again, at 120 ms of 100: {item.MoveNext()}, source cancelled = {stepped.IsCancellationRequested}");

var real = new CancellationTokenSource();
// The interop TimeSpan is filled through its tick field: 50 ms is 500,000 ticks of 100 ns each.
real.CancelAfterSlim(new Il2CppSystem.TimeSpan { _ticks = TimeSpan.FromMilliseconds(50).Ticks }, DelayType.Realtime, PlayerLoopTiming.PostLateUpdate);
// Realtime counts the clock, not the frame's delta. A 10 s frame passed in at once leaves the
// source uncancelled, because almost no real time has gone by.
Game.RunFrame(10);
Console.WriteLine($"CancelAfterSlim(50 ms TimeSpan, Realtime), after a 10 s frame at once: cancelled = {real.IsCancellationRequested}");
// Sleeping 60 ms lets the clock pass the 50 ms. The zero-length frame then steps the item so that
// it sees the elapsed time.
System.Threading.Thread.Sleep(60);
Game.RunFrame(0);
Console.WriteLine($"CancelAfterSlim(50 ms TimeSpan, Realtime), after 60 ms of the clock: cancelled = {real.IsCancellationRequested}");

// CancelAfterCore: cancels once the task that the game completes is done.
var core = new CancellationTokenSource();
var task = new UniTask(Game.NewTask());
CancellationTokenSourceExtensions.CancelAfterCore(core, task);
// Game.Resumer finds the state machine that the task's promise will resume and returns its box.
// The state field can then be read both before and after completion.
var machine = new CancellationTokenSourceExtensions._CancelAfterCore_d__2(Game.Resumer(task));
Console.WriteLine($"CancelAfterCore, task pending: cancelled = {core.IsCancellationRequested}, state machine <>1__state = {machine.__1__state}");
Game.Complete(task);
Console.WriteLine($"CancelAfterCore, task completed: cancelled = {core.IsCancellationRequested}, state machine <>1__state = {machine.__1__state}");

// RegisterRaiseCancelOnDestroy: with the GameObject and with one of its components.
var gameObject = new GameObject();
var byObject = new CancellationTokenSource();
var byComponent = new CancellationTokenSource();
byObject.RegisterRaiseCancelOnDestroy(gameObject);
byComponent.RegisterRaiseCancelOnDestroy(gameObject.AddComponent<Text>());
Console.WriteLine($"RegisterRaiseCancelOnDestroy, before Destroy: by GameObject = {byObject.IsCancellationRequested}, by Component = {byComponent.IsCancellationRequested}");
// Destroy on a GameObject cancels that object's destroy source, which runs the callbacks
// registered on it.
UnityEngine.Object.Destroy(gameObject);
Console.WriteLine($"RegisterRaiseCancelOnDestroy, after Destroy:  by GameObject = {byObject.IsCancellationRequested}, by Component = {byComponent.IsCancellationRequested}");

// BindTo: the game makes reactive properties and sets their values; each binding updates its target.
static AsyncReactiveProperty<T> Property<T>(T value)
{
    // Allocates an object of the closed class without running any constructor, so its value
    // arrives only through Game.SetValue.
    var property = new AsyncReactiveProperty<T>(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AsyncReactiveProperty<T>>.NativeClassPtr));
    Game.SetValue(property, value);
    return property;
}

var title = Property("Hello");
var titleText = new GameObject().AddComponent<Text>();
var titleUntil = new CancellationTokenSource();
var titleStopped = new GameObject().AddComponent<Text>();
new IUniTaskAsyncEnumerable<string>(title.Pointer).BindTo(titleText, false);
// Resumer takes the newest enumerator of the source, so this call must come before the second
// BindTo adds another. Its text field is then the first binding's target.
var titleMachine = new UnityBindingExtensions._BindToCore_d__2(Game.Resumer(title));
new IUniTaskAsyncEnumerable<string>(title.Pointer).BindTo(titleStopped, titleUntil.Token, false);
Console.WriteLine($"BindTo(string stream, Text): text = \"{titleText.text}\", with token = \"{titleStopped.text}\"; running state machine: <>1__state = {titleMachine.__1__state}, text is the bound Text = {titleMachine.text.Pointer == titleText.Pointer}");
Game.SetValue(title, "World");
Console.WriteLine($"BindTo(string stream, Text), after \"World\": text = \"{titleText.text}\", with token = \"{titleStopped.text}\"");
// Only the binding made with titleUntil's token stops here. The first binding holds a token with
// no source, and such a token never cancels.
titleUntil.Cancel();
Game.SetValue(title, "Again");
Console.WriteLine($"BindTo(string stream, Text), token cancelled, after \"Again\": text = \"{titleText.text}\", with token = \"{titleStopped.text}\"");

var score = Property(10);
var scoreText = new GameObject().AddComponent<Text>();
var scoreViaProperty = new GameObject().AddComponent<Text>();
new IUniTaskAsyncEnumerable<int>(score.Pointer).BindTo(scoreText, false);
score.BindTo(scoreViaProperty, false);
Console.WriteLine($"BindTo<int>(stream, Text) and BindTo<int>(AsyncReactiveProperty, Text): \"{scoreText.text}\", \"{scoreViaProperty.text}\"");
Game.SetValue(score, 42);
Console.WriteLine($"BindTo<int>, after 42: \"{scoreText.text}\", \"{scoreViaProperty.text}\"");

var enabled = Property(false);
var button = new GameObject().AddComponent<Selectable>();
new IUniTaskAsyncEnumerable<bool>(enabled.Pointer).BindTo(button, false);
Console.WriteLine($"BindTo(bool stream, Selectable): interactable = {button.interactable}");
Game.SetValue(enabled, true);
Console.WriteLine($"BindTo(bool stream, Selectable), after true: interactable = {button.interactable}");
Game.SetValue(enabled, false);
Console.WriteLine($"BindTo(bool stream, Selectable), after false: interactable = {button.interactable}");

var health = Property(100);
var healthText = new GameObject().AddComponent<Text>();
// The managed lambda becomes a native Action<Text, int>. The binding calls it with the target and
// each value, so the text reads "HP 100" and then "HP 75".
new IUniTaskAsyncEnumerable<int>(health.Pointer).BindTo<int, Text>(healthText, new Action<Text, int>((target, value) => target.text = $"HP {value}"), false);
Console.WriteLine($"BindTo<int, Text>(stream, target, action): \"{healthText.text}\"");
Game.SetValue(health, 75);
Console.WriteLine($"BindTo<int, Text>, after 75: \"{healthText.text}\"");
