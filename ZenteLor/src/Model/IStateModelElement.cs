/*
 * Model element with an Active or Idle state and an event raised on state changes.
 */
using ZenteLor.Model;
using ZenteLor.Packaging;
using ZenteLor.Physics;
using System.Data.HashFunction.xxHash;

namespace ZenteLor.Model;
public interface IStateModelElement : IModelElement
{
	ElementState State { get; set; }

	event ElementStateChangedEventHandler StateChanged;
}

/// <summary>
/// Active is 0, which makes it the enum's default value.
/// </summary>
public enum ElementState
{
	Active,

	Idle
}
