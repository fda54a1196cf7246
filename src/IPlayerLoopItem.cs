/*
 * Lets managed code call MoveNext on a native IL2CPP object of UniTask's IPlayerLoopItem class.
 * The static constructor resolves the native class and method handles once, and MoveNext
 * dispatches through them.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;

namespace Cysharp.Threading.Tasks
{
	public class IPlayerLoopItem : Il2CppObjectBase
	{
		[CallerCount(0)]
		public unsafe virtual bool MoveNext()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr obj;
			// Resolves the override on the object's actual runtime class, so a subclass's MoveNext
			// runs. No arguments are passed.
			IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), IPlayerLoopItem.NativeMethodInfoPtr_MoveNext_Public_Abstract_Virtual_New_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out obj);
			// Turns any native exception into a managed throw before the returned boolean is
			// unboxed.
			Il2CppException.RaiseExceptionIfNecessary(obj);
			return *(bool*)IL2CPP.il2cpp_object_unbox(ptr);
		}

		static IPlayerLoopItem()
		{
			Il2CppClassPointerStore<IPlayerLoopItem>.NativeClassPtr = IL2CPP.GetIl2CppClass("UniTask.dll", "Cysharp.Threading.Tasks", "IPlayerLoopItem");
			IPlayerLoopItem.NativeMethodInfoPtr_MoveNext_Public_Abstract_Virtual_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IPlayerLoopItem>.NativeClassPtr, 100663602);
		}

		/// <summary>
		/// Binds to an existing native object pointer instead of creating one.
		/// </summary>
		public IPlayerLoopItem(IntPtr pointer) : base(pointer)
		{
		}

		private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Public_Abstract_Virtual_New_Boolean_0;
	}
}
