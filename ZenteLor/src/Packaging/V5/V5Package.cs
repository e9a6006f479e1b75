/*
 * Reads summaries from a legacy zip package. It opens the archive, deserializes the index entry
 * with RootV5PackagePart, and turns each project node into a V5PackageProjectSummary with its id,
 * creation time and a few named attributes. V5GetZipPartPath builds the in-archive path of a part
 * inside a project's folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;

namespace ZenteLor.Packaging.V5
{
	public static class V5Package
	{
		public const string ZIP_SEPARATOR = "/";
		public const string ZIP_FOLDER_FORMAT = "D8";
		public const string IndexPartPath = "index.xml";
		private static readonly XNamespace XmlNamespace = "http://schemas.vendor.example/package/v5/startup";

		public static IEnumerable<V5PackageProjectSummary> TryGetContentSummary(string path)
		{
			try
			{
				// FileShare.ReadWrite lets the summary be read while another handle has the file
				// open for writing.
				using (var file = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				{
					using (var zip = new ZipArchive(file, ZipArchiveMode.Read))
					{
						// Matches by entry name only, so the first index.xml in any folder is
						// used. If there is none, First throws and the method returns null.
						using (var indexStream = zip.Entries.First(e => e.Name == IndexPartPath).Open())
						{
							var resul = new List<V5PackageProjectSummary>();
							var library = RootV5PackagePart.Deserialize(indexStream);
							foreach (var projectNode in library.Projects)
							{
								var projectId = projectNode.ProjectKey;
								var created = projectNode.Created;
								string projectName = "";
								string projectLocation = "";
								string preparedFor = "";
								string preparedBy = "";
								string climateLocation = "";
								// Unknown attribute names are ignored and missing ones stay empty;
								// if a name repeats, the last value wins.
								foreach (var attribute in projectNode.Attributes)
								{
									switch (attribute.Name)
									{
										case "ProjectName":
											projectName = attribute.Value;
											break;
										case "ProjectLocation":
											projectLocation = attribute.Value;
											break;
										case "PreparedFor":
											preparedFor = attribute.Value;
											break;
										case "PreparedBy":
											preparedBy = attribute.Value;
											break;
										case "ClimateLocation":
											climateLocation = attribute.Value;
											break;
									}
								}
								// The list is filled eagerly, so the result is complete before the
								// archive is disposed.
								resul.Add(new V5PackageProjectSummary(projectId, created, projectName, projectLocation, preparedFor, preparedBy, climateLocation));
							}
							return resul;
						}
					}
				}
			}
			catch (Exception)
			{
				// Any failure, from opening the file to parsing the index, yields null rather than
				// an empty list.
				return null;
			}
		}

		/// <summary>
		/// The uid is zero-padded to eight digits, so 42 with "project.xml" gives
		/// "00000042/project.xml".
		/// </summary>
		public static string V5GetZipPartPath(int projectUid, string partName)
		{
			return (projectUid.ToString(ZIP_FOLDER_FORMAT) + ZIP_SEPARATOR + partName);
		}
	}

	public class V5PackageProjectSummary
	{
		public V5PackageProjectSummary(int projectId, DateTime created, string projectName, string projectLocation,
			string preparedFor, string preparedBy, string climateDataLocation)
		{
			Id = projectId;
			Created = created;
			ProjectName = projectName;
			ProjectLocation = projectLocation;
			PreparedBy = preparedBy;
			PreparedFor = preparedFor;
			ClimateDataLocation = climateDataLocation;
		}

		#region Properties

		public int Id { get; private set; }

		public DateTime Created { get; private set; }

		public string ProjectName { get; private set; }

		public string ProjectLocation { get; private set; }

		public string PreparedFor { get; private set; }

		public string PreparedBy { get; private set; }

		public string ClimateDataLocation { get; private set; }

		#endregion
	}
}
