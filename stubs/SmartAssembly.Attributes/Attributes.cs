// Stand-in for the SmartAssembly obfuscator's attributes (SmartAssembly.Attributes.dll), which no package
// registry serves: markers that tell the obfuscator to keep a member; they do nothing at run time.
using System;

namespace SmartAssembly.Attributes
{
    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public sealed class DoNotPruneAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public sealed class DoNotObfuscateAttribute : Attribute
    {
    }
}
