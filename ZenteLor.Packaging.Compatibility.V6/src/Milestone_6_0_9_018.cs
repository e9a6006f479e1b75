/*
 * Renumbers a portfolio model's file sources with sequential FileId values and rewrites references
 * to them in the Sources and Analytics XML. UpdatePortfolioModel first drops an old
 * LastGroupRefresh binding, then walks the ExpertFileSource elements once to assign numbers and
 * build two maps: source GUID (UId and ProjectID) to new number, and old core id to new number.
 * The later passes read those maps to rewrite Analytics dictionary keys, single-project group
 * selections and user-defined filter selections, so the numbering pass must run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Xml.Linq;
using ZenteLor.UserReport;

namespace ZenteLor.Packaging.Compatibility
{
    // This change introduces Ids to the Portfolio v6 project models Source and Analytics tasks, while continuing to support old files.
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "6.0.9.18")]
    internal sealed class Milestone_6_0_9_018 : IPackageProjectMilestone
    {
        public void ApplyChange(ProjectPackagePart projectPart, Report userReport)
        {
            PortfolioModelPackagePart model;
            if (PortfolioModelPackagePart.TryOpen(projectPart, out model))
            {
                UpdatePortfolioModel(model);
            }
        }

        private static void UpdatePortfolioModel(PortfolioModelPackagePart model)
        {
            // Check for the old LastGroupRefresh binding, if it exists we can simply delete it and let the compute fix it.
            var analyticsToSourcesRelation = model.Document.Relations.First(r => (r.Source == "Sources") && (r.Destination == "Analytics"));
            // Matched on source path only, so the first such binding is removed whatever its
            // destination.
            var oldLastRefreshBinding = analyticsToSourcesRelation.Bindings.FirstOrDefault(b => (b.SourcePath == "Sources.LastGroupRefresh"));
            if (oldLastRefreshBinding != null)
            {
                analyticsToSourcesRelation.Bindings.Remove(oldLastRefreshBinding);
            }

            // The old template had no Ids in the Analytics model, need to introduce them.
            // Each file source gets a new FileID, numbered from 1 in document order.
            int newFileId = 1;

            // Create two Dictionaries for old FileID to new FileID and old SingleProjFileGroup.Source to new FileID.
            var fileIdNewFileIdMappings = new Dictionary<Guid, int>();
            // Keyed by the old core id; both maps keep the first source that claims a key, so a
            // repeated GUID or id keeps its earliest new number.
            var oldFileIdToNewFileId = new Dictionary<int, int>();

            XName sourceDictionaryKey = XNamespace.Get("http://schemas.zentelor.net/dotret/v5/core") + "DicEntry";
            XName fileSourceName = XNamespace.Get("http://schemas.zentelor.net/dotret/v5/portfolio") + "ExpertFileSource";
            XName singleProjFileGroupName = XNamespace.Get("http://schemas.zentelor.net/dotret/v5/portfolio") + "SingleProjectFileGroup";
            XName filterName = XNamespace.Get("http://schemas.zentelor.net/dotret/v5/portfolio") + "UserDefinedSourcesFilter";
            XName fileIdAttribute = XNamespace.Get("http://schemas.zentelor.net/dotret/v5/core") + "id";

            // First throws if either the Sources or the Analytics element is missing.
            var sourcesElement = model.Document.Elements.First(e => (e.Name == "Sources"));
            var analyticsElement = model.Document.Elements.First(e => (e.Name == "Analytics"));
            var sourcesDoc = model.GetElementDocument(sourcesElement);
            var analyticsDoc = model.GetElementDocument(analyticsElement);

            // Gather fileIdNewFileIdNumber pairs
            foreach (var fileSource in sourcesDoc.Descendants(fileSourceName))
            {
                Guid fileGuid;
                // UId and ProjectID both map to the same new number; a value that does not parse
                // as a GUID, or is already mapped, is skipped.
                if (Guid.TryParse((string)fileSource.Attribute("UId"), out fileGuid))
                {
                    if (fileGuid != default(Guid) && !fileIdNewFileIdMappings.ContainsKey(fileGuid))
                    {
                        fileIdNewFileIdMappings.Add(fileGuid, newFileId);
                    }
                }

                if (Guid.TryParse((string)fileSource.Attribute("ProjectID"), out fileGuid))
                {
                    if (fileGuid != default(Guid) && !fileIdNewFileIdMappings.ContainsKey(fileGuid))
                    {
                        fileIdNewFileIdMappings.Add(fileGuid, newFileId);
                    }
                }

                int oldFileId;
                // Negative or non-numeric old ids are left out of the old-to-new map.
                if (int.TryParse((string)fileSource.Attribute(fileIdAttribute), out oldFileId) && oldFileId >= 0 && !oldFileIdToNewFileId.ContainsKey(oldFileId))
                {
                    oldFileIdToNewFileId.Add(oldFileId, newFileId);
                }

                // Overwrite ExpertFileSource FileIDs
                fileSource.SetAttributeValue("FileId", newFileId);
                // Every source gets a number, even one with no parsable GUID or id; three sources
                // with old ids 5, 2 and 9 get FileIds 1, 2 and 3.
                newFileId++;
            }

            // Overwrite Sources dictionary entries
            foreach (var dictEntry in analyticsDoc.Descendants(sourceDictionaryKey))
            {
                Guid key;
                // Only keys that parse as a mapped GUID are replaced; other dictionary entries
                // keep their key.
                if (Guid.TryParse((string)dictEntry.Attribute("key"), out key) && fileIdNewFileIdMappings.ContainsKey(key))
                {
                    dictEntry.SetAttributeValue("key", fileIdNewFileIdMappings[key]);
                }
            }

            // Overwrite SingleProjectFileGroups values
            foreach (var singleProjGroup in sourcesDoc.Descendants(singleProjFileGroupName))
            {
                int fileId;
                // The old id is read from Source but the new one is written to SelectedFiles,
                // leaving Source as it was; groups with an unmapped Source get no SelectedFiles.
                if (int.TryParse((string)singleProjGroup.Attribute("Source"), out fileId) && oldFileIdToNewFileId.ContainsKey(fileId))
                {
                    singleProjGroup.SetAttributeValue("SelectedFiles", oldFileIdToNewFileId[fileId]);
                }
            }

            // Overwrite User defined filters values
            foreach (var userDefinedFilter in sourcesDoc.Descendants(filterName))
            {
                // A missing SelectedSources splits into one empty entry, which fails to parse, so
                // the filter gets an empty SelectedFiles.
                var oldFileIds = ((string)userDefinedFilter.Attribute("SelectedSources") ?? string.Empty).Split(',');
                List<int> newFileIds = new List<int>();
                foreach (var oldFileId in oldFileIds)
                {
                    int id;
                    if (int.TryParse(oldFileId, out id) && oldFileIdToNewFileId.ContainsKey(id))
                    {
                        newFileIds.Add(oldFileIdToNewFileId[id]);
                    }
                }
                // SelectedFiles is written on every filter and unmapped old ids are dropped; with
                // the numbering above, "9,5,4" becomes "3,1".
                userDefinedFilter.SetAttributeValue("SelectedFiles", String.Join(",", newFileIds));
            }
        }
    }
}
