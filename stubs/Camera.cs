// Stand-in for the game's generated proxy of Unity's Camera: wraps a native object by pointer.
using System;
using Il2CppInterop.Runtime;

namespace UnityEngine;

public class Camera : Il2CppObjectBase
{
	public Camera(IntPtr pointer)
		: base(pointer)
	{
	}
}
