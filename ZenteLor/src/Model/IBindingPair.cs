/*
 * One property binding: a source element and property linked to a destination element and
 * property.
 */
using ZenteLor.Collections;
using ZenteLor.Physics;

namespace ZenteLor.Model;
public interface IBindingPair
{
	IModelElement Source { get; }

	PropertyAccessor SourceProperty { get; }

	IModelElement Destination { get; }

	PropertyAccessor DestinationProperty { get; }
}
