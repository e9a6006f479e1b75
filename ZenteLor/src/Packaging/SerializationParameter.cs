/*
 * An immutable bundle of the inputs passed to ProjectSerializerMetadata.Serialize. It holds the
 * destination database, location string, optional supplement files (callers may pass null),
 * project id, template flag and history depth. Save passes project.Uid and its computed depth.
 * SaveCopy passes a new Guid and keeps the default depth of 1.
 */
using System;
using System.Collections.Generic;
using ZenteLor.IO;
using ZenteLor.Store;

namespace ZenteLor.Packaging
{
	public class SerializationParameter
	{
		public SerializationParameter(SqlDatabase destination,
			string projectRelativeLocation,
			IReadOnlyList<(string path, string contentType, byte[] content)> supplements,
			Guid projectId,
			bool asTemplate = false, int maxHistorySize = 1)
		{
			this.Destination = destination;
			this.ProjectRelativeLocation = projectRelativeLocation;
			this.ProjectId = projectId;
			this.AsTemplate = asTemplate;
			MaxHistorySize = maxHistorySize;
			Supplements = supplements;
		}

		public SqlDatabase Destination { get; }

		public string ProjectRelativeLocation { get; }

		public Guid ProjectId { get; }

		public bool AsTemplate { get; }

		public int MaxHistorySize { get; }

		public IReadOnlyList<(string path, string contentType, byte[] content)> Supplements { get; }
	}
}
