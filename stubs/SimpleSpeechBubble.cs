// Stand-in for the game's generated proxy of its SimpleSpeechBubble: wraps a native object by pointer.
using System;
using Il2CppInterop.Runtime;

namespace ST.UI.Components;

public class SimpleSpeechBubble : Il2CppObjectBase
{
	public SimpleSpeechBubble(IntPtr pointer)
		: base(pointer)
	{
	}
}
