/*
 * Two contracts: a controller that registers model elements and takes state-change signals and
 * invalidations, and a read-only view of a cycle's transition, progress and delay.
 */
using ZenteLor.Model;
using System;

namespace ZenteLor;

public interface IControllerCycle
{
	Boolean IsCancelable { get; }

	Transition CurrentTransition { get; }

	TransitionProgress LastProgressReport { get; }

	ExecutionDelay EstimatedDelay { get; }
}
public interface IController
{
	UInt64 Register(IModelElement model, UInt64? preferredCuid = null);

	void SignalModelStateChanged(IModelElement model);

	void Invalidate(String message);

	Boolean IsActiveCommandThread();
}
