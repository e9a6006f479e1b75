/*
 * Marks a class as a mediator plugin. MediatorMetadata requires the target model type, namespace
 * and element name to be set; Caption is optional.
 */
using System;
using ZenteLor.Plugin;

namespace ZenteLor.Model
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class ModelMediatorAttribute : PluginAttribute
    {
        public ModelMediatorAttribute(Type targetModelType)
            : this()
        {
            this.TargetModelType = targetModelType;
        }
        
        public ModelMediatorAttribute()
        {
        }
        
        public Type TargetModelType { get; set;}

        public string Namespace { get; set; }

        public string ElementName { get; set; }
        
        public string Caption { get; set; }
    }
}
