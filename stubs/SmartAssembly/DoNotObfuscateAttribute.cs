// Stand-in for SmartAssembly.Attributes (the SmartAssembly obfuscator's marker attributes), written
// from its caller in DraraLio.Navigator. The attribute only tells the obfuscator to keep a type's names; it
// has no effect at run time.
using System;

namespace SmartAssembly.Attributes
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class DoNotObfuscateAttribute : Attribute
    {
    }
}
