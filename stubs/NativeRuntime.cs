// Stand-in for the game's native IL2CPP runtime (its GameAssembly module), a host that is not rebuilt:
// native classes with reference fields and methods, objects in native memory, and the game's classes
// that src/ wraps. Handles to classes, fields, methods and exceptions are GCHandle pointers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace GameAssembly;

/// <summary>
/// A native method: its metadata token, its name (virtual calls resolve by it) and its body, run on
/// the object's pointer.
/// </summary>
public record NativeMethod(int Token, string Name, Action<IntPtr> Body);

public static class NativeRuntime
{
	private sealed record Class(IntPtr Parent, List<IntPtr> Fields, List<IntPtr> Methods);

	private sealed record Field(string Name, uint Offset);

	private static readonly Dictionary<string, IntPtr> classes = new();

	/// <summary>
	/// What the installers' native InstallBindings bound, by field name, as Zenject's container holds it.
	/// </summary>
	public static readonly Dictionary<string, IntPtr> Container = new();

	static NativeRuntime()
	{
		IntPtr monoInstaller = DeclareClass("Zenject.dll", "Zenject", "MonoInstaller", 0, []);
		DeclareInstaller(monoInstaller, "CombatUICameraInstaller", 100663306, "combatUICamera", "menuUICamera");
		DeclareInstaller(monoInstaller, "SpeechBubbleInstaller", 100663308, "simpleSpeechBubblePrefab");
		DeclareInstaller(monoInstaller, "TutorialInstaller", 100663310, "_simpleSpeechBubble");
		DeclareClass("UnityEngine.CoreModule.dll", "UnityEngine", "Camera", 0, []);
		DeclareClass("ST.UI.Components.dll", "ST.UI.Components", "SimpleSpeechBubble", 0, []);
	}

	/// <summary>
	/// Declares a native class: its parent's fields come first, then its own, each a pointer after the
	/// one-pointer header that holds the object's class. Returns the class pointer.
	/// </summary>
	public static IntPtr DeclareClass(string image, string ns, string name, IntPtr parent, string[] fields, params NativeMethod[] methods)
	{
		var declared = new Class(parent, parent == 0 ? [] : [.. At<Class>(parent).Fields], methods.Select(Handle).ToList());
		foreach (string field in fields)
			declared.Fields.Add(Handle(new Field(field, (uint)(IntPtr.Size * (declared.Fields.Count + 1)))));
		return classes[$"{image}|{ns}.{name}"] = Handle(declared);
	}

	// The game's installers: InstallBindings binds each reference field, and fails on an unassigned one;
	// the constructor has nothing to run.
	private static void DeclareInstaller(IntPtr parent, string name, int installBindingsToken, params string[] fields) =>
		DeclareClass("ST.UI.Installer.dll", "ST.UI.Installer", name, parent, fields,
			new NativeMethod(installBindingsToken, "InstallBindings", self => Array.ForEach(fields, field => Bind(self, field))),
			new NativeMethod(installBindingsToken + 1, ".ctor", self => { }));

	private static void Bind(IntPtr self, string field)
	{
		IntPtr value = Marshal.ReadIntPtr(self, (int)il2cpp_field_get_offset(GetField(Marshal.ReadIntPtr(self), field)));
		if (value == 0)
			throw new InvalidOperationException($"{field} is not assigned");
		Container[field] = value;
	}

	public static IntPtr GetClass(string image, string ns, string name) => classes.GetValueOrDefault($"{image}|{ns}.{name}");

	public static IntPtr GetField(IntPtr klass, string name) => At<Class>(klass).Fields.FirstOrDefault(f => At<Field>(f).Name == name);

	public static IntPtr GetMethodByToken(IntPtr klass, int token) => At<Class>(klass).Methods.FirstOrDefault(m => At<NativeMethod>(m).Token == token);

	public static uint il2cpp_field_get_offset(IntPtr field) => At<Field>(field).Offset;

	public static unsafe IntPtr il2cpp_object_new(IntPtr klass)
	{
		IntPtr obj = (IntPtr)NativeMemory.AllocZeroed((nuint)(IntPtr.Size * (At<Class>(klass).Fields.Count + 1)));
		Marshal.WriteIntPtr(obj, klass);
		return obj;
	}

	// There is no collector here, so the barrier is a plain store.
	public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr value) => Marshal.WriteIntPtr(targetAddress, value);

	public static void il2cpp_runtime_class_init(IntPtr klass)
	{
	}

	// Looks from the object's own class up through its parents, so the most derived override wins.
	public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method)
	{
		string name = At<NativeMethod>(method).Name;
		for (IntPtr klass = Marshal.ReadIntPtr(obj); klass != 0; klass = At<Class>(klass).Parent)
		{
			IntPtr found = At<Class>(klass).Methods.FirstOrDefault(m => At<NativeMethod>(m).Name == name);
			if (found != 0)
				return found;
		}
		return method;
	}

	public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, ref IntPtr exc)
	{
		try
		{
			At<NativeMethod>(method).Body(obj);
		}
		catch (Exception e)
		{
			exc = Handle(e);
		}
		return 0;
	}

	public static string ExceptionMessage(IntPtr exception) => At<Exception>(exception).Message;

	private static IntPtr Handle(object target) => GCHandle.ToIntPtr(GCHandle.Alloc(target));

	private static T At<T>(IntPtr handle) => (T)GCHandle.FromIntPtr(handle).Target;
}
