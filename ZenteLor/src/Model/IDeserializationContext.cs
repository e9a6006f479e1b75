/*
 * Shared state for reading a model from XML: delegates that load resources by Guid and data tables
 * by dataset and table name, the content version, and registration of references.
 */
using ZenteLor.Globalization;
using ZenteLor.IO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Linq;

namespace ZenteLor.Model;

public delegate MediaContent ReadResourceDelegate(Guid resourceId);
public delegate DataTable ReadDataTableDelegate(String dataset, String table);

public interface IDeserializationContext
{
	ReadResourceDelegate ReadResource { get; }

	ReadDataTableDelegate ReadDataTable { get; }

	Object Deserialize(IMediator mediator, XElement element, Type expectedType);

	System.Version ContentVersion { get; }

	/// <summary>
	/// References are given as integer ids, paired with the property and element that will hold
	/// them; the collection form takes several ids at once.
	/// </summary>
	void AddReference(PropertyAccessor property, IModelElement destination, Int32 id);

	void AddCollectionReference(PropertyAccessor property, IModelElement destination, IEnumerable<Int32> id);
}
