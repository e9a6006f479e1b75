/*
 * Collapses single-project file groups into per-source project IDs in a portfolio model.
 * ApplyChange opens the portfolio part and reads the Sources document. It removes every file group
 * entry whose first child is a SingleProjectFileGroup, and records that entry's UId under the
 * integer SelectedFiles key it referenced. Each project source then receives a ProjectID: the
 * first UId recorded for its FileId, or a freshly generated GUID. Finally the Analytics document
 * is walked, and performance analyses pointing at a recorded UId are marked single-facility and
 * repointed to the first UId of their group. The grouping pass must run first, since both later
 * passes read the dictionary it fills.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.ComponentModel.Composition;
using System.Collections.Generic;
using ZenteLor.Packaging;
namespace ZenteLor.Packaging.Compatibility
{
    [Export(typeof(IPackageProjectMilestone))]
    [ExportMetadata("Version", "6.2.0.107")]
    sealed class Milestone_6_2_0_107 : IPackageProjectMilestone
    {
        private static readonly XNamespace PNs = "http://schemas.zentelor.net/dotret/v5/portfolio";
        private static readonly XNamespace CoreNs = "http://schemas.zentelor.net/dotret/v5/core";


        private static readonly XName FileGroup = PNs + "FileSources.FileGroup";
        private static readonly XName SourcesEleName = PNs + "FileSources.Sources";
        private static readonly XName SingleProjectFileGroupName = PNs + "SingleProjectFileGroup";
        private static readonly XName XListName = CoreNs + "XList";

        private static readonly XName PerformanceAnalysisName = PNs + "PerformanceAnalysis";
        public void ApplyChange(ProjectPackagePart projectPart, UserReport.Report userReport)
        {
            if(PortfolioModelPackagePart.TryOpen(projectPart, out var model))
            {
                // First throws when the model has no element named Sources; the null-conditional
                // chain below only tolerates a missing document, root, group or list.
                var sourcesElement = model.Document.Elements.First(e => e.Name == "Sources");
                var sourceDoc = model.GetElementDocument(sourcesElement);
                var fileGroup = sourceDoc?.Root?.Elements(FileGroup).FirstOrDefault();
                var groupList = fileGroup?.Element(XListName);

                var sourcesList = sourceDoc?.Root?.Elements(SourcesEleName).FirstOrDefault();
                var sourceList = sourcesList?.Element(XListName);

                //SourceFileGroup ID - link to FileGroup
                Dictionary<int, List<Guid>> conversion = new Dictionary<int, List<Guid>>();


                if (groupList != null)
                {
                    // ToArray takes a snapshot of the children, so calling file.Remove() inside
                    // the loop does not change the sequence being enumerated.
                    foreach (var file in groupList.Elements().ToArray())
                    {
                        var source = file.Elements().FirstOrDefault();
                        if (source?.Name == SingleProjectFileGroupName)
                        {
                            file.Remove();

                            // Several entries may share one SelectedFiles key, and UIds are
                            // appended in document order, so value[0] is the first one seen.
                            // Example: entries (UId A, SelectedFiles 3) then (UId B, SelectedFiles
                            // 3) give conversion[3] = [A, B].
                            Guid key = Guid.Parse(source.Attribute("UId").Value);
                            int fileKey = (int)source.Attribute("SelectedFiles");

                            //If there is no such element, add one
                            if (!conversion.TryGetValue(fileKey, out var value))
                            {
                                value = new List<Guid>();
                                conversion.Add(fileKey, value);
                            }
                            value.Add(key);
                        }
                    }
                }

                if (sourceList != null)
                {
                    foreach (var projSource in sourceList.Elements())
                    {
                        var source = projSource.Elements().FirstOrDefault();

                        if(source!=null)
                        {
                            int fileSrcKey = (int)source.Attribute("FileId");

                            //If there is no such element, use a new ID
                            if (!conversion.TryGetValue(fileSrcKey, out var value))
                            {
                                // This list stays local and is not added to conversion, so each
                                // unmatched source gets its own generated GUID.
                                value = new List<Guid>();
                                value.Add(Guid.NewGuid());
                            }

                            //Set up a value for ProjectID
                            source.SetAttributeValue("ProjectID", value[0].ToString("D"));
                        }
                    }
                }

                //Apply SourceFileGroup - everything stored as part of attributes
                var analysisElement = model.Document.Elements.First(e => e.Name == "Analytics");
                var analysisDoc = model.GetElementDocument(analysisElement);
                if (analysisDoc?.Root != null)
                {
                    foreach(var analysis in analysisDoc.Root.Descendants(PerformanceAnalysisName))
                    {
                        // Example with conversion[3] = [A, B]: an analysis pointing at B is marked
                        // IsSingleFacility and rewritten to A, while one pointing at A is only
                        // marked.
                        Guid fileGroupKey = (Guid)analysis.Attribute("SourceFileGroup");

                        foreach (var fileConv in conversion)
                        {
                            if(fileConv.Value.Contains(fileGroupKey))
                            {
                                analysis.SetAttributeValue("IsSingleFacility", true);

                                if (fileGroupKey != fileConv.Value[0])
                                    analysis.SetAttributeValue("SourceFileGroup", fileConv.Value[0]);
                            }
                        }
                    }
                }
            }
        }
    }
}
