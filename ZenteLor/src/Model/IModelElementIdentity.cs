/*
 * Model element that adds a settable Guid identity named Uid.
 */
using System;

namespace ZenteLor.Model;

public interface IModelElementIdentity : IModelElement
{
	Guid Uid { get; set;  }
}
