// Stand-in for the obfuscator's outside attribute library, which no registry serves under this
// namespace: the marker attributes that src/ puts on its public enums, and nothing else.
using System;

namespace SmartAssembly.Attributes.Integration
{
    public class DoNotObfuscateAttribute : Attribute
    {
    }

    public class DoNotObfuscateTypeAttribute : Attribute
    {
    }
}
