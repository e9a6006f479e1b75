/*
 * Shared state for writing a model to XML: delegates that save tables, store resources and return
 * a Guid, and add supplements, plus recording references by key and creating node writers.
 */
using ZenteLor.Collections;
using ZenteLor.Globalization;
using ZenteLor.IO;
using ZenteLor.Packaging;
using System;
using System.Data;
using System.Xml.Linq;

namespace ZenteLor.Model;

public delegate Guid WriteResourceDelegate(MediaContent content);
public delegate void WriteDataTableDelegate(DataTable table);

public interface ISerializationContext
{
	WriteDataTableDelegate SaveTable { get; }

	WriteResourceDelegate SaveResource { get; }

	AddSupplementDelegate AddSupplement { get; }

	void AddReference(ISerializationContextNode node, String propertyName, Object key);

	ISerializationContextNode CreateWriter(Object value, XElement element);
}
