/*
 * Wraps a native pointer to an enumerator of the library's async stream interface, closed over T.
 * As with the stream wrapper, the closed native class is resolved once for each T.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Cysharp.Threading.Tasks
{
	public class IUniTaskAsyncEnumerator<T> : Il2CppObjectBase
	{
		static IUniTaskAsyncEnumerator()
		{
			// The interface's native class is closed over T.
			Il2CppClassPointerStore<IUniTaskAsyncEnumerator<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("UniTask.dll", "Cysharp.Threading.Tasks", "IUniTaskAsyncEnumerator`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
		}

		/// <summary>
		/// The wrapper only holds the pointer. The interop layer uses the class resolved above for
		/// this T.
		/// </summary>
		public IUniTaskAsyncEnumerator(IntPtr pointer) : base(pointer)
		{
		}
	}
}
