using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static ZenteLor.Packaging.V8.ContentTableIndexPackagePart;

namespace ZenteLor.Store
{
 /// <summary>
 ///  A set of static methods used to simplify the use of the SET.NET Content Store
 /// </summary>
 public static class StoreUtil
 {

  private static readonly log4net.ILog Log = log4net.LogManager.GetLogger("ZenteLor.Store");

  /// <summary>
  /// Converts a Data Package Descriptor into a Store Table Definition for use within the 
  /// SET.NET Content Store
  /// </summary>
  /// <param name="package"></param>
  /// <returns></returns>
  public static StoreTableDefinition GetDataDefinition(this DataPackage package) {
   List<StoreColumnDefinition> columns = new List<StoreColumnDefinition>();
   foreach (TableIndexColumn col in package.Columns) {
    columns.Add(new StoreColumnDefinition(
             col.Name,
             col.Type ?? StoreDataType.Data,
             col.Id,
             false));
   }
   return new StoreTableDefinition(package.Id, package.SqlTableName, columns.ToArray(), package.IsTemporary);
  }

  /// <summary>
  /// Creates a DataTable with the columns described in a StoreTableDefinition
  /// </summary>
  /// <param name="definition"></param>
  /// <returns></returns>
  public static System.Data.DataTable CreateBlankDataTable(this StoreTableDefinition definition) {
   // A null definition yields a null table rather than an exception, so callers must check the
   // result.
   if (definition == null) return null;
   System.Data.DataTable table = new System.Data.DataTable(definition.TableName);
   definition.Columns.Execute(def => {
    // Each column type comes from GetDotNetType, so Data and Byte columns both hold byte[].
    table.Columns.Add(new System.Data.DataColumn(def.Name, GetDotNetType(def.Type)));
   });
   return table;
  }

  /// <summary>
  /// Converts a Data Package Descriptor into a Store Table Definition for use within the 
  /// SET.NET Content Store
  /// </summary>
  /// <param name="package"></param>
  /// <returns></returns>
  public static StoreTableDefinition GetMetadataDefinition(this DataPackage package) {
   // The metadata table shares one fixed layout; only the id and table name vary with the package.
   return ZenteLor.Store.StoreContentManager.MetadataContentTable.GetDefinition(
    package.Id, package.SqlMetadataTableName);
  }


  /// <summary>
  /// Safely adds a column to a SET.NET Content Store Data Table. If the column already exists then
  /// this method simply returns the column already found within the table.
  /// </summary>
  /// <param name="table"></param>
  /// <param name="definition"></param>
  /// <returns></returns>
  public static int SafeAddColumn(this System.Data.DataTable table, StoreColumnDefinition definition) {
   if (definition == null) throw new System.ArgumentNullException("definition");
   // The table argument is checked for null inside the called overload.
   return table.SafeAddColumn(definition.Name, definition.Type);

  }


  /// <summary>
  /// Safely adds a column to a SET.NET Content Store Data Table. If the column already exists then
  /// this method simply returns the column already found within the table.
  /// </summary>
  /// <param name="table"></param>
  /// <param name="col"></param>
  /// <param name="colType"></param>
  /// <returns></returns>
  public static int SafeAddColumn(this System.Data.DataTable table, string col, StoreDataType colType) {
   if (table == null) throw new System.ArgumentNullException("table");
   Type colDotNetType = GetDotNetType(colType);
   if (!table.Columns.Contains(col)) {
    table.Columns.Add(new System.Data.DataColumn(col, colDotNetType));
   } else {
    // Already have a column of that name, but we need to check if the datatype matches.
    if (table.Columns[col].DataType != colDotNetType) {
     // Removing and re-adding drops every value held in the old column and moves it to the last
     // position, so the returned index can differ from the one it had before.
     table.Columns.Remove(col);
     table.Columns.Add(new System.Data.DataColumn(col, colDotNetType));
    }
   }
   // Returns the position after any add or replace; when the name already existed with the same
   // .NET type the table is left untouched.
   return table.Columns.IndexOf(col);
  }


  /// <summary>
  /// Returns the name of a temporary column that can be used for internal calculations
  /// </summary>
  /// <param name="table"></param>
  /// <param name="type"></param>
  /// <returns></returns>
  public static string CreateTemporaryColumn(this System.Data.DataTable table, StoreDataType type) {
   string baseColName = "tempColumn";
   string currColName = baseColName;
   int count = 0;
   // Probes "tempColumn", then "tempColumn1", "tempColumn2" and so on until a name is free; with
   // two temp columns present the third is "tempColumn2".
   while (table.Columns.Contains(currColName)) {
    count++;
    currColName = baseColName + count.ToString();
   }
   // The name is known to be unused here, so this always adds a new column.
   table.SafeAddColumn(currColName, type);
   return currColName;
  }

  /// <summary>
  /// Retrieves the double value from a row at a specific column index.
  /// Returns null if value is not found.
  /// </summary>
  /// <param name="row"></param>
  /// <param name="columnIndex"></param>
  /// <returns></returns>
  public static double? GetDouble(this System.Data.DataRow row, int columnIndex) {
   // A DBNull cell gives null; a cell holding a non-double such as int throws an
   // InvalidCastException.
   return row.Field<double?>(columnIndex);
  }


  /// <summary>
  /// Returns true if the specified column is contained within the DataTable
  /// and is of the specified type.
  /// </summary>
  /// <param name="table"></param>
  /// <param name="col"></param>
  /// <param name="type"></param>
  /// <returns></returns>
  public static bool IsColumnExist(this System.Data.DataTable table, string col, StoreDataType type) {
   if (table == null) throw new ArgumentNullException("table");
   // A null name counts as absent instead of reaching Columns.Contains.
   if (col == null) return false;
   // The name must match and the .NET type must equal the mapped type exactly, so a Byte request
   // matches a byte[] column.
   return table.Columns.Contains(col) &&
    table.Columns[col].DataType == GetDotNetType(type);
  }


  /// <summary>
  /// Dictionaru that lists the matching StoreDataTypes from the string forms
  /// </summary>
  private static readonly Dictionary<string, StoreDataType> StrTypeMatch = new Dictionary<string, StoreDataType>(){
   {"int32", StoreDataType.Int32},
   {"storedatatype.int32", StoreDataType.Int32},
   {"int64", StoreDataType.Int64}, //Fix V8 support fot 64bit integers. will fit everything
   {"storedatatype.int64", StoreDataType.Int64},
   {"single", StoreDataType.Single},
   {"storedatatype.single", StoreDataType.Single},
   {"double", StoreDataType.Double},
   {"storedatatype.double", StoreDataType.Double},
   {"text", StoreDataType.Text},
   {"storedatatype.text", StoreDataType.Text},
   {"data", StoreDataType.Data},
   {"storedatatype.data", StoreDataType.Data},
   {"byte", StoreDataType.Byte},
   {"storedatatype.byte", StoreDataType.Byte},
   {"bool", StoreDataType.Bool},
   {"storedatatype.bool", StoreDataType.Bool},
   {"datetime", StoreDataType.DateTime},
   {"storedatatype.datetime", StoreDataType.DateTime}
  };

  /// <summary>
  /// Takes a string value and returns a matching StoreDataType or null.
  /// </summary>
  /// <param name="value"></param>
  /// <returns></returns>
  public static StoreDataType? GetStoreDataType(this string value) {
   StoreDataType type;
   if (value == null) return null;
   // Lookup is case-insensitive through ToLower, so "Double" and "StoreDataType.Double" both
   // resolve; any other spelling gives null rather than throwing.
   if (StrTypeMatch.TryGetValue(value.ToLower(), out type))
    return type;
   return null;
  }

  /// <summary>
  /// Converts a StoreDataType into a string representation that can be used in a database
  /// query.
  /// </summary>
  /// <param name="type"></param>
  /// <returns></returns>
  public static string ToDbString(this StoreDataType? type) {
   // A null type gives a null string instead of a text value.
   return (type != null ? type.Value.ToDbString() : null);
  }
  public static string ToDbString(this StoreDataType type) {
   // Produces text such as "StoreDataType.Double", which GetStoreDataType reads back after
   // lowering case.
   return "StoreDataType." + type.ToString();
  }


  /// <summary>
  /// Converts a store data type into a .NET type.
  /// </summary>
  /// <param name="sdt"></param>
  /// <returns></returns>
  public static Type GetDotNetType(this StoreDataType sdt) {
   switch (sdt) {
    case StoreDataType.Bool: return typeof(bool);
    case StoreDataType.Data:
    // Both Data and Byte map to byte[], so a Byte column built here converts back as Data, not
    // Byte.
    case StoreDataType.Byte: return typeof(byte[]);
    case StoreDataType.DateTime: return typeof(DateTime);
    case StoreDataType.Double: return typeof(double);
    case StoreDataType.Int32: return typeof(int);
    case StoreDataType.Int64: return typeof(long);
    case StoreDataType.Single: return typeof(float);
    case StoreDataType.Text: return typeof(string);
    // An unlisted value yields null, and DataColumn then has no explicit type to use.
    default: return null;
   }
  }
  /// <summary>
  /// Converts a .NET type into a store data type.
  /// </summary>
  /// <param name="t"></param>
  /// <returns></returns>
  public static StoreDataType GetStoreDataType(this Type t) {
   // A null type and any unrecognised type both fall back to Data, so this method never fails.
   if (t == null) return StoreDataType.Data;
   if (t == typeof(bool) || t == typeof(bool?)) return StoreDataType.Bool;
   // byte[] must be tested before byte so binary blobs stay Data.
   if (t == typeof(byte[])) return StoreDataType.Data;
   if (t == typeof(byte) || t == typeof(byte?)) return StoreDataType.Byte;
   if (t == typeof(DateTime) || t == typeof(DateTime?)) return StoreDataType.DateTime;
   if (t == typeof(double) || t == typeof(double?)) return StoreDataType.Double;
   if (t == typeof(int) || t == typeof(int?)) return StoreDataType.Int32;
   if (t == typeof(long) || t == typeof(long?)) return StoreDataType.Int64;
   if (t == typeof(float) || t == typeof(float?)) return StoreDataType.Single;
   if (t == typeof(string)) return StoreDataType.Text;
   return StoreDataType.Data;
  }
 }
}
