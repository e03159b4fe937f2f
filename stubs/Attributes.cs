// Stand-in for the attributes of Il2CppInterop.Common and Il2CppInterop.Runtime that src/ and the
// callers of ClassInjector use. The generator's scan-result attributes only carry numbers.
using System;

namespace Il2CppInterop.Common.Attributes
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public class CallerCountAttribute : Attribute
    {
        public CallerCountAttribute(int count)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public class CachedScanResultsAttribute : Attribute
    {
        public long RefRangeStart { get; set; }
        public long RefRangeEnd { get; set; }
        public long XrefRangeStart { get; set; }
        public long XrefRangeEnd { get; set; }
        public long MetadataInitTokenRva { get; set; }
        public long MetadataInitFlagRva { get; set; }
    }
}

namespace Il2CppInterop.Runtime.Attributes
{
    /// <summary>The interface proxies whose native interfaces an injected class implements.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class Il2CppImplementsAttribute(params Type[] interfaces) : Attribute
    {
        public readonly Type[] Interfaces = interfaces;
    }
}
