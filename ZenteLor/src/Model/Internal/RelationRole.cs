/*
 * Which side of a binding is meant: destination, source, or both.
 */
namespace ZenteLor.Model.Internal;
public enum RelationRole
{
	Destination,
	Source,
	Both
}
