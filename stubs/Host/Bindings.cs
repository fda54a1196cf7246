// Part of the host stand-in: the native binding extensions of the task library. Each BindTo calls its
// BindToCore, which starts a state machine; its MoveNext takes an enumerator from the source, applies every
// value that has come to the target, parks until the next one and ends when the token is cancelled.
using System.Runtime.CompilerServices;
using static NativeHost.Corlib;
using static NativeHost.Native;
using static NativeHost.TaskLibrary;

namespace NativeHost;

public static unsafe class Bindings
{
    /// <summary>Applies the value at the given address to the target of the state machine (its object start).</summary>
    delegate void Apply(nint machine, Klass klass, nint value);

    public static readonly Klass Extensions = Define(Image, Ns, "UnityBindingExtensions", Corlib.Object)
        .M("BindTo", 100663700, BindTo(100663702, 1, false)).M("BindTo", 100663701, BindTo(100663702, 1, true))
        .M("BindToCore", 100663702, (m, self, a) => Start(TextMachine, m, a, "text"))
        .M("BindTo", 100663703, BindTo(100663706, 1, false)).M("BindTo", 100663704, BindTo(100663706, 1, true))
        .M("BindTo", 100663705, BindTo(100663706, 1, false))
        .M("BindToCore", 100663706, (m, self, a) => Start(TextOfTMachine, m, a, "text"))
        .M("BindTo", 100663707, BindTo(100663709, 1, false)).M("BindTo", 100663708, BindTo(100663709, 1, true))
        .M("BindToCore", 100663709, (m, self, a) => Start(SelectableMachine, m, a, "selectable"))
        .M("BindTo", 100663710, BindTo(100663712, 2, false)).M("BindTo", 100663711, BindTo(100663712, 2, true))
        .M("BindToCore", 100663712, (m, self, a) => Start(ActionMachine, m, a, "bindTarget", "bindAction"));

    static readonly Klass TextMachine = Machine("<BindToCore>d__2", 100663713, (o, k, v) => *At(NotNull(*At(o, k, "text")), "m_Text") = *(nint*)v, ("text", Engine.Text));

    static readonly Klass TextOfTMachine = Machine("<BindToCore>d__6`1", 100663715, (o, k, v) => *At(NotNull(*At(o, k, "text")), "m_Text") = String(Text(v, k.Arguments[0])), ("text", Engine.Text));

    static readonly Klass SelectableMachine = Machine("<BindToCore>d__9", 100663717, (o, k, v) => *(bool*)At(NotNull(*At(o, k, "selectable")), "m_Interactable") = *(bool*)v, ("selectable", Engine.Selectable));

    static readonly Klass ActionMachine = Machine("<BindToCore>d__12`2", 100663719, (o, k, v) =>
    {
        nint* target = At(o, k, "bindTarget");
        Call(*At(o, k, "bindAction"), k.Arguments[1].IsValueType ? (nint)target : *target, k.Arguments[0].IsValueType ? v : *(nint*)v);
    }, ("bindAction", Action2), ("bindTarget", T1));

    /// <summary>A BindTo body: calls its BindToCore, with a token that has no source where none is given.</summary>
    static Body BindTo(int coreToken, int targetCount, bool withToken) => (m, self, a) =>
    {
        var core = m.Declaring.Methods.Find(c => c.Token == coreToken);
        if (m.Arguments.Length > 0)
            core = Close(core, m.Arguments);
        nint none = 0;
        nint* args = stackalloc nint[targetCount + 3];
        for (int i = 0; i <= targetCount; i++)
            args[i] = a[i];
        // Without a token argument, this stub passes a token with no source, so the binding never
        // cancels. The library's BindTo instead binds with the target's destroy token, so its
        // binding stops when the target is destroyed.
        args[targetCount + 1] = withToken ? a[targetCount + 1] : (nint)(&none);
        args[targetCount + 2] = a[withToken ? targetCount + 2 : targetCount + 1];
        return core.Body(core, 0, args);
    };

    /// <summary>A BindToCore body: fills a new state machine from its arguments and runs it.</summary>
    static nint Start(Klass definition, Method core, nint* a, params string[] targets)
    {
        var klass = core.Arguments.Length > 0 ? Close(definition, core.Arguments) : definition;
        nint machine = New(klass);
        *At(machine, "source") = a[0];
        for (int i = 0; i < targets.Length; i++)
            *At(machine, targets[i]) = klass.Field(targets[i]).Type.IsValueType ? *(nint*)a[1 + i] : a[1 + i];
        *At(machine, "cancellationToken") = *(nint*)a[1 + targets.Length];
        *(bool*)At(machine, "rebindOnError") = *(bool*)a[2 + targets.Length];
        return Run(machine);
    }

    static Klass Machine(string name, int token, Apply apply, params (string Name, Klass Type)[] targets)
    {
        var klass = Define(Image, Ns, name, ValueType, true, Extensions)
            .F("<>1__state", Int32).F("<>t__builder", Builder).F("source", AsyncEnumerable).F("cancellationToken", CancellationToken).F("rebindOnError", Boolean);
        foreach (var target in targets)
            klass.F(target.Name, target.Type);
        return klass.F("<repeat>5__2", Boolean).F("<e>5__3", AsyncEnumerator).F("<>7__wrap3", Corlib.Object).F("<>7__wrap4", Int32)
            .F("<>u__1", Close(UniTask1Awaiter, [Boolean])).F("<>u__2", UniTaskAwaiter)
            .M("MoveNext", token, (m, self, a) => MoveNext(m, self, apply)).M("SetStateMachine", token + 1, (m, self, a) => 0);
    }

    /// <summary>
    /// This machine differs from the library's in three ways: it never reads rebindOnError, it
    /// never catches a failing MoveNextAsync in order to bind again, and it never disposes the
    /// enumerator when the stream ends.
    /// </summary>
    static nint MoveNext(Method m, nint self, Apply apply)
    {
        var klass = m.Declaring;
        nint machine = self - 16;
        int* state = (int*)At(machine, klass, "<>1__state");
        nint* e = At(machine, klass, "<e>5__3"), awaiter = At(machine, klass, "<>u__1");
        if (*state == -2)
            return 0;
        if (*state == -1)
            *e = GetAsyncEnumerator(NotNull(*At(machine, klass, "source")), (nint)At(machine, klass, "cancellationToken"));
        for (bool resumed = *state == 0; ; resumed = false)
        {
            *state = -1;
            if (!resumed)
            {
                MoveNextAsync(*e, awaiter);
                if (Pending(awaiter[0]))
                {
                    *state = 0;
                    Resume(awaiter[0], m, self);
                    return 0;
                }
            }
            if (!Result(awaiter))
            {
                *state = -2;
                return 0;
            }
            apply(machine, klass, (nint)At(*e, "current"));
        }
    }

    /// <summary>A value's text, as the base library's ToString gives it.</summary>
    static string Text(nint value, Klass type) =>
        type == Corlib.String ? String(*(nint*)value)
        : System.Type.GetType(type.FullName) is { IsPrimitive: true } primitive ? RuntimeHelpers.Box(ref *(byte*)value, primitive.TypeHandle).ToString() : type.FullName;
}
