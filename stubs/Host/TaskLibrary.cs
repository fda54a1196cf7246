// Part of the host stand-in: the native task library. A task completes once and then resumes
// what awaits it (a task with no source is already complete); a delay item counts time by its delay type and
// completes its task when the delay has passed; a reactive property's enumerator yields the value current
// when it was made and then each value set later. The state machines keep their running state in their
// own fields: -1 running, 0 waiting, -2 done.
using System.Collections.Generic;
using System.Diagnostics;
using static NativeHost.Corlib;
using static NativeHost.Native;

namespace NativeHost;

public static unsafe class TaskLibrary
{
    internal const string Image = "UniTask.dll", Ns = "Cysharp.Threading.Tasks";

    /// <summary>Stand for a generic definition's first and second parameters.</summary>
    public static readonly Klass T0 = new() { Parameter = 0 }, T1 = new() { Parameter = 1 };

    public static readonly Klass Promise = Define(Image, Ns, "UniTaskCompletionSource", Corlib.Object).F("status", Int32).F("result", Boolean);
    public static readonly Klass UniTask = Define(Image, Ns, "UniTask", ValueType, true).F("source", Promise).F("token", Int32);
    public static readonly Klass UniTaskAwaiter = Define(Image, Ns, "Awaiter", ValueType, true, UniTask).F("source", Promise).F("token", Int32);
    public static readonly Klass UniTask1 = Define(Image, Ns, "UniTask`1", ValueType, true).F("source", Promise).F("result", T0).F("token", Int32);
    public static readonly Klass UniTask1Awaiter = Define(Image, Ns, "Awaiter", ValueType, true, UniTask1).F("source", Promise).F("result", T0).F("token", Int32);
    public static readonly Klass UniTaskVoid = Define(Image, Ns, "UniTaskVoid", ValueType, true);
    public static readonly Klass Builder = Define(Image, Ns + ".CompilerServices", "AsyncUniTaskVoidMethodBuilder", ValueType, true);
    public static readonly Klass AsyncEnumerable = Define(Image, Ns, "IUniTaskAsyncEnumerable`1", null);
    public static readonly Klass AsyncEnumerator = Define(Image, Ns, "IUniTaskAsyncEnumerator`1", null);
    public static readonly Klass PlayerLoopItem = Define(Image, Ns, "IPlayerLoopItem", null).M("MoveNext", 100663602, null);

    public static readonly Klass DelayPromise = Define(Image, Ns, "DelayPromise", Corlib.Object).Is(PlayerLoopItem)
        .F("delayType", Int32).F("delay", Double).F("elapsed", Double).F("start", Int64).F("promise", Promise)
        .M("MoveNext", 100663603, DelayMoveNext);

    public static readonly Klass Channel = Define(Image, Ns, "Channel", Corlib.Object)
        .M("CreateSingleConsumerUnbounded", 100663463, (m, self, a) => New(Close(Channel1, m.Arguments)));
    public static readonly Klass Channel1 = Define(Image, Ns, "Channel`1", Corlib.Object);

    public static readonly Klass ReactiveProperty = Define(Image, Ns, "AsyncReactiveProperty`1", Corlib.Object).F("latestValue", T0);
    public static readonly Klass ReactiveEnumerator = Define(Image, Ns, "Enumerator", Corlib.Object, false, ReactiveProperty)
        .F("parent", ReactiveProperty).F("cancellationToken", CancellationToken).F("current", T0).F("promise", Promise);

    public static readonly Klass Extensions = Define(Image, Ns, "CancellationTokenSourceExtensions", Corlib.Object)
        .M("CancelAfterSlim", 100663450, (m, self, a) => CancelAfterSlim(a[0], *(int*)a[1] / 1000.0, *(int*)a[2], *(int*)a[3]))
        .M("CancelAfterSlim", 100663451, (m, self, a) => CancelAfterSlim(a[0], *(long*)a[1] / 1e7, *(int*)a[2], *(int*)a[3]))
        .M("CancelAfterCore", 100663452, (m, self, a) => CancelAfterCore(a[0], a[1]))
        .M("RegisterRaiseCancelOnDestroy", 100663453, (m, self, a) => RaiseCancelOnDestroy(a[0], *At(a[1], "m_GameObject")))
        .M("RegisterRaiseCancelOnDestroy", 100663454, (m, self, a) => RaiseCancelOnDestroy(a[0], a[1]));

    public static readonly Klass CancelAfterCoreMachine = Define(Image, Ns, "<CancelAfterCore>d__2", ValueType, true, Extensions)
        .F("<>1__state", Int32).F("<>t__builder", Builder).F("delayTask", UniTask).F("cts", CancellationTokenSource).F("<>u__1", Close(UniTask1Awaiter, [Boolean]))
        .M("MoveNext", 100663455, CancelAfterCoreMoveNext).M("SetStateMachine", 100663456, (m, self, a) => 0);

    /// <summary>The lambda holder: its initialiser makes the one instance that the cached delegate targets.</summary>
    public static readonly Klass LambdaHolder = Define(Image, Ns, "<>c", Corlib.Object, false, Extensions)
        .F("<>9", Corlib.Object, true).F("<>9__4_0", Action1, true)
        .M(".ctor", 100663457, (m, self, a) => 0)
        .M("<RegisterRaiseCancelOnDestroy>b__4_0", 100663458, (m, self, a) => { Cancel(a[0]); return 0; })
        .Initialise(() => LambdaHolder.Field("<>9").StaticValue = New(LambdaHolder));

    public static void Complete(nint promise, bool result)
    {
        if (*(int*)At(promise, "status") != 0)
            return;
        *(int*)At(promise, "status") = 1;
        *(bool*)At(promise, "result") = result;
        if (Side.Remove(promise, out var awaiting))
            foreach (var (moveNext, machine) in (List<(Method, nint)>)awaiting)
                moveNext.Body(moveNext, machine, null);
    }

    public static bool Pending(nint promise) => promise != 0 && *(int*)At(promise, "status") == 0;

    /// <summary>Parks a state machine (its data address) until the promise completes.</summary>
    public static void Resume(nint promise, Method moveNext, nint machine) => SideList<(Method, nint)>(promise).Add((moveNext, machine));

    static nint DelayMoveNext(Method m, nint item, nint* args)
    {
        double* elapsed = (double*)At(item, "elapsed");
        *elapsed = *(int*)At(item, "delayType") switch
        {
            0 => *elapsed + Engine.DeltaTime,
            1 => *elapsed + Engine.UnscaledDeltaTime,
            _ => Stopwatch.GetElapsedTime(*(long*)At(item, "start")).TotalSeconds,
        };
        if (*elapsed < *(double*)At(item, "delay"))
            return Bool(true);
        Complete(*At(item, "promise"), true);
        return Bool(false);
    }

    static nint CancelAfterSlim(nint cts, double seconds, int delayType, int timing)
    {
        // The delay gets no cancellation token, so it runs to its end even when the source is
        // cancelled first; UniTask's CancelAfterSlim passes the source's token to its delay.
        nint item = New(DelayPromise), task = New(UniTask);
        *(int*)At(item, "delayType") = delayType;
        *(double*)At(item, "delay") = seconds;
        *(long*)At(item, "start") = Stopwatch.GetTimestamp();
        *At(task, "source") = *At(item, "promise") = New(Promise);
        Engine.PlayerLoop[timing].Add(item);
        CancelAfterCore(cts, task + 16);
        return 0;
    }

    static nint CancelAfterCore(nint cts, nint delayTask)
    {
        nint machine = New(CancelAfterCoreMachine);
        *At(machine, "cts") = cts;
        System.Buffer.MemoryCopy((void*)delayTask, At(machine, "delayTask"), UniTask.DataSize, UniTask.DataSize);
        return Run(machine);
    }

    /// <summary>Starts a boxed state machine: its MoveNext runs on the box's data; the caller gets a void task.</summary>
    public static nint Run(nint machine)
    {
        *(int*)At(machine, "<>1__state") = -1;
        var moveNext = ClassOf(machine).Method("MoveNext");
        moveNext.Body(moveNext, machine + 16, null);
        return New(UniTaskVoid);
    }

    /// <summary>Waits for the delay task, then cancels the source unless it already is.</summary>
    static nint CancelAfterCoreMoveNext(Method m, nint self, nint* args)
    {
        nint machine = self - 16;
        int* state = (int*)At(machine, m.Declaring, "<>1__state");
        nint* awaiter = At(machine, m.Declaring, "<>u__1");
        if (*state == -1)
        {
            awaiter[0] = *At(machine, m.Declaring, "delayTask");
            if (Pending(awaiter[0]))
            {
                *state = 0;
                Resume(awaiter[0], m, self);
                return 0;
            }
        }
        *state = -1;
        // This cancels whatever the delay ended with and leaves the source undisposed. UniTask's
        // CancelAfterCore awaits the delay with cancellation suppressed, then cancels and disposes
        // the source only when the delay was not cancelled.
        Cancel(*At(machine, m.Declaring, "cts"));
        *state = -2;
        return 0;
    }

    /// <summary>Registers the cached delegate on the GameObject's destroy token, with the source as its state.</summary>
    static nint RaiseCancelOnDestroy(nint cts, nint gameObject)
    {
        nint destroy = Engine.DestroyCancellation(gameObject);
        Init(LambdaHolder);
        var cached = LambdaHolder.Field("<>9__4_0");
        if (cached.StaticValue == 0)
            cached.StaticValue = NewDelegate(Close(Action1, [Corlib.Object]), LambdaHolder.Field("<>9").StaticValue, LambdaHolder.Method("<RegisterRaiseCancelOnDestroy>b__4_0"));
        nint action = cached.StaticValue;
        Register(destroy, () => Call(action, cts));
        return 0;
    }

    /// <summary>A new enumerator of the property, ended by the token (given as its data's address), which takes it off the property.</summary>
    public static nint GetAsyncEnumerator(nint property, nint token)
    {
        nint e = New(Close(ReactiveEnumerator, ClassOf(property).Arguments));
        *At(e, "parent") = property;
        nint source = *At(e, "cancellationToken") = *(nint*)token;
        Side[e] = new Queue<long>([*(long*)At(property, "latestValue")]);
        SideList<nint>(property).Add(e);
        Register(source, () =>
        {
            SideList<nint>(property).Remove(e);
            nint promise = *At(e, "promise");
            *At(e, "promise") = 0;
            if (promise != 0)
                Complete(promise, false);
        });
        return e;
    }

    /// <summary>Fills the awaiter's data (source, result) with the enumerator's next step.</summary>
    public static void MoveNextAsync(nint e, nint* awaiter)
    {
        awaiter[0] = 0;
        if (IsCancelled(*At(e, "cancellationToken")))
            awaiter[1] = 0;
        else if (((Queue<long>)Side[e]).TryDequeue(out long value))
        {
            *(long*)At(e, "current") = value;
            awaiter[1] = 1;
        }
        else
            awaiter[0] = *At(e, "promise") = New(Promise);
    }

    public static bool Result(nint* awaiter) => awaiter[0] != 0 ? *(bool*)At(awaiter[0], "result") : awaiter[1] != 0;

    public static void SetValue(nint property, long value)
    {
        *(long*)At(property, "latestValue") = value;
        foreach (nint e in SideList<nint>(property).ToArray())
        {
            nint promise = *At(e, "promise");
            if (promise == 0)
            {
                ((Queue<long>)Side[e]).Enqueue(value);
                continue;
            }
            *At(e, "promise") = 0;
            *(long*)At(e, "current") = value;
            Complete(promise, true);
        }
    }
}
