// Stand-in for Il2CppInterop.Runtime and Il2CppInterop.Common, which no registry here serves: only the
// members that src/ calls. The il2cpp_* calls go to GameAssembly.NativeRuntime, the game runtime's stand-in.
using System;
using GameAssembly;

namespace Il2CppInterop.Runtime;

/// <summary>
/// Base of every proxy: holds the native object's pointer.
/// </summary>
public class Il2CppObjectBase
{
	public IntPtr Pointer { get; }

	public Il2CppObjectBase(IntPtr pointer)
	{
		Pointer = pointer;
	}
}

public static class Il2CppClassPointerStore<T>
{
	public static IntPtr NativeClassPtr;
}

public class Il2CppException : Exception
{
	public Il2CppException(IntPtr exception)
		: base(NativeRuntime.ExceptionMessage(exception))
	{
	}

	public static void RaiseExceptionIfNecessary(IntPtr returnedException)
	{
		if (returnedException != 0)
			throw new Il2CppException(returnedException);
	}
}

public static unsafe class IL2CPP
{
	public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? 0;

	public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) =>
		obj?.Pointer ?? throw new NullReferenceException("The proxy has no native object");

	public static IntPtr GetIl2CppClass(string image, string ns, string name) => NativeRuntime.GetClass(image, ns, name);

	public static IntPtr GetIl2CppField(IntPtr klass, string name) => NativeRuntime.GetField(klass, name);

	public static IntPtr GetIl2CppMethodByToken(IntPtr klass, int token) => NativeRuntime.GetMethodByToken(klass, token);

	public static uint il2cpp_field_get_offset(IntPtr field) => NativeRuntime.il2cpp_field_get_offset(field);

	public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr value) =>
		NativeRuntime.il2cpp_gc_wbarrier_set_field(obj, targetAddress, value);

	public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) =>
		NativeRuntime.il2cpp_object_get_virtual_method(obj, method);

	/// <summary>
	/// This stub ignores param and passes only the object to the method body; the real
	/// Il2CppInterop call hands those arguments to the native method.
	/// </summary>
	public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc) =>
		NativeRuntime.il2cpp_runtime_invoke(method, obj, ref exc);

	public static IntPtr il2cpp_object_new(IntPtr klass) => NativeRuntime.il2cpp_object_new(klass);

	public static void il2cpp_runtime_class_init(IntPtr klass) => NativeRuntime.il2cpp_runtime_class_init(klass);
}
