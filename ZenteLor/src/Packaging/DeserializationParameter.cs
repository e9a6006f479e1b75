/*
 * Immutable description of what to open: a location plus an optional project id, revision id and
 * read-only flag, with -1 as the default revision.
 */
using System;

namespace ZenteLor.Packaging
{
    public sealed class DeserializationParameter
    {
        public DeserializationParameter(string location, Guid projectId = default, int revisionId = -1,
            bool readOnly = false)
        {
            Location = location;
            ProjectId = projectId;
            RevisionId = revisionId;
            ReadOnly = readOnly;
        }

        /// <summary>
        /// An explicit cast, so a bare path becomes a parameter with every other value at its
        /// default.
        /// </summary>
        public static explicit operator DeserializationParameter(string path)
        {
            return new DeserializationParameter(path);
        }

        public string Location { get; }
        public Guid ProjectId { get; }
        public int RevisionId { get; }
        public bool ReadOnly { get; }

        public DeserializationParameter Duplicate(bool isReadOnly)
        {
            return new DeserializationParameter(Location, ProjectId, RevisionId, isReadOnly);
        }

        /// <summary>
        /// The revision part is left out when it is -1; location a.zl with revision 3 gives
        /// "Path=a.zl (Revision = 3)".
        /// </summary>
        public override string ToString()
        {
            return "Path=" + Location + ((RevisionId == -1) ? String.Empty : String.Format(" (Revision = {0})", RevisionId));
        }
    }
}
