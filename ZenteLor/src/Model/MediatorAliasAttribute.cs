/*
 * Adds an extra namespace and element name under which a mediator can be looked up.
 */
namespace ZenteLor.Model
{
    [System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple = true)]
    public class MediatorAliasAttribute : System.Attribute
    {
        public MediatorAliasAttribute()
        {
        }

        public string Namespace { get; set; }

        public string ElementName { get; set; }
    }
}
