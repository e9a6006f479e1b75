/*
 * Wraps a System.IO.Packaging zip package on disk behind IOPCPackage, reading its parts and their
 * relationships into dictionaries when it is opened. The constructor maps the open mode to file
 * and package access. It loads the root relationships into their own list with Pri.Root as source,
 * then registers each non-relationship part together with the relationships whose targets exist as
 * parts. Later reads are served from those dictionaries, while adds and deletes change both the
 * cached lists and the underlying package. Changes reach the file on Flush, or when Dispose closes
 * the package and then the file stream it owns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Text.RegularExpressions;
using log4net;
using ZenteLor.IO;
using ZenteLor.Packaging.V8;

namespace ZenteLor.Packaging.V6
{
    using PackagePart = System.IO.Packaging.PackagePart;

    public class V6Package : IOPCPackage, IDisposable
    {
        private static readonly ILog Log = LogManager.GetLogger("ZenteLor.Packaging");

        /// <summary>
        /// Built on first use by IsOverInflatedDataSummaryContentPart, which the constructor calls
        /// only in 32-bit processes.
        /// </summary>
        private Regex _patchRegex;

        /// <summary>
        /// Read-only snapshot of one relationship. It has no equality override, so the list
        /// removals in DeleteRelationship match only the same instance this package handed out.
        /// </summary>
        private class Relationship : IPackageRelationship
        {
            public string Id { get; }
            public Pri Source { get; }
            public Pri Target { get; }
            public string RelationshipType { get; }

            public Relationship(PackageRelationship pr)
            {
                Id = pr.Id;
                // SourceUri of a part relationship is the owning part's URI, so this string
                // matches the _parts key that DeleteRelationship looks up.
                Source = new Pri(pr.SourceUri.ToString());
                Target = new Pri(pr.TargetUri.ToString());
                RelationshipType = pr.RelationshipType;
            }

            internal Relationship(string id, Pri source, Pri target, string type)
            {
                Id = id;
                Source = source;
                Target = target;
                RelationshipType = type;
            }
        }

        /// <summary>
        /// Owned by this instance and disposed in Dispose, after the package is closed.
        /// </summary>
        private readonly FileStream _fileStream;
        private readonly System.IO.Packaging.Package _package;
        public string Location { get; }

        private readonly List<IPackageRelationship> _rootRelationships = new List<IPackageRelationship>();
        /// <summary>
        /// Keyed by the part URI string as a Pri. Every path that adds here also adds an empty list
        /// to _relationshipsDic, so each registered part can be indexed there.
        /// </summary>
        private readonly Dictionary<Pri, PackagePart> _parts = new Dictionary<Pri, PackagePart>();
        private readonly Dictionary<PackagePart, List<IPackageRelationship>> _relationshipsDic
            = new Dictionary<PackagePart, List<IPackageRelationship>>();


        private V6Package(string path, FileOpenMode openMode)
        {
            var fileInfo = new FileInfo(path);
            FileMode fileMode;
            FileAccess fileAccess;
            FileShare fileShare;

            // Read opens an existing file and lets others keep reading and writing it. Create
            // makes a new or truncated file with no sharing. Any other mode opens or creates the
            // file for exclusive read and write.
            switch (openMode)
            {
                case FileOpenMode.Read:
                    fileMode = FileMode.Open;
                    fileAccess = FileAccess.Read;
                    fileShare = FileShare.ReadWrite;
                    break;
                case FileOpenMode.Create:
                    fileMode = FileMode.Create;
                    fileAccess = FileAccess.ReadWrite;
                    fileShare = FileShare.None;
                    break;
                default:
                    fileAccess = FileAccess.ReadWrite;
                    fileShare = FileShare.None;
                    // An existing empty file is opened with Create instead of OpenOrCreate, so it
                    // is started afresh as a new package.
                    fileMode = fileInfo.Exists && fileInfo.Length == 0 ? FileMode.Create : FileMode.OpenOrCreate;
                    break;
            }

            _fileStream = new FileStream(path, fileMode, fileAccess, fileShare);

            Log.Debug($"Opening V6Package from '{path}' mode='{fileMode}' access='{fileAccess}' share='{fileShare}'");

            // The package's access follows the stream. Only Read mode gives a non-writable stream,
            // so only that mode makes IsReadOnly true.
            _package = CreatePackageFromStream(_fileStream);
            Location = path;

            // Root relationships get Pri.Root as source rather than the package URI, because
            // AddRelationship, DeleteRelationship and GetRelationshipOf compare against Pri.Root.
            _rootRelationships.AddRange(_package.GetRelationships().Select(r =>
                new Relationship(r.Id, Pri.Root, new Pri(r.TargetUri.ToString()), r.RelationshipType)));

            var parts = _package.GetParts().ToList();

            // Only Read mode rejects a package with no parts. A new or empty file in the other
            // modes is accepted so that parts can be added.
            if (parts.Count == 0 && openMode == FileOpenMode.Read)
            {
                throw new InvalidPackageFormatException("Empty package", null);
            }

            parts.Execute(part =>
            {
                // Relationship parts are not exposed as parts; their content surfaces through the
                // relationship lists of the part that owns them.
                if (IsRelationshipPart(part))
                    return;

                // In a 32-bit process a matching part over the size limit is left out entirely, so
                // it is absent from GetParts and lookups for it throw.
                if (!Environment.Is64BitProcess && IsOverInflatedDataSummaryContentPart(part))
                    return;

                try
                {
                    // Relationships are fetched before the part is registered, so a failure here
                    // leaves the part out. A failure later in the loop leaves the part registered
                    // with the relationships read so far.
                    var partRelationships = part.GetRelationships();
                    _parts.Add((Pri)part.Uri.ToString(), part);
                    _relationshipsDic.Add(part, new List<IPackageRelationship>());

                    foreach (var relationship in partRelationships)
                    {
                        // Relationships whose target is not a part of this package are dropped
                        // from the cache, though they remain in the package itself.
                        if (_package.PartExists(relationship.TargetUri))
                        {
                            var rel = new Relationship(relationship);
                            _relationshipsDic[part].Add(rel);
                        }
                    }
                }
                catch (Exception)
                {
                    Log.Warn("File is corupted, Part : " + part.Uri);
                }
            });
        }

        /// <summary>
        /// The pattern may match anywhere in the URI, because IsMatch is not anchored; only a
        /// matching part has its stream opened to check its length.
        /// </summary>
        private bool IsOverInflatedDataSummaryContentPart(PackagePart part)
        {
            if (_patchRegex == null)
                _patchRegex = new Regex(@"zentelor/content[0-9]+/performanceData.tables/t[0-9]+/content.xml");

            if (!_patchRegex.IsMatch(part.Uri.ToString()))
                return false;

            // The stream is opened only to read its length and is disposed on return. The limit is
            // 100 × 1024 × 1024 = 104857600 bytes, and a part of exactly that size counts as not
            // too big.
            using var s = part.GetStream(FileMode.Open);

            //too big // 100MB
            return s.Length > 104857600;
        }

        /// <summary>
        /// A writable stream gets a read-write package opened with OpenOrCreate, so an empty stream
        /// becomes a new package. A read-only stream gets a read-only package that must already
        /// exist.
        /// </summary>
        private static System.IO.Packaging.Package CreatePackageFromStream(Stream stream)
        {
            if (stream.CanWrite)
            {
                return System.IO.Packaging.Package.Open(stream, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            }
            else
            {
                return System.IO.Packaging.Package.Open(stream, FileMode.Open, FileAccess.Read);
            }
        }

        private static bool IsRelationshipPart(PackagePart packagePart)
        {
            // Identified by content type alone, compared exactly against the relationships MIME
            // constant.
            return packagePart != null && packagePart.ContentType == RelationshipsPackagePart.MIME;
        }

        /// <summary>
        /// Get all the relationshop of the provided source
        /// </summary>
        /// <param name="source">Relationship source</param>
        /// <returns>Relashionship collection</returns>
        public IReadOnlyList<IPackageRelationship> GetRelationships(Pri source)
        {
            // Looks only in _parts, so a source that is not a registered part throws
            // KeyNotFoundException; GetRelationshipOf handles the root and unknown sources. The
            // returned list is the live cached one.
            return _relationshipsDic[_parts[source]];
        }

        /// <summary>
        /// Get the relationship in a source with the provided ID
        /// </summary>
        /// <param name="source">Relationship source</param>
        /// <param name="relationshipId">Relationship ID</param>
        /// <returns>The relationship with the provided Id</returns>
        public IPackageRelationship GetRelationship(Pri source, string relationshipId)
        {
            // IDs are compared case-insensitively; First throws InvalidOperationException when no
            // relationship has the ID.
            return
                _relationshipsDic[_parts[source]].First(
                    r => string.Equals(r.Id, relationshipId, StringComparison.InvariantCultureIgnoreCase));
        }

        /// <summary>
        /// Returns the stored lists themselves, not copies, so later adds and deletes show through.
        /// An unknown source yields a new empty array.
        /// </summary>
        public IReadOnlyList<IPackageRelationship> GetRelationshipOf(Pri source)
        {
            if (source == Pri.Root)
                return _rootRelationships;
            if (!_parts.ContainsKey(source))
                return new IPackageRelationship[0];

            return _relationshipsDic[_parts[source]];
        }

        public IReadOnlyList<IPackageRelationship> GetRelationshipOfType(Pri source, string relationshipType)
        {
            // The type comparison is exact and ordinal, and the result is a snapshot array.
            return GetRelationshipOf(source)
                .Where(r => r.RelationshipType == relationshipType)
                .ToArray();
        }

        /// <summary>
        /// Get the content of a part
        /// </summary>
        /// <param name="partUri">Part Uri</param>
        public byte[] GetPartContent(Pri partUri)
        {
            // Reads the whole part into memory. An unregistered URI throws from the dictionary
            // before any stream is opened.
            using (Stream inputStream = _parts[partUri].GetStream(FileMode.Open))
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    inputStream.CopyTo(ms);
                    return ms.ToArray();
                }
            }
        }

        public (byte[] content, string meta) GetPartContentRaw(Pri partUri)
        {
            // Meta is always empty here, so SqlOPCPackage.MovePart stores content copied from this
            // package without the compression marker and later returns it unchanged.
            return (GetPartContent(partUri), string.Empty);
        }

        public string GetPartContentType(Pri partPri)
        {
            return _parts[partPri].ContentType;
        }

        /// <summary>
        /// Add a part to the package
        /// </summary>
        /// <param name="partUri">Location of the part in the package</param>
        /// <param name="contentType">Part content type</param>
        public void AddPart(Pri partUri, string contentType, byte[] content, bool compress = false)
        {
            // An existing part is reused as it is, so contentType applies only when the part is
            // first created. A new part also gets an empty relationship list so the relationship
            // methods can index it.
            if (!_parts.TryGetValue(partUri, out var part))
            {
                part = _package.CreatePart((Uri)partUri, contentType, CompressionOption.Normal);
                _parts.Add(partUri, part);
                _relationshipsDic.Add(part, new List<IPackageRelationship>());
            }

            // FileMode.Create replaces any earlier content of the part rather than appending to
            // it.
            using (Stream outputStream = part.GetStream(FileMode.Create, FileAccess.Write))
            {
                using (MemoryStream ms = new MemoryStream(content))
                {
                    ms.CopyTo(outputStream);
                }
            }
        }

        public void AddPartRaw(Pri partUri, string contentType, byte[] content, string meta)
        {
            throw new NotSupportedException();
        }

        public void MovePart(Pri partUri, IOPCPackage sourcePackage, Pri sourcePackagePart)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Delete a part
        /// </summary>
        /// <param name="partUri">Location of the part</param>
        public void DeletePart(Pri partUri)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Delete a relationship
        /// </summary>
        /// <param name="relationship">Relationship to delete</param>
        public void DeleteRelationship(IPackageRelationship relationship)
        {
            // Root relationships live on the package and in _rootRelationships; others are reached
            // through their source part. The list removal matches only the instance this package
            // handed out.
            if (relationship.Source == Pri.Root)
            {
                _package.DeleteRelationship(relationship.Id);
                _rootRelationships.Remove(relationship);
            }
            else
            {
                // An unknown source throws here, before anything is removed.
                var part = _parts[relationship.Source];
                _relationshipsDic[part].Remove(relationship);
                part.DeleteRelationship(relationship.Id);
            }
        }

        /// <summary>
        /// Returns all the parts from the package
        /// </summary>
        public IReadOnlyList<Pri> GetParts()
        {
            // A snapshot of the non-relationship parts kept by the constructor or added through
            // AddPart.
            return _parts.Keys.ToArray();
        }

        public PackagePart GetPart(Pri location)
        {
            return _parts[location];
        }

        public bool IsPartExists(Pri pri)
        {
            return _parts.ContainsKey(pri);
        }

        public void Flush()
        {
            _package.Flush();
        }

        /// <summary>
        /// True only when the package was opened from a non-writable stream, which happens in
        /// FileOpenMode.Read.
        /// </summary>
        public bool IsReadOnly => _package.FileOpenAccess == FileAccess.Read;

        /// <summary>
        /// Add a relationship to the source
        /// </summary>
        /// <param name="source">Source of the relationship</param>
        /// <param name="target">Relationship target</param>
        ///  <param name="relationshipType">Relationship type</param>
        ///  <param name="relationshipId">Relationship ID. If null, a random value is used.</param>
        ///  <returns>The newly created relationship</returns>
        public IPackageRelationship AddRelationship(Pri source, Pri target, string relationshipType, string relationshipId = null)
        {
            PackageRelationship pr;
            IPackageRelationship relationship;

            // Every relationship is created as internal. With a null ID the library picks one,
            // which is read back from pr.Id.
            if (source == Pri.Root)
            {
                pr = relationshipId == null
                    ? _package.CreateRelationship((Uri)target, TargetMode.Internal, relationshipType)
                    : _package.CreateRelationship((Uri)target, TargetMode.Internal, relationshipType, relationshipId);

                // The root copy takes its target from the library's TargetUri, while the part
                // branch below keeps the caller's target as given.
                relationship = new Relationship(pr.Id, Pri.Root, (Pri)pr.TargetUri.ToString(), relationshipType);
                _rootRelationships.Add(relationship);
            }
            else
            {
                // GetPart throws for a source that is not a registered part, before the package is
                // changed.
                var part = GetPart(source);
                pr = relationshipId == null
                    ? part.CreateRelationship((Uri)target, TargetMode.Internal, relationshipType)
                    : part.CreateRelationship((Uri)target, TargetMode.Internal, relationshipType, relationshipId);
                relationship = new Relationship(pr.Id, source, target, relationshipType);
                _relationshipsDic[part].Add(relationship);
            }
            return relationship;
        }

        public static V6Package Open(string path, FileOpenMode openMode = FileOpenMode.Read)
        {
            return new V6Package(path, openMode);
        }

        public void Dispose()
        {
            // The package is closed first, which writes pending changes through the still-open
            // stream; only then is the stream released.
            _package.Close();
            _fileStream.Dispose();
        }

        public static bool IsZipArchive(string path)
        {
            // A missing path is reported as not a zip archive instead of throwing.
            if (System.IO.File.Exists(path))
            {
                using (var fileStream = System.IO.File.OpenRead(path))
                {
                    return IsZipArchive(fileStream);
                }
            }

            return false;
        }

        public static bool IsZipArchive(Stream stream)
        {
            // Compares the first two bytes of the stream with a fixed pair, then restores the
            // caller's position. The stream must support seeking.
            long position = stream.Position;
            stream.Position = 0;
            byte[] header = new byte[2];
            stream.Read(header, 0, 2);
            bool result = (header[0] == 0x50) && (header[1] == 0x4b);

            stream.Position = position;
            return result;
        }
    }
}
