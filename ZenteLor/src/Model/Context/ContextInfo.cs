/*
 * Plain settable bag describing the context in which actions are requested; ContextAction reads
 * its Controller to run commands.
 */
using System.Collections.Generic;

namespace ZenteLor.Model.Context
{
    public class ContextInfo
    {
        public IModel Model { get; set; }
        public CommandManager Controller { get; set; }
        public IModelElement ModelElement { get; set; }
        public PropertyAccessor Property { get; set; }
        public bool AddGeneralOperations { get; set; }
        public IEnumerable<PropertyAccessor> RelatedProperties { get; set; }
    }
}
