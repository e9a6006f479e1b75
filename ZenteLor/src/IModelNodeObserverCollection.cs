/*
 * Adds or removes change handlers for each model element. The shared delegate type carries plain
 * EventArgs.
 */
using ZenteLor.Model;
using System;

namespace ZenteLor;
public interface IModelNodeObserverCollection
{
	void Add(ModelNodeChangedEventHandler handler, IModelElement model);

	void Remove(ModelNodeChangedEventHandler handler, IModelElement model);
}

public delegate void ModelNodeChangedEventHandler(Object sender, EventArgs args);
