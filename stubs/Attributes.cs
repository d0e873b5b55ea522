// Stand-in for Il2CppInterop.Common's attributes that src/ sets: they mark methods and nothing reads them.
using System;

namespace Il2CppInterop.Common.Attributes;

[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
public class CallerCount : Attribute
{
	public CallerCount(int count)
	{
	}
}

[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
public class CachedScanResults : Attribute
{
	public int RefRangeStart;
	public int RefRangeEnd;
	public int XrefRangeStart;
	public int XrefRangeEnd;
	public long MetadataInitTokenRva;
	public long MetadataInitFlagRva;
}
