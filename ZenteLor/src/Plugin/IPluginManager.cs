/*
 * Lists plugin metadata by type, finds one entry by query string, and reports debug text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace ZenteLor.Plugin;
public interface IPluginManager
{
	String DebugInfo();

	IEnumerable<PluginMetadata> All(Type type);

	PluginMetadata Find(String query);
}
