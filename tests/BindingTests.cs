/*
 * Exercises the BindTo extensions, which push each value of an async reactive property into Unity
 * UI targets: Text strings, the text of any value, Selectable interactability, or a caller's
 * action. Each test builds a property through Property and binds one or more fresh components. It
 * then changes the value with Game.SetValue and checks the targets straight away, so each update
 * is expected to land before SetValue returns. Bindings given a token stop once it is cancelled,
 * while bindings without one keep going. The last tests use Game.Resumer and the BindToCore
 * wrapper classes to read the running machines, or to fill one by hand and drive it.
 */
using System.Collections.Generic;
using Cysharp.Threading.Tasks;
using Il2CppInterop.Runtime;
using NativeHost;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using CancellationTokenSource = Il2CppSystem.Threading.CancellationTokenSource;

namespace Tests;

public class BindingTests
{
    /// <summary>
    /// Allocates the property object from its IL2CPP class pointer, then gives it its first value
    /// through Game.SetValue, the same call the tests use for every later change.
    /// </summary>
    static AsyncReactiveProperty<T> Property<T>(T value)
    {
        var property = new AsyncReactiveProperty<T>(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AsyncReactiveProperty<T>>.NativeClassPtr));
        Game.SetValue(property, value);
        return property;
    }

    /// <summary>
    /// Wraps the property's own pointer as the stream interface, so binding the stream and binding
    /// the property both reach one object and see the same values.
    /// </summary>
    static IUniTaskAsyncEnumerable<T> Stream<T>(AsyncReactiveProperty<T> property) => new(property.Pointer);

    /// <summary>
    /// Each call makes a new GameObject, so every target in a test is a separate component.
    /// </summary>
    static T Component<T>() where T : Component => new GameObject().AddComponent<T>();

    [Fact]
    public void StringStreamShowsTheCurrentValueThenEachNewOneUntilItsTokenIsCancelled()
    {
        var property = Property("first");
        Text text = Component<Text>(), stopped = Component<Text>();
        var cts = new CancellationTokenSource();
        Stream(property).BindTo(text, false);
        Stream(property).BindTo(stopped, cts.Token, false);
        // The current value reaches the target during BindTo itself, before any change is made.
        Assert.Equal("first", text.text);

        Game.SetValue(property, "second");
        Assert.Equal("second", stopped.text);
        cts.Cancel();
        Game.SetValue(property, "third");
        Assert.Equal("third", text.text);
        // After Cancel, the tokened binding keeps the last value it saw, so "third" reaches only
        // text.
        Assert.Equal("second", stopped.text);
    }

    [Fact]
    public void StreamOfTShowsEachValuesTextThroughEveryTextOverload()
    {
        var property = Property(1);
        Text text = Component<Text>(), viaProperty = Component<Text>(), stopped = Component<Text>();
        var cts = new CancellationTokenSource();
        Stream(property).BindTo(text, false);
        property.BindTo(viaProperty, false);
        Stream(property).BindTo(stopped, cts.Token, false);
        // Non-string values are shown as their text, so 1 becomes "1"; binding the property
        // directly acts like binding its stream.
        Assert.Equal("1", viaProperty.text);

        Game.SetValue(property, 2);
        cts.Cancel();
        Game.SetValue(property, 3);
        Assert.Equal("3", text.text);
        Assert.Equal("3", viaProperty.text);
        // stopped was cancelled after 2 arrived, so it never sees 3.
        Assert.Equal("2", stopped.text);
    }

    [Fact]
    public void BoolStreamSetsInteractabilityBothWays()
    {
        var property = Property(true);
        Selectable selectable = Component<Selectable>(), stopped = Component<Selectable>();
        var cts = new CancellationTokenSource();
        Stream(property).BindTo(selectable, false);
        Stream(property).BindTo(stopped, cts.Token, false);
        Assert.True(selectable.interactable);

        Game.SetValue(property, false);
        Assert.False(selectable.interactable);
        cts.Cancel();
        Game.SetValue(property, true);
        Assert.True(selectable.interactable);
        // stopped was cancelled while the value was false, so turning the value back to true
        // leaves it non-interactable.
        Assert.False(stopped.interactable);
    }

    [Fact]
    public void CustomActionReceivesTheTargetAndEachValue()
    {
        var property = Property(5);
        var target = Component<Text>();
        var seen = new List<(nint, int)>();
        var seenUntilCancelled = new List<int>();
        var cts = new CancellationTokenSource();
        // The action gets the bound target as well as the value; recording the target's pointer
        // checks that it is the same component on every call.
        Stream(property).BindTo<int, Text>(target, new System.Action<Text, int>((t, v) => seen.Add((t.Pointer, v))), false);
        Stream(property).BindTo<int, Text>(target, new System.Action<Text, int>((t, v) => seenUntilCancelled.Add(v)), cts.Token, false);

        Game.SetValue(property, 6);
        cts.Cancel();
        Game.SetValue(property, 7);
        // Binding delivers 5 at once, then SetValue adds 6 and 7; the tokened action is cut off
        // after 6.
        Assert.Equal([(target.Pointer, 5), (target.Pointer, 6), (target.Pointer, 7)], seen);
        Assert.Equal([5, 6], seenUntilCancelled);
    }

    [Fact]
    public void StateMachineWrappersReadTheRunningMachines()
    {
        var texts = Property("text");
        var text = Component<Text>();
        // rebindOnError is passed as true so that the wrapper has a non-default flag to read back.
        Stream(texts).BindTo(text, true);
        // Game.Resumer(texts) gives the machine now waiting on texts, and the wrapper reads its
        // fields in place; state 0 means it is suspended, awaiting the next value.
        var strings = new UnityBindingExtensions._BindToCore_d__2(Game.Resumer(texts));
        Assert.Equal(text.Pointer, strings.text.Pointer);
        Assert.Equal(texts.Pointer, strings.source.Pointer);
        Assert.True(strings.rebindOnError);
        Assert.Equal(0, strings.__1__state);

        var flags = Property(true);
        var selectable = Component<Selectable>();
        var cts = new CancellationTokenSource();
        Stream(flags).BindTo(selectable, cts.Token, false);
        var bools = new UnityBindingExtensions._BindToCore_d__9(Game.Resumer(flags));
        Assert.Equal(selectable.Pointer, bools.selectable.Pointer);
        Assert.False(bools.rebindOnError);
        cts.Cancel();
        // Cancelling the token ends the machine, which then reports state -2.
        Assert.Equal(-2, bools.__1__state);

        var numbers = Property(1);
        // Each wrapper is built right after its own bind on numbers, before the next bind on that
        // property is made.
        numbers.BindTo(text, true);
        Assert.Equal(text.Pointer, new UnityBindingExtensions._BindToCore_d__6<int>(Game.Resumer(numbers)).text.Pointer);
        Stream(numbers).BindTo<int, Text>(text, new System.Action<Text, int>((t, v) => { }), false);
        Assert.Equal(text.Pointer, new UnityBindingExtensions._BindToCore_d__12<int, Text>(Game.Resumer(numbers)).bindTarget.Pointer);
    }

    [Fact]
    public void MoveNextOnAStateMachineFilledThroughItsSettersAppliesTheSourcesValue()
    {
        var texts = Property("made");
        var text = Component<Text>();
        // The machine is allocated bare and filled through the wrapper's setters instead of
        // through BindTo; state -1 lets MoveNext start from the beginning.
        var strings = new UnityBindingExtensions._BindToCore_d__2(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UnityBindingExtensions._BindToCore_d__2>.NativeClassPtr));
        strings.source = Stream(texts);
        strings.text = text;
        strings.__1__state = -1;
        strings.MoveNext();
        Assert.Equal("made", text.text);
        // MoveNext applies the current value, then suspends at state 0 to wait for the next one.
        Assert.Equal(0, strings.__1__state);

        var numbers = Property(8);
        var seen = new List<int>();
        // bindTarget is left unset; the action ignores its target, so only the values matter.
        var custom = new UnityBindingExtensions._BindToCore_d__12<int, Text>(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<UnityBindingExtensions._BindToCore_d__12<int, Text>>.NativeClassPtr));
        custom.source = Stream(numbers);
        custom.bindAction = new System.Action<Text, int>((t, v) => seen.Add(v));
        custom.__1__state = -1;
        custom.MoveNext();
        // The hand-started machine stays subscribed, so a later change also reaches the action.
        Game.SetValue(numbers, 9);
        Assert.Equal([8, 9], seen);
    }

    [Fact]
    public void ANullTargetSurfacesTheNativeFailure()
    {
        // A null Text fails inside IL2CPP, and the error comes back as an Il2CppException whose
        // message starts with the managed exception's type name.
        var failure = Assert.Throws<Il2CppException>(() => Stream(Property("x")).BindTo((Text)null, false));
        Assert.StartsWith("System.NullReferenceException", failure.Message);
    }
}
