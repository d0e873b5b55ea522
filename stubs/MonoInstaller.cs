// Stand-in for the game's generated proxy of Zenject's MonoInstaller: wraps a native object by pointer.
using System;
using Il2CppInterop.Runtime;

namespace Zenject;

public abstract class MonoInstaller : Il2CppObjectBase
{
	protected MonoInstaller(IntPtr pointer)
		: base(pointer)
	{
	}

	public abstract void InstallBindings();
}
