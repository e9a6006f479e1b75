/*
 * Serializes a project with parameters and deserializes one into an outcome; a document root
 * serializes itself to bytes.
 */
using System;
using System.Xml.XPath;

namespace ZenteLor.Packaging;
public interface IProjectSerializer
{	
	void Serialize(Project project, SerializationParameter parameter);

	IDeserializationOutcome Deserialize(Project project, DeserializationParameter parameter);
}

public interface IXmlDocumentRootElement
{
	Byte[] Serialize();
}
