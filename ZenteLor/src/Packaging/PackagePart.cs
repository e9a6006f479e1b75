/*
 * A base for parts that keeps only an address (Pri), its owning package and a content type, and
 * sends every content read, write and relationship query to that package, keyed by Pri.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenteLor.Packaging
{
    public abstract class PackagePart : IPackagePart
    {
        public Pri Pri { get; }
        public IOPCPackage Package { get; }

        /// <summary>
        /// The part never reads this back from the package, so set it before WriteContent.
        /// </summary>
        public string ContentType { get; set; }

        protected PackagePart(IOPCPackage package, Pri pri)
        {
            // A null package fails at construction, so later calls can use Package without checks;
            // Pri is stored unchecked.
            Package = package ?? throw new ArgumentNullException(nameof(package));
            Pri = pri;
        }

        public byte[] ReadContent()
        {
            return Package.GetPartContent(Pri);
        }

        public void WriteContent(byte[] value)
        {
            Package.AddPart(Pri, ContentType, value, false);
        }

        public bool TryGetRelationship(string relationshipId, out IPackageRelationship resourceRelationship)
        {
            // Ids match ignoring case under invariant culture, so "rId1" finds "RID1"; if several
            // differ only in case, the first listed wins.
            resourceRelationship = Package.GetRelationships(Pri).FirstOrDefault(r =>
                string.Equals(r.Id, relationshipId, StringComparison.InvariantCultureIgnoreCase));
            return resourceRelationship != null;
        }

        public bool RelationshipExists(string relationshipId)
        {
            IPackageRelationship _;
            return TryGetRelationship(relationshipId, out _);
        }

        public IPackageRelationship AddRelationship(Pri target, string relationshipType, string relationshipId = null)
        {
            return Package.AddRelationship(Pri, target, relationshipType, relationshipId);
        }

        public IReadOnlyList<IPackageRelationship> GetRelationships()
        {
            return Package.GetRelationships(Pri);
        }

        public IPackageRelationship GetRelationship(string relationshipId)
        {
            return Package.GetRelationship(Pri, relationshipId);
        }

        public IReadOnlyList<IPackageRelationship> GetRelationshipsByType(string relationshipType)
        {
            return Package.GetRelationshipOfType(Pri, relationshipType);
        }

        protected static readonly log4net.ILog Log = log4net.LogManager.GetLogger("ZenteLor.Packaging");
    }
}
