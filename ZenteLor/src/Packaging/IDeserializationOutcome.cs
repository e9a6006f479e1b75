/*
 * Results of reading a project: its version, revision name, forced read-only flag, raw supplements
 * and user report.
 */
using ZenteLor.UserReport;
using System;
using System.Collections.Generic;

namespace ZenteLor.Packaging;
public interface IDeserializationOutcome
{
	System.Version ProjectVersion { get; }

	String RevisionName { get; }

	Boolean ForcedReadonly { get; }

	/// <summary>
	/// Each supplement tuple holds the same name, content type and bytes that AddSupplementDelegate
	/// takes.
	/// </summary>
	IReadOnlyList<(String name, String contentType, Byte[] rawContent)> Supplements { get; }

	Report UserReport { get; }
}
