/*
 * Tests run once for each of the three installer proxies. They check that native references
 * assigned through the proxy's properties read back through a second wrapper of the same pointer,
 * and that InstallBindings binds them. They also check that an unassigned or cleared reference
 * reads null and makes InstallBindings raise an Il2CppException naming that field, and that
 * InstallBindings runs a native subclass's override. All tests share the static
 * NativeRuntime.Container.
 */
using System;
using System.Linq;
using System.Reflection;
using GameAssembly;
using Il2CppInterop.Runtime;
using UnityEngine;
using Xunit;
using Zenject;

namespace ST.UI.Installer.Tests;

// One class, so the tests share the native container one at a time.
public class InstallerTests
{
	public static TheoryData<Type> Installers => new() { typeof(CombatUICameraInstaller), typeof(SpeechBubbleInstaller), typeof(TutorialInstaller) };

	/// <summary>
	/// Keeps only properties declared on the installer type itself, so Pointer, which is declared
	/// on Il2CppObjectBase, is not treated as a reference.
	/// </summary>
	private static PropertyInfo[] References(Type installer) => installer.GetProperties().Where(p => p.DeclaringType == installer).ToArray();

	// A native object of the proxy's class, wrapped in that proxy.
	private static Il2CppObjectBase NewNative(Type proxy)
	{
		// Only Camera lives in the CoreModule image; every other proxy type is looked up in
		// ST.UI.Components.dll, where SimpleSpeechBubble is declared.
		string image = proxy == typeof(Camera) ? "UnityEngine.CoreModule.dll" : "ST.UI.Components.dll";
		return (Il2CppObjectBase)Activator.CreateInstance(proxy, IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass(image, proxy.Namespace, proxy.Name)));
	}

	[Theory]
	[MemberData(nameof(Installers))]
	public void AssignedReferencesReadBackThroughANewWrapperAndGetBound(Type type)
	{
		var installer = (MonoInstaller)Activator.CreateInstance(type);
		var assigned = References(type).ToDictionary(p => p.Name, p => NewNative(p.PropertyType));
		foreach (PropertyInfo reference in References(type))
			reference.SetValue(installer, assigned[reference.Name]);

		// A fresh wrapper holds no managed state of its own, so matching pointers show the values
		// were stored in and read from native memory.
		var wrapper = (MonoInstaller)Activator.CreateInstance(type, installer.Pointer);
		foreach (PropertyInfo reference in References(type))
			Assert.Equal(assigned[reference.Name].Pointer, ((Il2CppObjectBase)reference.GetValue(wrapper)).Pointer);
		wrapper.InstallBindings();
		// Container is keyed by field name, and no two installers share a field name, so these
		// checks do not see another installer's entries.
		foreach (var (field, value) in assigned)
			Assert.Equal(value.Pointer, NativeRuntime.Container[field]);
	}

	[Theory]
	[InlineData(typeof(CombatUICameraInstaller), "combatUICamera")]
	[InlineData(typeof(CombatUICameraInstaller), "menuUICamera")]
	[InlineData(typeof(SpeechBubbleInstaller), "simpleSpeechBubblePrefab")]
	[InlineData(typeof(TutorialInstaller), "_simpleSpeechBubble")]
	public void UnassignedOrClearedReferenceReadsNullAndInstallBindingsRaisesNamingIt(Type type, string field)
	{
		var installer = (MonoInstaller)Activator.CreateInstance(type);
		foreach (PropertyInfo reference in References(type))
		{
			Assert.Null(reference.GetValue(installer));
			reference.SetValue(installer, NewNative(reference.PropertyType));
		}
		// After every reference was assigned, clearing one leaves exactly one zero field, so the
		// failure can only name this one.
		type.GetProperty(field).SetValue(installer, null);

		Assert.Null(type.GetProperty(field).GetValue(installer));
		// The native Bind throws "<field> is not assigned". The test expects the proxy to surface
		// that as an Il2CppException carrying the same message.
		Assert.Contains(field, Assert.Throws<Il2CppException>(installer.InstallBindings).Message);
	}

	[Theory]
	[MemberData(nameof(Installers))]
	public void InstallBindingsRunsTheNativeSubclassOverride(Type type)
	{
		IntPtr ranOn = 0;
		// The subclass has the game's installer as its parent and adds no fields. Its
		// InstallBindings is found by name from the object's own class, so it wins over the
		// parent's method.
		IntPtr subclass = NativeRuntime.DeclareClass("Tests.dll", "Tests", "Derived" + type.Name, IL2CPP.GetIl2CppClass("ST.UI.Installer.dll", type.Namespace, type.Name), [],
			new NativeMethod(1, "InstallBindings", self => ranOn = self));
		var installer = (MonoInstaller)Activator.CreateInstance(type, IL2CPP.il2cpp_object_new(subclass));

		installer.InstallBindings();
		// The new object's reference fields are all zero, so had the parent's method run instead,
		// Bind would have thrown rather than recording ranOn.
		Assert.Equal(installer.Pointer, ranOn);
	}
}
