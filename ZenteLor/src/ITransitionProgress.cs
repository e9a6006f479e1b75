/*
 * Progress report with header and detail texts, plus current and total counts.
 */
using System;

namespace ZenteLor;
public interface ITransitionProgress
{
	String Header { get; }

	String Detail { get; }

	Int32 Progress { get; }

	Int32 TotalProgress { get; }
}
