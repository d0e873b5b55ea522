using System;
using GameAssembly;
using Il2CppInterop.Runtime;
using ST.UI.Components;
using ST.UI.Installer;
using UnityEngine;

// What a mod does inside the game: the cameras and bubbles are native objects of the game's classes,
// made here through IL2CPP where the mod would take them from the scene.
static IntPtr New(string image, string ns, string name) => IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass(image, ns, name));

var combat = new CombatUICameraInstaller
{
	combatUICamera = new Camera(New("UnityEngine.CoreModule.dll", "UnityEngine", "Camera")),
	menuUICamera = new Camera(New("UnityEngine.CoreModule.dll", "UnityEngine", "Camera")),
};
var speech = new SpeechBubbleInstaller { simpleSpeechBubblePrefab = new SimpleSpeechBubble(New("ST.UI.Components.dll", "ST.UI.Components", "SimpleSpeechBubble")) };
var tutorial = new TutorialInstaller { _simpleSpeechBubble = new SimpleSpeechBubble(New("ST.UI.Components.dll", "ST.UI.Components", "SimpleSpeechBubble")) };

// A new wrapper of the same native installer reads what the first one assigned.
var wrapped = new CombatUICameraInstaller(combat.Pointer);
Console.WriteLine($"read: combatUICamera 0x{wrapped.combatUICamera.Pointer:x}, menuUICamera 0x{wrapped.menuUICamera.Pointer:x}");
Console.WriteLine($"read: simpleSpeechBubblePrefab 0x{speech.simpleSpeechBubblePrefab.Pointer:x}, _simpleSpeechBubble 0x{tutorial._simpleSpeechBubble.Pointer:x}");

combat.InstallBindings();
speech.InstallBindings();
tutorial.InstallBindings();
foreach (var (field, pointer) in NativeRuntime.Container)
	Console.WriteLine($"bound: {field} -> 0x{pointer:x}");

var unassigned = new TutorialInstaller();
Console.WriteLine($"unassigned _simpleSpeechBubble reads {(unassigned._simpleSpeechBubble == null ? "null" : "a bubble")}");
try
{
	unassigned.InstallBindings();
}
catch (Il2CppException e)
{
	Console.WriteLine($"caught Il2CppException: {e.Message}");
}
