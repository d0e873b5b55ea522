/*
 * Wraps a native IL2CPP Zenject MonoInstaller whose only field is a SimpleSpeechBubble instance,
 * exposes that field as a property, and forwards InstallBindings and construction to native code.
 * Every accessor and call reads the handles stored by the static constructor, and C# runs that
 * constructor on first access to the type.
 */
using System;
using Il2CppInterop.Runtime;
using ST.UI.Components;
using Zenject;

namespace ST.UI.Installer;
public class TutorialInstaller : MonoInstaller
{
	private static readonly nint NativeFieldInfoPtr__simpleSpeechBubble;

	private static readonly nint NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	public unsafe SimpleSpeechBubble _simpleSpeechBubble
	{
		get
		{
			nint fieldPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__simpleSpeechBubble));
			nint objectPtr = *(nint*)fieldPtr;
			// Each read rebuilds the wrapper from the current pointer, so a value changed on the
			// native side shows up on the next read.
			return (objectPtr == 0) ? null : new SimpleSpeechBubble(objectPtr);
		}
		set
		{
			nint thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// thisPtr is fetched once and used both as the owning object for the write barrier and
			// as the base for the field address.
			IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (nint)((byte*)thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__simpleSpeechBubble)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 906168, XrefRangeEnd = 906178, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override void InstallBindings()
	{
		// The returned pointer is discarded, and the NotNull conversion is called only for its
		// check on the wrapper.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[Il2CppInterop.Common.Attributes.CallerCount(12)]
	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 75368, RefRangeEnd = 75380, XrefRangeStart = 75368, XrefRangeEnd = 75380, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe TutorialInstaller()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TutorialInstaller>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public TutorialInstaller(IntPtr pointer)
		: base(pointer)
	{
	}

	static TutorialInstaller()
	{
		Il2CppClassPointerStore<TutorialInstaller>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.UI.Installer.dll", "ST.UI.Installer", "TutorialInstaller");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TutorialInstaller>.NativeClassPtr);
		// The field is looked up by its native name, so the property works only while the native
		// class keeps a field with exactly this name.
		NativeFieldInfoPtr__simpleSpeechBubble = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TutorialInstaller>.NativeClassPtr, "_simpleSpeechBubble");
		// Methods are resolved by metadata token instead of by name, and each lookup uses the
		// native class pointer set above.
		NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TutorialInstaller>.NativeClassPtr, 100663310);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TutorialInstaller>.NativeClassPtr, 100663311);
	}
}
