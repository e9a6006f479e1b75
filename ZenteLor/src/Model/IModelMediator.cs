/*
 * Mediator for model elements that can also create a default model and list context actions,
 * optionally for a single element.
 */
using ZenteLor.Model.Context;
using System.Collections.Generic;

namespace ZenteLor.Model;
public interface IModelMediator : IMediator
{
	IModelElement CreateDefaultModel(IController controller);

	IEnumerable<ContextAction> FetchActions(ContextInfo context);

	IEnumerable<ContextAction> FetchActions(ContextInfo context, IModelElement modelElement);
}
