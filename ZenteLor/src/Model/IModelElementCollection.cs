/*
 * Enumerable model elements that can also be searched by content id through a try-style lookup.
 */
using System;
using System.Collections.Generic;

namespace ZenteLor.Model;
public interface IModelElementCollection : IEnumerable<IModelElement>
{
	Boolean TryGetElement(String contentId, out IModelElement value);
}
