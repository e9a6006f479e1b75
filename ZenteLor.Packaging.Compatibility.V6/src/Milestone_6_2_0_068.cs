/*
 * Moves the smart and user-defined file groups of the Sources document under its AllFileGroup
 * entry. The list under the FileSources.FileGroup property is scanned twice: first to find the
 * AllFileGroup, then to pull out the other groups and remove their list entries. The collected
 * groups are re-wrapped in fresh core XList and XEntry elements inside a new
 * AllFileGroup.subGroups child. Attributes on the list and its entries are stripped along the way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Xml.Linq;

using ZenteLor.UserReport;

namespace ZenteLor.Packaging.Compatibility
{
    [Export(typeof(IPackageProjectMilestone)), ExportMetadata("Version", "6.2.0.68")]
    public class Milestone_6_2_0_068 : IPackageProjectMilestone
    {
        #region Static fields
        static readonly XNamespace NS = "http://schemas.zentelor.net/dotret/v5/portfolio";
        static readonly XNamespace CORE_NS = "http://schemas.zentelor.net/dotret/v5/core";
        #endregion

        #region member functions
        public void ApplyChange(ProjectPackagePart projectPart, Report userReport)
        {
            PortfolioModelPackagePart portfolioModelPart; //open project input section model
            if (PortfolioModelPackagePart.TryOpen(projectPart, out portfolioModelPart))
            {
                // First throws when the portfolio part has no Sources element.
                ProjectModelPackagePart.Element element = portfolioModelPart.Document.Elements.First(e => e.Name == "Sources");
                XDocument doc = portfolioModelPart.GetElementDocument(element);

                XElement allFileGroup = null;
                List<XElement> fileGroups = new List<XElement>();
                //get all file group
                XElement sourceElement = doc.Root?.Element(NS + "FileSources.FileGroup")?.Element(CORE_NS + "XList");
                if (sourceElement != null)
                {
                    sourceElement.RemoveAttributes();
                    //search for the AllFileGroup that defines the FileGroup element to reuse
                    foreach (var sourceEntry in sourceElement.Elements(CORE_NS + "XEntry"))
                    {
                        // Only the first XEntry holding an AllFileGroup is used; any later ones
                        // stay in the list.
                        allFileGroup = sourceEntry.Element(NS + "AllFileGroup");
                        if (allFileGroup != null)
                        {
                            break;
                        }
                    }

                    //find all smart groups and save them, delete previous element
                    //no smart group found is not an error as long
                    //as an AllFileGroup element, even empty, has been found
                    foreach (var sourceEntry in sourceElement.Elements(CORE_NS + "XEntry").ToList())
                    {
                        // The entries are copied with ToList before the loop because entries are
                        // removed during iteration. An entry counts as a group when it holds a
                        // SmartFileGroup or, failing that, a UserDefinedSourcesFilter.
                        XElement fileGroupEntry = sourceEntry.Element(NS + "SmartFileGroup") ?? sourceEntry.Element(NS + "UserDefinedSourcesFilter");
                        if (fileGroupEntry != null && allFileGroup != null)
                        {
                            fileGroups.Add(fileGroupEntry);
                            sourceEntry.Remove();
                        }

                        sourceEntry.RemoveAttributes();
                    }
                }

                // Without an AllFileGroup the groups found are left in the flat list.
                if (allFileGroup != null)
                {
                    var newSourceElement = new XElement(CORE_NS + "XList");
                    foreach (var item in fileGroups)
                    {
                        var xEntry = new XElement(CORE_NS + "XEntry");
                        newSourceElement.Add(xEntry);

                        // The group element still has its detached XEntry as parent, so
                        // XContainer.Add places a copy of it here.
                        xEntry.Add(item);

                    }

                    // The name is the AllFileGroup's expanded name plus ".subGroups", so the new
                    // element stays in the same namespace.
                    XElement newFileGroup = new XElement((XName)(allFileGroup.Name + ".subGroups"));
                    allFileGroup.Add(newFileGroup);

                    newFileGroup.Add(newSourceElement);
                }
            }
        }
        #endregion
    }
}
