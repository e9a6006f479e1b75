/*
 * Stores an OPC-style package in a SQL database. Each part is a row in a content table whose name
 * is kept in a master table; content types are tracked by a ContentTypesPackagePart, and each
 * source's relationships live in a RelationshipsPackagePart. Init reads the stored parts once,
 * registers every non-internal part in _relationships, whose keys also serve as the part list, and
 * loads each part's relationship part when one is stored. Part content is written to the table at
 * once, while relationship entries change in memory and are written on Flush. Reads open a
 * transaction, rolled back afterwards, only when none is already active.
 */
using ZenteLor.IO;
using ZenteLor.Store;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace ZenteLor.Packaging.V8
{
    public class SqlOPCPackage : IOPCPackage, IDisposable
    {
        /// <summary>
        /// The meta value stored with compressed content; GetPartContent inflates any row whose
        /// meta contains it.
        /// </summary>
        public static string CompressMetaKey = "deflate";
        private static readonly string OpcContentKey = "opc_content";
        private static readonly string DefaultOpcContentTableName = "zentelor.opc.content";
        /// <summary>
        /// When true, Dispose also disposes the database; otherwise the caller keeps ownership of
        /// it.
        /// </summary>
        private readonly bool _standalone;
        /// <summary>
        /// Relationship parts loaded or created so far, keyed by source. A source whose
        /// relationships are all deleted loses its entry here.
        /// </summary>
        private readonly Dictionary<Pri, RelationshipsPackagePart> _relationshipParts = new Dictionary<Pri, RelationshipsPackagePart>();

        /// <summary>
        /// Relationships per source: Pri.Root plus one key for each registered part. GetParts reads
        /// its keys, and so does IsPartExists once Init has finished.
        /// </summary>
        private readonly Dictionary<Pri, List<IPackageRelationship>> _relationships
            = new Dictionary<Pri, List<IPackageRelationship>>();

        private OpcContentTable _contentTable;
        private ContentTypesPackagePart _contentTypes;
        /// <summary>
        /// Stays false while Init runs, so IsPartExists asks the content table until the cache is
        /// built.
        /// </summary>
        private bool _isInitCompleted;

        /// <summary>
        /// Set only from the open mode in the internal constructor; the private constructor leaves
        /// it false whatever the store allows.
        /// </summary>
        public bool IsReadOnly { get; }

        public string Location { get; }
        public SqlDatabase Db { get; }

        public static SqlOPCPackage OpenPackage(SqlDatabase store)
        {
            return new SqlOPCPackage(store);
        }

        /// <summary>
        /// Outside a caller's transaction, Init runs in one of its own: committed on a writable
        /// store, so the tables and the default table name it may create are kept, and rolled back
        /// on a read-only one.
        /// </summary>
        private SqlOPCPackage(SqlDatabase store)
        {
            Db = store;
            if (store.IsInTransaction)
            {
                Init(store);
            }
            else
            {
                var transaction = store.BeginTransaction();
                try
                {
                    Init(store);
                    // A writable store keeps what Init created (content table, master key).
                    if (!store.IsReadOnly)
                    {
                        transaction.Commit();
                        transaction = null;
                    }
                }
                finally
                {
                    transaction?.Rollback();
                }
            }
        }

        internal SqlOPCPackage(string location, SqlDatabase store, FileOpenMode openMode, bool standalone)
        {
            Location = location;
            _standalone = standalone;
            IsReadOnly = openMode == FileOpenMode.Read;
            Db = store;
            if (store.IsInTransaction)
            {
                Init(store);
            }
            else
            {
                var transaction = store.BeginTransaction();
                try
                {
                    Init(store);
                    // A writable store keeps what Init created (content table, master key).
                    if (!store.IsReadOnly)
                    {
                        transaction.Commit();
                        transaction = null;
                    }
                }
                finally
                {
                    transaction?.Rollback();
                }
            }
        }

        private void Init(SqlDatabase sqlDatabase)
        {
            var masterTable = new MasterTable(sqlDatabase);
            // The content table's name is read from the master table. A missing or blank value is
            // replaced by the default name and stored, and the constructors commit that only on a
            // writable store.
            var tableName = masterTable.GetValue(OpcContentKey);
            if (string.IsNullOrWhiteSpace(tableName))
            {
                tableName = DefaultOpcContentTableName;
                masterTable.SetValue(OpcContentKey, tableName);
            }

            _contentTable = new OpcContentTable(sqlDatabase, tableName);

            // Created before the part loop because IsInternalPart reads content types from it.
            _contentTypes = new ContentTypesPackagePart(this);

            // The root relationship part is always registered under Pri.Root, so root
            // relationships can be listed and added without a lookup failure.
            var rootRelPart = new RelationshipsPackagePart(this, (Pri)string.Empty);
            _relationships.Add(Pri.Root, ToRelationship(rootRelPart));
            _relationshipParts.Add(Pri.Root, rootRelPart);

            var tempArray = _contentTable.GetAllParts().ToArray();

            foreach (var packagePart in tempArray)
            {
                // The content-types part and parts whose content type is the relationships MIME
                // are skipped, so they never appear in GetParts.
                if (!IsInternalPart(packagePart))
                {
                    _relationships.Add(packagePart, new List<IPackageRelationship>());
                    var partRels = RelationshipsPackagePart.GetRelPartLocation(packagePart);
                    // A part's relationship part is loaded only when its location is among the
                    // stored parts; otherwise the part starts with an empty list.
                    if (tempArray.Contains(partRels))
                    {
                        var relPart = new RelationshipsPackagePart(this, packagePart);
                        _relationshipParts.Add(packagePart, relPart);
                        _relationships[packagePart].AddRange(ToRelationship(relPart));
                    }
                }
            }
            // From here on, IsPartExists answers from the cache instead of the table.
            _isInitCompleted = true;
        }

        private static List<IPackageRelationship> ToRelationship(RelationshipsPackagePart part)
        {
            var rels = new List<IPackageRelationship>();
            // A null part, document or list yields an empty list. Each entry takes the part's
            // Source as its source and its raw Target string, cast to Pri, as its target.
            if (part?.Document?.Relationships != null)
            {
                foreach (var x in part.Document.Relationships)
                {
                    rels.Add(new DataStorePackageRelationship(
                        x.Id,
                        part.Source,
                        (Pri)x.Target,
                        x.Type));
                }
            }

            return rels;
        }

        public IReadOnlyList<IPackageRelationship> GetRelationships(Pri source)
        {
            // Throws KeyNotFoundException for an unknown source, and returns a copy, unlike
            // GetRelationshipOf.
            return _relationships[source].ToList();
        }

        public IPackageRelationship GetRelationship(Pri source, string relationshipId)
        {
            // IDs are matched case-insensitively; the call throws when the source is unknown or no
            // ID matches.
            return _relationships[source].First(r =>
                string.Equals(r.Id, relationshipId, StringComparison.InvariantCultureIgnoreCase));
        }

        public IReadOnlyList<IPackageRelationship> GetRelationshipOf(Pri source)
        {
            // Returns the cached list itself, so later changes show through; GetRelationsOfSource
            // returns a copy instead.
            if (_relationships.TryGetValue(source, out var rels))
                return rels;

            return new IPackageRelationship[0];
        }

        public IReadOnlyList<IPackageRelationship> GetRelationshipOfType(Pri source, string relationshipType)
        {
            return GetRelationshipOf(source)
                .Where(r => r.RelationshipType == relationshipType)
                .ToArray();
        }

        public IReadOnlyList<IPackageRelationship> GetRelationsOfSource(Pri source)
        {
            return _relationships.TryGetValue(source, out var rels) ? rels.ToArray() : new IPackageRelationship[0];
        }

        /// <summary>
        /// Add a relationship to the source
        /// </summary>
        /// <param name="source">Source of the relationship</param>
        /// <param name="target">Relationship target</param>
        /// <param name="relationshipType">Relationship type</param>
        /// <param name="relationshipId">Relationship ID. If null, a random value is used.</param>
        /// <returns>The newly created relationship</returns>
        public IPackageRelationship AddRelationship(Pri source, Pri target, string relationshipType,
            string relationshipId = null)
        {
            if (source == null || target == null || relationshipType == null)
                throw new ArgumentNullException();

            // After Init this check also guarantees _relationships has a list for the source,
            // which the ID checks below index.
            if (source != Pri.Root && !IsPartExists(source))
                throw new Exception("Relationship source is missing");

            // A source with no relationship part yet gets a new one, which the next Flush writes.
            if (!_relationshipParts.TryGetValue(source, out var relationshipsPackagePart))
            {
                relationshipsPackagePart = new RelationshipsPackagePart(this, source);
                _relationshipParts.Add(source, relationshipsPackagePart);
            }

            if (relationshipId == null)
            {
                // A generated ID is Re followed by the first 15 of the GUID's 32 hex digits, 17
                // characters in all. It is redrawn until no relationship of this source matches
                // it, ignoring case.
                relationshipId = "Re" + Guid.NewGuid().ToString("N").Substring(0, 15);
                while (_relationships[source].FirstOrDefault(r =>
                    string.Equals(r.Id, relationshipId, StringComparison.InvariantCultureIgnoreCase)) != null)
                {
                    relationshipId = "Re" + Guid.NewGuid().ToString("N").Substring(0, 15);
                }
            }
            else if (_relationships[source].FirstOrDefault(r =>
                string.Equals(r.Id, relationshipId, StringComparison.InvariantCultureIgnoreCase)) != null)
            {
                // A caller-supplied ID that matches an existing one of this source, ignoring case,
                // is rejected before anything changes.
                throw new Exception("Provided relationshipId is already present in package");
            }

            // The entry goes to the in-memory XML first and to the cache second. The XML reaches
            // the store only when Flush runs.
            relationshipsPackagePart.AddEntry(relationshipId, target, relationshipType);

            var rel = new DataStorePackageRelationship(relationshipId, source, target, relationshipType);
            _relationships[source].Add(rel);
            return rel;
        }

        public void Flush()
        {
            // Content types are flushed first, then every relationship part, each of which writes
            // only if it changed since its last flush.
            _contentTypes.Flush();
            foreach (var rel in _relationshipParts)
            {
                rel.Value.Flush();
            }
        }

        /// <summary>
        /// Move a part of the package to a specified location
        /// </summary>
        /// <param name="partUri">Destination of the part to move</param>
        /// <param name="sourcePackage">Package containing the part to move</param>
        /// <param name="sourcePackagePart">Part to move</param>
        public void MovePart(Pri partUri, IOPCPackage sourcePackage, Pri sourcePackagePart)
        {
            // Copies the stored bytes and meta without inflating them, so compressed content stays
            // compressed and flagged. The source part is left in place.
            var (data, meta) = sourcePackage.GetPartContentRaw(sourcePackagePart);
            AddPartRaw(partUri, sourcePackage.GetPartContentType(sourcePackagePart), data, meta);
        }

        /// <summary>
        /// Delete a part
        /// </summary>
        /// <param name="partUri">Location of the part</param>
        public void DeletePart(Pri partUri)
        {
            // Removes the content row, the content-type entry, the row of the part's relationship
            // part if one is loaded, and the cache entry. Relationships of other sources that
            // target this part are left as they are.
            _contentTable.DeleteContent(partUri);
            _contentTypes.RemovePart(partUri);
            if (_relationshipParts.TryGetValue(partUri, out var relationshipsPackagePart))
            {
                _relationshipParts.Remove(partUri);
                _contentTable.DeleteContent(relationshipsPackagePart.Pri);
            }

            _relationships.Remove(partUri);
        }

        public bool IsPartExists(Pri pri)
        {
            if (!_isInitCompleted)
            {
                return _contentTable.IsContentPresent(pri);
            }

            // Relationship parts and the content-types part are never keys here, so after Init
            // they report false even though their rows exist.
            return _relationships.ContainsKey(pri);
        }

        /// <summary>
        /// Delete a relationship
        /// </summary>
        /// <param name="relationship">Relationship to delete</param>
        public void DeleteRelationship(IPackageRelationship relationship)
        {
            if (!_relationships.TryGetValue(relationship.Source, out var rels))
                throw new Exception("Invalid relationship");

            // The relationship is removed from the cache first; if the source has a relationship
            // part, its XML entry is deleted too.
            rels.Remove(relationship);

            if (_relationshipParts.TryGetValue(relationship.Source, out var relationshipsPackagePart))
            {
                relationshipsPackagePart.DeleteEntry(relationship.Id);

                // A relationship part left with no entries is dropped and its row deleted at once,
                // so a later AddRelationship for this source starts a new part.
                if (relationshipsPackagePart.Document.Relationships.Count == 0)
                {
                    _relationshipParts.Remove(relationship.Source);
                    _contentTable.DeleteContent(relationshipsPackagePart.Pri);
                }
            }
        }

        /// <summary>
        /// Returns all the parts from the package
        /// </summary>
        public IReadOnlyList<Pri> GetParts()
        {
            return _relationships.Keys.Where(p => p != Pri.Root).ToArray();
        }

        private bool IsInternalPart(Pri packagePart)
        {
            // The content-types part is internal by its location. Any other part is internal only
            // if its recorded content type is exactly the relationships MIME.
            if (packagePart == _contentTypes.Pri)
                return true;

            if (packagePart == null)
                return false;

            if (_contentTypes.TryGet(packagePart, out var contentType)
                && contentType == RelationshipsPackagePart.MIME)
            {
                return true;
            }

            return false;
        }

        public string GetPartContentType(Pri partPri)
        {
            // The content-types part has no content type of its own, so it returns null.
            if (partPri == (Pri)ContentTypesPackagePart.DEFAULT_PART_NAME)
                return null;

            _contentTypes.TryGet(partPri, out var ct);
            return ct;
        }

        private static byte[] Compress(byte[] data)
        {
            using var resultStream = new MemoryStream();
            // The deflate stream must be disposed before ToArray so that its final block is
            // written to resultStream. The output is raw deflate data with no header.
            using (var compressor = new DeflateStream(resultStream, CompressionLevel.Optimal))
            {
                compressor.Write(data, 0, data.Length);
            }
            return resultStream.ToArray();
        }

        private static byte[] Decompress(byte[] data)
        {
            using var stream = new MemoryStream(data);
            using var resultStream = new MemoryStream();
            using var compressor = new DeflateStream(stream, CompressionMode.Decompress);
            // Inflates the whole input into memory.
            compressor.CopyTo(resultStream);
            return resultStream.ToArray();
        }

        /// <summary>
        /// Add a part to the package
        /// </summary>
        /// <param name="partUri">Location of the part in the package</param>
        /// <param name="contentType">Part content type</param>
        public void AddPart(Pri partUri, string contentType, byte[] content, bool compress = false)
        {
            // Content is written to the table at once. With compress the bytes are deflated and
            // the meta set to the marker; otherwise meta is empty.
            _contentTable.InsertOrReplaceContent(partUri, compress ? Compress(content) : content,
                compress ? CompressMetaKey : string.Empty);

            // The null check covers calls made before Init assigns _contentTypes, and the
            // content-types part is never listed in itself.
            if (_contentTypes != null && _contentTypes.Pri != partUri)
            {
                //remove existing
                _contentTypes.RemovePart(partUri);
                _contentTypes.AddPart(partUri, contentType);

                // Relationship parts are kept out of the cache so they stay hidden from GetParts.
                // Other new parts get an empty list, and an existing list is kept.
                if (!string.Equals(contentType, RelationshipsPackagePart.MIME,
                        StringComparison.CurrentCultureIgnoreCase) &&
                    !_relationships.ContainsKey(partUri))
                    _relationships.Add(partUri, new List<IPackageRelationship>());
            }
        }

        public void AddPartRaw(Pri partUri, string contentType, byte[] content, string meta)
        {
            // Bytes and meta are stored as given, so the meta alone decides whether GetPartContent
            // inflates them later.
            _contentTable.InsertOrReplaceContent(partUri, content, meta);

            if (_contentTypes != null && _contentTypes.Pri != partUri)
            {
                //remove existing
                _contentTypes.RemovePart(partUri);
                _contentTypes.AddPart(partUri, contentType);

                if (!string.Equals(contentType, RelationshipsPackagePart.MIME,
                        StringComparison.CurrentCultureIgnoreCase) &&
                    !_relationships.ContainsKey(partUri))
                    _relationships.Add(partUri, new List<IPackageRelationship>());
            }
        }

        /// <summary>
        /// Get the content of a part
        /// </summary>
        /// <param name="uri">Part Uri</param>
        public byte[] GetPartContent(Pri uri)
        {
            StoreTransaction transactionToClose = null;
            try
            {
                // Opens a transaction only when none is active, and always rolls it back because
                // the read changes nothing.
                if (!Db.IsInTransaction)
                    transactionToClose = Db.BeginTransaction();

                var (content, meta) = _contentTable.GetContentRow(uri);

                // Meta is matched as a substring: empty meta returns the stored bytes, while meta
                // containing deflate returns them inflated.
                if (!meta.Contains(CompressMetaKey))
                    return content;

                var raw = Decompress(content);
                return raw;
            }
            finally
            {
                transactionToClose?.Rollback();
            }
        }

        public (byte[] content, string meta) GetPartContentRaw(Pri uri)
        {
            // A transaction is opened only on a writable store with none active; read-only stores
            // and callers with a transaction read directly. The row is returned exactly as stored.
            if (!Db.IsReadOnly && !Db.IsInTransaction)
            {
                var transaction = Db.BeginTransaction();
                try
                {
                    return _contentTable.GetContentRow(uri);
                }
                finally
                {
                    transaction.Rollback();
                }
            }
            else
            {
                return _contentTable.GetContentRow(uri);
            }
        }

        public void Dispose()
        {
            // Dispose does not flush, so call Flush first for pending relationship entries to be
            // written.
            if (_standalone)
                ((IDisposable)Db).Dispose();
        }
    }
}
