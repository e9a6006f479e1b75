/*
 * Context action node that exposes only a caption string.
 */
namespace ZenteLor.Model.Context;
public interface IContextActionNode
{
	string Caption { get; }
}
