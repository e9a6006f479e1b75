using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using Xunit;
using ZenteLor.IO;
using ZenteLor.Packaging.V5;
using ZenteLor.Packaging.V6;

namespace ZenteLor.Packaging.Tests
{
    public class FormatTests
    {
        [Fact]
        public void A_V6_package_is_opened_when_the_file_is_not_SQLite()
        {
            var path = Host.NewPath("v6.zentelor");
            using (var p = Host.NewProject(("Info", "<Info Name='Old tower'/>")))
            using (var v6 = V6Package.Open(path, FileOpenMode.Create))
            {
                // Builds the V6 layout by hand: a root part, a project that reuses p.Uid, and its
                // first revision part.
                var root = RootPackagePart.CreateNew(v6);
                var (_, part) = root.CreateNewRevision(root.CreateNewProject(p.Uid));
                part.Document.AppVersion = TestSerializer.CurrentVersion;
                ((IPackageSerializable)p.Model).Serialize(part, path);
                // The revision part and then the root are flushed before the package, so their
                // changes reach the package before it is written.
                part.Flush();
                root.Flush();
                v6.Flush();
            }

            // OpenPackage picks the package class from the file itself, and this file must come
            // back as a V6Package.
            using (var package = PackageUtil.OpenPackage(path))
                Assert.IsType<V6Package>(package);

            using (var q = new Project())
            {
                var loaded = q.LoadFile((DeserializationParameter)path);
                Assert.True(loaded.IsSuccess, loaded.Error?.ToString());
                Assert.Equal("Old tower", (string)((TestModel)q.Model).Documents["Info"].Root.Attribute("Name"));
            }
        }

        [Fact]
        public void A_V5_file_gives_its_project_summaries_and_other_files_none()
        {
            var path = Host.NewPath("v5.ret");
            // A V5 file here is a zip with only index.xml. The writer is disposed before the
            // archive, so the entry is complete when the zip closes.
            using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
            using (var writer = new StreamWriter(zip.CreateEntry("index.xml").Open()))
                writer.Write("<library Version='5.0'><projects><project id='7' created='2010-05-01T10:00:00'><attributes>"
                    + "<attribute name='ProjectName' value='Tower'/><attribute name='PreparedBy' value='Ann'/>"
                    + "<attribute name='ClimateLocation' value='Montreal'/></attributes></project></projects></library>");

            var summary = V5Package.TryGetContentSummary(path).Single();
            // With no PreparedFor attribute, the summary holds an empty string, not null.
            Assert.Equal((7, "Tower", "Ann", "Montreal", ""), (summary.Id, summary.ProjectName, summary.PreparedBy, summary.ClimateDataLocation, summary.PreparedFor));
            Assert.Equal(new DateTime(2010, 5, 1, 10, 0, 0), summary.Created);

            var notV5 = Host.NewPath("text.ret");
            File.WriteAllText(notV5, "not a zip");
            // A file that is not a zip yields null rather than an exception.
            Assert.Null(V5Package.TryGetContentSummary(notV5));
        }

        [Fact]
        public void Loading_a_file_of_an_old_version_runs_the_later_milestones_of_each_part()
        {
            XNamespace startup = "http://schemas.zentelor.net/dotret/v5/startup";
            XNamespace core = "http://schemas.zentelor.net/dotret/v5/core";
            var path = Host.NewPath("old.zentelor");
            // In an interpolated string each doubled brace gives one brace, so '{{{{Office}}}}' is
            // written as {{Office}}.
            using (var p = Host.NewProject(
                ("Info", $"<Info xmlns='{startup}' FType='3' Type='{{{{Office}}}}'/>"),
                ("Cost", $"<Cost xmlns:c='{core}'><c:Dic><c:XEntry><Line Id='TraComm' Label='Training'/></c:XEntry></c:Dic></Cost>")))
            {
                ((TestModel)p.Model).Relations.Add(new ProjectModelPackagePart.Relation { Source = "Info", Destination = "PerformanceHub",
                    Bindings = { new ProjectModelPackagePart.Binding { SourcePath = "Info.PISummary", DestinationPath = "PerformanceHub.Info" } } });
                // WriteAsVersion is static and marks the saved file as 6.2.1.9. It is cleared in
                // finally so later saves use the current version again.
                TestSerializer.WriteAsVersion = "6.2.1.9";
                try
                {
                    Assert.True(p.Save(path).IsSuccess);
                }
                finally
                {
                    TestSerializer.WriteAsVersion = null;
                }
            }

            using (var q = new Project())
            {
                var loaded = q.LoadFile((DeserializationParameter)path);
                Assert.True(loaded.IsSuccess, loaded.Error?.ToString());
                // PackageContentVersion reports the version stamped at save time, not the version
                // of the running code.
                Assert.Equal(new Version(6, 2, 1, 9), loaded.PackageContentVersion);
                var model = (TestModel)q.Model;

                // 009 (6.2.1.35): the facility type goes into a dictionary of types.
                var entry = model.Documents["Info"].Root.Element(startup + "pi.Types").Descendants(core + "DicEntry").Single();
                Assert.Equal(("3", "{{Office}}"), ((string)entry.Attribute("key"), (string)entry.Attribute("value")));
                // 010 (8.0.0.6): the Info to PerformanceHub binding is retargeted.
                Assert.Equal("PerformanceHub.ProjectInfo", model.Relations.First(r => r.Source == "Info" && r.Destination == "PerformanceHub").Bindings[0].DestinationPath);
                // 002 (9.0.3.387): an electrical infrastructure line follows the training line, in
                // an XEntry of the core namespace like its own.
                var lines = model.Documents["Cost"].Descendants(core + "XEntry").Select(x => (string)x.Elements().First().Attribute("Id"));
                Assert.Equal(new[] { "TraComm", "ElectricalInfrastructure" }, lines);
            }

            // All 45 milestones of 002, 009 and 010 have a version that parses (9.3.1.26 included).
            Assert.Equal(45, Compatibility.Milestones.GetMilestonesAfter(new Version()).Count);
        }

        [Fact]
        public void The_general_fiscal_year_start_goes_to_every_analysis_on_a_fiscal_year_and_stays()
        {
            XNamespace portfolio = "http://schemas.zentelor.net/dotret/v5/portfolio";
            // Everything below runs inside one transaction that is rolled back, so the store is
            // left unchanged.
            var store = TestSerializer.CreateStore();
            var part = store.PackagePart;
            var tx = store.Db.BeginTransaction();
            try
            {
                var model = PortfolioModelPackagePart.CreateNew(part);
                // The analysis has a fiscal-year type but empty settings, and it is added twice so
                // both copies must be filled.
                var analysis = "<PerformanceAnalysis SelectedFiscalYearType='1'><AnalysisGeneralSettings/></PerformanceAnalysis>";
                model.AddElement("Analytics", System.Text.Encoding.UTF8.GetBytes($"<PortfolioAnalytics xmlns='{portfolio}'>" +
                    "<PortfolioAnalytics.PerformanceGeneralSettings><AnalysisGeneralSettings FiscalYearFirstDay='5' FiscalYearFirstMonth='4'/>" +
                    $"</PortfolioAnalytics.PerformanceGeneralSettings>{analysis}{analysis}</PortfolioAnalytics>"));

                Compatibility.Milestones.GetMilestonesAfter(new Version()).Single(m => m.Version == new Version(6, 2, 1, 9)).Plugin.ApplyChange(part, new UserReport.Report());

                var settings = model.GetElementDocument(model.Document.Elements.Single()).Descendants(portfolio + "AnalysisGeneralSettings");
                // The general settings and both analyses must give 5/4. The ?. turns a missing
                // attribute into an empty string, so a missing value shows as a mismatch instead
                // of an exception.
                Assert.Equal(new[] { "5/4", "5/4", "5/4" }, settings.Select(e => $"{e.Attribute("FiscalYearFirstDay")?.Value}/{e.Attribute("FiscalYearFirstMonth")?.Value}"));
            }
            finally
            {
                // Rolled back before Close, so the store is closed with no open transaction.
                tx.Rollback();
                store.Close();
            }
        }
    }
}
