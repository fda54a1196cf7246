// Plays the game's part on the host stand-in and calls each job of the library, printing what came back.
using System;
using System.Runtime.InteropServices;
using Cysharp.Threading.Tasks;
using Il2CppInterop.Runtime;

static string ClassName(nint obj) => Marshal.PtrToStringAnsi(IL2CPP.il2cpp_class_get_name(IL2CPP.il2cpp_object_get_class(obj)));

Console.WriteLine("Channel.CreateSingleConsumerUnbounded<int>():    " + ClassName(Channel.CreateSingleConsumerUnbounded<int>().Pointer));
Console.WriteLine("Channel.CreateSingleConsumerUnbounded<string>(): " + ClassName(Channel.CreateSingleConsumerUnbounded<string>().Pointer));
