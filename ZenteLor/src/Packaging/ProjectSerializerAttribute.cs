/*
 * A class-only plugin attribute that ProjectSerializerMetadata.Create requires exactly once on a
 * serializer type.
 */
using System;
using log4net;
using ZenteLor.Plugin;

namespace ZenteLor.Packaging
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ProjectSerializerAttribute : PluginAttribute
    {
    }
}
