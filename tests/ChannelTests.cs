/*
 * Checks that Channel.CreateSingleConsumerUnbounded returns an object whose IL2CPP class is the
 * Channel class closed over the requested type argument, so int and string get different classes.
 */
using System.Runtime.InteropServices;
using Cysharp.Threading.Tasks;
using Il2CppInterop.Runtime;
using Xunit;

// The host stand-in is one game with one player loop and one time scale: tests take turns with it.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests;

public class ChannelTests
{
    [Fact]
    public void CreateSingleConsumerUnboundedMakesAChannelOfTheClassClosedOverT()
    {
        var numbers = Channel.CreateSingleConsumerUnbounded<int>();
        var texts = Channel.CreateSingleConsumerUnbounded<string>();

        nint numbersClass = IL2CPP.il2cpp_object_get_class(numbers.Pointer);
        Assert.Equal(Il2CppClassPointerStore<Channel<int>>.NativeClassPtr, numbersClass);
        Assert.Equal(Il2CppClassPointerStore<Channel<string>>.NativeClassPtr, IL2CPP.il2cpp_object_get_class(texts.Pointer));
        Assert.NotEqual(numbersClass, IL2CPP.il2cpp_object_get_class(texts.Pointer));
        // The class pointer's name reads back in closed form, with the type argument written as
        // System.Int32.
        Assert.Equal("Cysharp.Threading.Tasks.Channel`1[System.Int32]", Marshal.PtrToStringAnsi(IL2CPP.il2cpp_class_get_name(numbersClass)));
    }
}
