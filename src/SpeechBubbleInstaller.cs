/*
 * Wraps a native IL2CPP Zenject MonoInstaller that holds one SimpleSpeechBubble prefab reference,
 * in the same way as the other installer wrappers. Handles are resolved once in the static
 * constructor, the field is accessed by raw offset, and method calls are forwarded into the
 * runtime.
 */
using System;
using Il2CppInterop.Runtime;
using ST.UI.Components;
using Zenject;

namespace ST.UI.Installer;
public class SpeechBubbleInstaller : MonoInstaller
{
	private static readonly nint NativeFieldInfoPtr_simpleSpeechBubblePrefab;

	private static readonly nint NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	public unsafe SimpleSpeechBubble simpleSpeechBubblePrefab
	{
		get
		{
			nint fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_simpleSpeechBubblePrefab));
			nint objectPtr = *(nint*)fieldPtr;
			// A zero slot returns null, and any nonzero pointer is wrapped as SimpleSpeechBubble
			// with no type check.
			return (objectPtr == 0) ? null : new SimpleSpeechBubble(objectPtr);
		}
		set
		{
			nint thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The value goes through Il2CppObjectBaseToPtr rather than the NotNull form, so
			// assigning null is allowed.
			IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (nint)((byte*)thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_simpleSpeechBubblePrefab)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 906160, XrefRangeEnd = 906168, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override void InstallBindings()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		// A nonzero exception pointer from the invoke becomes a managed exception, and zero
		// returns normally.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Allocates a fresh native object, wraps it through the pointer constructor, then runs the
	/// native parameterless constructor on it. The allocation has to come first because the invoke
	/// needs a non-null target.
	/// </summary>
	[Il2CppInterop.Common.Attributes.CallerCount(12)]
	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 75368, RefRangeEnd = 75380, XrefRangeStart = 75368, XrefRangeEnd = 75380, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe SpeechBubbleInstaller()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SpeechBubbleInstaller>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native object without allocating it or running any native constructor.
	/// </summary>
	public SpeechBubbleInstaller(IntPtr pointer)
		: base(pointer)
	{
	}

	static SpeechBubbleInstaller()
	{
		Il2CppClassPointerStore<SpeechBubbleInstaller>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.UI.Installer.dll", "ST.UI.Installer", "SpeechBubbleInstaller");
		// Native static initialization runs before the field and method lookups.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SpeechBubbleInstaller>.NativeClassPtr);
		NativeFieldInfoPtr_simpleSpeechBubblePrefab = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SpeechBubbleInstaller>.NativeClassPtr, "simpleSpeechBubblePrefab");
		NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpeechBubbleInstaller>.NativeClassPtr, 100663308);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SpeechBubbleInstaller>.NativeClassPtr, 100663309);
	}
}
