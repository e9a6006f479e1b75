/*
 * Gives each portfolio ExpertFileSource a numeric core id and rewrites user-defined source filters
 * to refer to sources by that id instead of by ProjectID GUID. ApplyChange acts only when the
 * project opens as a portfolio model, then passes the Sources element's XML to
 * UpdateModelSourcesElement. That method makes three passes in a fixed order: collect existing
 * ids, number id-less sources, then translate filter selections, all sharing one GUID-to-id map
 * and a running maximum.
 */
using ZenteLor.UserReport;
using ZenteLor.Packaging;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace ZenteLor.Packaging.Compatibility
{
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "6.0.7.5")]
    internal sealed class Milestone_6_0_7_005 : IPackageProjectMilestone
    {
        public void ApplyChange(ProjectPackagePart projectPart, Report userReport)
        {
            PortfolioModelPackagePart model;

            if (PortfolioModelPackagePart.TryOpen(projectPart, out model))
            {
                // First throws InvalidOperationException when no element is named Sources.
                var sources = model.Document.Elements.First(e => (e.Name == "Sources"));
                var sourcesDoc = model.GetElementDocument(sources);
                UpdateModelSourcesElement(sourcesDoc);
            }
        }

        private static void UpdateModelSourcesElement(XDocument doc)
        {
            XName IdAttribute = XNamespace.Get("http://schemas.zentelor.net/dotret/v5/core") + "id";
            XName fileSourceName = XNamespace.Get("http://schemas.zentelor.net/dotret/v5/portfolio") + "ExpertFileSource";
            XName userDefinedSourcesFilterName = XNamespace.Get("http://schemas.zentelor.net/dotret/v5/portfolio") + "UserDefinedSourcesFilter";

            // Maps each file source's ProjectID to its numeric id; the first two passes fill it
            // and the third reads it.
            var usedIds = new Dictionary<Guid, int>();
            var maxId = 0;

            // Build a collection of the ids already used, and find the greatest value
            // used for when we need to fix up missing ids.

            foreach (var el in doc.Descendants())
            {
                var id = (int?)el.Attribute(IdAttribute);

                if (id != null)
                {
                    if (el.Name == fileSourceName)
                    {
                        // Only file sources enter the map, but an id on any element raises maxId,
                        // so new ids never repeat an id used elsewhere in the document. A
                        // ProjectID shared by two id-bearing sources makes Add throw.
                        usedIds.Add((Guid)el.Attribute("ProjectID"), id.Value);
                    }

                    maxId = Math.Max(maxId, id.Value);
                }
            }

            // Build the map of ids, adding missing ones to the elements as we go.

            foreach (var el in doc.Descendants(fileSourceName))
            {
                var projectId = (Guid)el.Attribute("ProjectID");

                // Mapped sources are skipped, including a second id-less source whose ProjectID
                // was numbered earlier in this pass.
                if (!usedIds.ContainsKey(projectId))
                {
                    if (((int?)el.Attribute(IdAttribute)) == null)
                    {
                        // Add the missing id, whilst avoiding duplicates from other elements that
                        // already have them.

                        maxId++;
                        // With ids 3 and 7 already present, maxId is 7, so the first id-less
                        // source gets 8 and the next gets 9.
                        el.SetAttributeValue(IdAttribute, maxId);
                        usedIds.Add(projectId, maxId);
                    }
                }
            }

            // Fix up the selected sources attribute value in all user defined filter elements
            foreach (var el in doc.Descendants(userDefinedSourcesFilterName))
            {
                var oldSelectedValue = el.Attribute("SelectedSources")?.Value;
                if (!string.IsNullOrWhiteSpace(oldSelectedValue))
                {
                    var projectIds = oldSelectedValue.Split(',');
                    var newSelectedSources = new List<int>();
                    foreach (var projectId in projectIds)
                    {
                        int value;
                        // XmlConvert.ToGuid throws on an entry that is not a GUID; GUIDs with no
                        // mapped id are dropped, so "A,B" with only A mapped to 3 becomes "3".
                        var guid = XmlConvert.ToGuid(projectId);
                        if (usedIds.TryGetValue(guid, out value))
                        {
                            newSelectedSources.Add(value);
                        }
                    }

                    el.SetAttributeValue("SelectedSources", string.Join(",", newSelectedSources));
                }
            }
        }
    }
}
