/*
 * Reads and writes the legacy project XML by hand through IXmlSerializable: a Project element with
 * version, name and root attributes, an optional components list and an optional entries list.
 * ProjectElement walks the reader into each list and hands each child node to ComponentElement or
 * EntryElement. It then resolves the root component by uid once all components are loaded. Entry
 * values are plain strings, and XML entity references in them are decoded on read by RevertEscape.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using ZenteLor.IO;
using SmartAssembly.Attributes;

namespace ZenteLor.Packaging.V5
{
	/// <summary>
	/// Part between Start ZenteLor and Project.version > 5.01
	/// </summary>
	public class ProjectV5PackagePart
	{
		public static readonly XmlSerializer Serializer = new XmlSerializer(typeof (ProjectElement));

		#region Nested types

		[Serializable]
		[XmlRoot(ElementName = "Project")]
		public class ProjectElement : IXmlSerializable
		{
			#region Properties

			public string Version { get; set; }
			public string Name { get; set; }
			public List<ComponentElement> Components { get; set; }
			public List<EntryElement> Entries { get; set; }
			public ComponentElement Root { get; set; }

			#endregion

			#region C'tors and support methods

			public ProjectElement()
			{
				Components = new List<ComponentElement>();
				Entries = new List<EntryElement>();
			}

			#endregion

			public XmlSchema GetSchema()
			{
				return null;
			}

			public void ReadXml(XmlReader reader)
			{
				Version = reader.GetAttribute("version");
				Name = reader.GetAttribute("name");
				var rootStr = reader.GetAttribute("root");
				long rootUid;
				// A missing or non-numeric root attribute leaves rootUid at 0.
				long.TryParse(rootStr, out rootUid);
				// A self-closing Project element has no children to read.
				if (!reader.IsEmptyElement)
				{
					reader.Read();
					reader.MoveToContent();
					if (reader.NodeType == XmlNodeType.Element && reader.Name == "components")
						ReadComponents(reader);
					// Entries may follow components directly or appear as a later sibling, and
					// they are still read when components is absent.
					if ((reader.NodeType == XmlNodeType.Element && reader.Name == "entries") || reader.ReadToNextSibling("entries"))
						ReadEnties(reader);
				}

				reader.ReadInnerXml();
				// Resolved only after all components are read; if no component carries the root
				// uid, Root stays null.
				Root = Components.FirstOrDefault(component => component.Uid == rootUid);
			}

			private void ReadComponents(XmlReader reader)
			{
				Components.Clear();
				var first = true;

				// ReadToDescendant moves to the first component. After that, each component's
				// ReadXml moves the reader past its element, and the loop checks the new node by
				// type and name.
				if (!reader.IsEmptyElement)
					while (first ? reader.ReadToDescendant("component") : (reader.NodeType == XmlNodeType.Element && reader.Name == "component"))
					{
						first = false;
						var component = new ComponentElement();
						Components.Add(component);
						component.ReadXml(reader);
					}

				reader.ReadInnerXml();
			}

			public void ReadEnties(XmlReader reader)
			{
				Entries.Clear();
				var first = true;

				if (!reader.IsEmptyElement)
					while (first ? reader.ReadToDescendant("entry") : (reader.NodeType == XmlNodeType.Element && reader.Name == "entry"))
					{
						first = false;
						var entry = new EntryElement();
						Entries.Add(entry);
						entry.ReadXml(reader);
					}

				reader.ReadInnerXml();
			}

			public void WriteXml(XmlWriter writer)
			{
				// Only version and root are written as attributes. Empty lists are omitted, which
				// ReadXml accepts because both sections are optional.
				writer.WriteAttributeString("version", Version);
				if (Root != null)
					writer.WriteAttributeString("root", Root.Uid.ToString("D"));
				if (Components.Count > 0)
				{
					writer.WriteStartElement("components");
					foreach (var component in Components)
						component.WriteXml(writer);
					writer.WriteEndElement();
				}
				if (Entries.Count > 0)
				{
					writer.WriteStartElement("entries");
					foreach (var entry in Entries)
						entry.WriteXml(writer);
					writer.WriteEndElement();
				}
			}
		}

		[Serializable]
		public class ComponentElement : List<EntryElement>, IXmlSerializable
		{
			public string ComponentType { get; set; }
			public string Name { get; set; }
			public long Parent { get; set; }
			public long Uid { get; set; }

			public XmlSchema GetSchema()
			{
				return null;
			}

			[DoNotObfuscate]
			[DoNotPrune]
			public void ReadXml(XmlReader reader)
			{
				Name = reader.GetAttribute("name");
				long uid;
				var uidStr = reader.GetAttribute("uid");
				// The uid is required: a missing or non-numeric value aborts the read with an
				// exception. The parent, by contrast, is optional and stays 0.
				if (!long.TryParse(uidStr, out uid))
				{
					throw (new Exception("Component node doesn't have uid."));
				}
				Uid = uid;

				long parent;
				var parentStr = reader.GetAttribute("parent");
				if (long.TryParse(parentStr, out parent))
					Parent = parent;

				ComponentType = reader.GetAttribute("type");

				reader.ReadInnerXml();
			}

			public void WriteXml(XmlWriter writer)
			{
				writer.WriteStartElement("component");
				// The name is omitted when null or empty and the type when null; uid and parent
				// are always written.
				if (!string.IsNullOrEmpty(Name))
					writer.WriteAttributeString("name", Name);
				if (ComponentType != null)
					writer.WriteAttributeString("type", ComponentType);
				writer.WriteAttributeString("uid", Uid.ToString("D"));
				writer.WriteAttributeString("parent", Parent.ToString("D"));
				writer.WriteEndElement();
			}
		}

		[Serializable]
		public class EntryElement : IXmlSerializable
		{
			public string Name { get; set; }
			public string TypeStr { get; set; }
			public bool IsReadOnly { get; set; }
			public object Value { get; set; }
			public long Owner { get; set; }

			public XmlSchema GetSchema()
			{
				return null;
			}

			public void ReadXml(XmlReader reader)
			{
				Name = reader.GetAttribute("name");
				TypeStr = reader.GetAttribute("type");
				bool isReadOnly;
				// bool.TryParse accepts "true" in any letter case; anything else leaves IsReadOnly
				// false. Likewise an unparsable owner becomes 0.
				bool.TryParse(reader.GetAttribute("readonly"), out isReadOnly);
				IsReadOnly = isReadOnly;
				long owner;
				long.TryParse(reader.GetAttribute("owner"), out owner);
				Owner = owner;

				// ReadInnerXml returns the raw text with its entity references kept, so "a&lt;b"
				// is decoded back to "a<b".
				Value = RevertEscape(reader.ReadInnerXml());
			}

			public void WriteXml(XmlWriter writer)
			{
				writer.WriteStartElement("entry");

				writer.WriteAttributeString("name", Name);

				// The owner is written only when positive, matching the 0 that ReadXml assigns
				// when the attribute is absent.
				if (Owner > 0)
					writer.WriteAttributeString("owner", Owner.ToString("D"));
				if (TypeStr != null)
					writer.WriteAttributeString("type", TypeStr);
				if (IsReadOnly)
					writer.WriteAttributeString("readonly", true.ToString());
				if (Value != null)
				{
					var str = Value as string;
					// WriteString escapes markup characters itself, and RevertEscape on read
					// restores the original string. Any non-string Value throws instead.
					if (str != null) writer.WriteString(str);
					else
					{
						throw (new NotSupportedException("Sub object writing not support yet."));
					}
				}

				writer.WriteEndElement();
			}

			/// <summary>
			/// Escape special characters so that they can be store in xml.
			/// </summary>
			/// <param name="str"></param>
			/// <returns></returns>
			public static string Escape(string str)
			{
				// SecurityElement.Escape replaces &, <, >, " and ' with entity references, the
				// same five that RevertEscape decodes.
				return System.Security.SecurityElement.Escape(str);
			}

			/// <summary>
			/// Revert the escape of special character. Used when reading xml.
			/// </summary>
			/// <param name="str"></param>
			/// <returns></returns>
			public static string RevertEscape(string str)
			{
				if (str == null)
					return null;
				str = str.Replace("&lt;", "<");
				str = str.Replace("&gt;", ">");
				str = str.Replace("&quot;", "\"");
				str = str.Replace("&apos;", "\'");
				// &amp; is decoded last so a sequence like "&amp;lt;" becomes "&lt;" rather than
				// "<".
				str = str.Replace("&amp;", "&");
				return str;
			}
		}

		#endregion
	}
}
