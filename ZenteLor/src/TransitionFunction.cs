/*
 * Work step that reports progress, observes cancellation and returns an object result.
 */
using System;
using System.Threading;

namespace ZenteLor;

public delegate Object TransitionFunction(IProgress<TransitionProgress> progress, CancellationToken ct);
