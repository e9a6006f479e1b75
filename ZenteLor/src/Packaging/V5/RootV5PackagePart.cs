/*
 * Maps the legacy library index XML to plain objects through XmlSerializer. The library root
 * carries a Version attribute, a template flag and a projects list; each project has identifying
 * attributes, timestamps, file names and named attributes. Deserialize is the only entry point and
 * returns the whole tree.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace ZenteLor.Packaging.V5
{
	public class RootV5PackagePart
	{
		#region Privates

		/// <summary>
		/// Built once and reused, since constructing an XmlSerializer for a type is costly.
		/// </summary>
		private static readonly XmlSerializer Serializer = new XmlSerializer(typeof (LibraryNode));

		#endregion

		public static LibraryNode Deserialize(Stream stream)
		{
			return (LibraryNode) Serializer.Deserialize(stream);
		}

		#region Nested type

		[XmlType("file")]
		public class FileNode
		{
			#region Properties

			[XmlAttribute("name")]
			public string Name { get; set; }

			#endregion
		}

		/// <summary>
		/// The XmlType names give the element names used for items inside the files, attributes and
		/// projects arrays.
		/// </summary>
		[XmlType("project")]
		public class ProjectNode
		{
			#region C'tors and support methods

			public ProjectNode()
			{
				Files = new List<FileNode>();
				Attributes = new List<AttributeNode>();
			}

			#endregion

			#region Properties

			[XmlAttribute("id")]
			public int ProjectKey { get; set; }

			[XmlAttribute("uid")]
			public string Uid { get; set; }

			/// <summary>
			/// Read as xs:dateTime text; a value in another format makes Deserialize throw.
			/// </summary>
			[XmlAttribute("created")]
			public DateTime Created { get; set; }

			[XmlAttribute("modified")]
			public DateTime Modified { get; set; }

			[XmlAttribute("opened")]
			public DateTime Opened { get; set; }

			[XmlArray("files")]
			public List<FileNode> Files { get; set; }

			[XmlArray("attributes")]
			public List<AttributeNode> Attributes { get; set; }

			[XmlAttribute("HelpTopic")]
			public string HelpTopic { get; set; }

			[XmlAttribute("template")]
			public bool IsTemplate { get; set; }

			[XmlAttribute("archetype")]
			public bool IsArchetype { get; set; }

			[XmlAttribute("version")]
			public string Version { get; set; }

			#endregion
		}

		[XmlRoot("library")]
		public class LibraryNode
		{
			#region C'tors and support methods

			public LibraryNode()
			{
				// Projects starts empty, so an index without a projects element still yields a
				// usable list.
				Projects = new List<ProjectNode>();
			}

			#endregion

			#region Properties

			[XmlArray("projects")]
			public List<ProjectNode> Projects { get; set; }

			[XmlAttribute("Version")]
			public string Version { get; set; }

			[XmlAttribute("template")]
			public bool Template { get; set; }

			#endregion
		}

		[XmlType("attribute")]
		public class AttributeNode
		{
			#region Properties

			[XmlAttribute("name")]
			public string Name { get; set; }

			[XmlAttribute("caption")]
			public string Caption { get; set; }

			[XmlAttribute("value")]
			public string Value { get; set; }

			[XmlAttribute("type")]
			public string Type { get; set; }

			[XmlAttribute("priority")]
			public int Priority { get; set; }

			#endregion
		}

		#endregion
	}
}
