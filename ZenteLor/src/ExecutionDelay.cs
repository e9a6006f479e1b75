namespace ZenteLor;

/// <summary>
/// How long a cycle is expected to take. None &lt; Imperceptible &lt; Brief &lt; Lengthy: a cycle takes
/// the largest delay of its instructions and timers only raise it.
/// </summary>
public enum ExecutionDelay
{
	None,
	Imperceptible,
	Brief,
	Lengthy,
	/// <summary>Reported in status events when the delay is not known.</summary>
	Unknown
}
