// Stand-in for the interop library's attributes (Il2CppInterop.Common.Attributes): they only carry what the
// generator recorded about each native member.
using System;

namespace Il2CppInterop.Common.Attributes;

[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
public sealed class CallerCountAttribute(int count) : Attribute
{
    public int Count { get; } = count;
}

[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
public sealed class CachedScanResultsAttribute : Attribute
{
    public int RefRangeStart, RefRangeEnd, XrefRangeStart, XrefRangeEnd;

    public long MetadataInitTokenRva, MetadataInitFlagRva;
}

/// <summary>The native name of a type whose managed name had to be changed.</summary>
[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
public sealed class ObfuscatedNameAttribute(string obfuscatedName) : Attribute
{
    public string ObfuscatedName { get; } = obfuscatedName;
}
