/*
 * Wraps a native IL2CPP Zenject MonoInstaller that holds two Camera references, so managed code
 * can read and write those fields and call the native InstallBindings and constructor. The static
 * constructor resolves the native class and its field and method handles once. The property
 * accessors turn a cached field handle into a byte offset and work on the native object's memory
 * directly. The methods forward through il2cpp_runtime_invoke and rethrow native exceptions as
 * managed ones.
 */
using System;
using Il2CppInterop.Runtime;
using UnityEngine;
using Zenject;

namespace ST.UI.Installer;
public class CombatUICameraInstaller : MonoInstaller
{
	/// <summary>
	/// Field handle set once by the static constructor and used only to ask the runtime for the
	/// field's byte offset.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_combatUICamera;

	private static readonly nint NativeFieldInfoPtr_menuUICamera;

	private static readonly nint NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	public unsafe Camera combatUICamera
	{
		get
		{
			// The field's address is the native object pointer plus that offset, and the
			// pointer-sized slot there holds the referenced camera.
			nint fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_combatUICamera));
			nint objectPtr = *(nint*)fieldPtr;
			// Zero means the native field is empty. Otherwise a new wrapper is built on every
			// read, so two reads are not reference-equal.
			return (objectPtr == 0) ? null : new Camera(objectPtr);
		}
		set
		{
			nint thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The store goes through the GC write barrier rather than a raw pointer write so the
			// native collector tracks the new reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (nint)((byte*)thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_combatUICamera)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe Camera menuUICamera
	{
		get
		{
			nint fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_menuUICamera));
			nint objectPtr = *(nint*)fieldPtr;
			return (objectPtr == 0) ? null : new Camera(objectPtr);
		}
		set
		{
			nint thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (nint)((byte*)thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_menuUICamera)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 906140, XrefRangeEnd = 906160, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override void InstallBindings()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// The virtual method is resolved on the object's own class first so a native override
		// runs, and exc receives any native exception thrown.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[Il2CppInterop.Common.Attributes.CallerCount(12)]
	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 75368, RefRangeEnd = 75380, XrefRangeStart = 75368, XrefRangeEnd = 75380, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe CombatUICameraInstaller()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CombatUICameraInstaller>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public CombatUICameraInstaller(IntPtr pointer)
		: base(pointer)
	{
	}

	static CombatUICameraInstaller()
	{
		Il2CppClassPointerStore<CombatUICameraInstaller>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.UI.Installer.dll", "ST.UI.Installer", "CombatUICameraInstaller");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CombatUICameraInstaller>.NativeClassPtr);
		NativeFieldInfoPtr_combatUICamera = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CombatUICameraInstaller>.NativeClassPtr, "combatUICamera");
		NativeFieldInfoPtr_menuUICamera = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CombatUICameraInstaller>.NativeClassPtr, "menuUICamera");
		NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CombatUICameraInstaller>.NativeClassPtr, 100663306);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CombatUICameraInstaller>.NativeClassPtr, 100663307);
	}
}
