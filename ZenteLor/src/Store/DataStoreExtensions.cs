using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.HashFunction;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using ZenteLor.Extensions;
using ZenteLor.WeakEvent;
using ZenteLor.Store;
using ZenteLor.Evaluation;
using log4net;

namespace ZenteLor.Store
{
    public static class DataStoreExtensions
    {
        #region private members

        private static readonly ILog Log = LogManager.GetLogger("ZenteLor.Store");

        #endregion

        #region public members

        /// <summary>
        /// Default value for the unique name of the data store.
        /// </summary>
        public static readonly string UndefinedName = "undefined";

        /// <summary>
        /// Maximum length allowed for a column name.
        /// </summary>
        public static readonly int ColumnNameMaxLength = 64;

        /// <summary>
        /// Maximum length allowed for a table name
        /// </summary>
        public static readonly int TableNameMaxLength = 64;

        /// <summary>
        /// Use to detect if a table name is suffixed with a numeric index
        /// </summary>
        public static readonly Regex IndexPrefix = new Regex(@"\d+$");

        /// <summary>
        /// Returns a name, based on the given (proposed) value, that matches none of the names of a string sequence.
        /// </summary>
        /// <param name="exclusions">A sequence of values to test.</param>
        /// <param name="proposed">Name used to match against the string sequence.</param>
        /// <param name="suffix">The text to append to the <paramref name="proposed"/> name.</param>
        /// <returns></returns>
        public static string GetUniqueDataStoreTableName(this IEnumerable<string> exclusions, string proposed, string suffix = null)
        {
            // Same rules as column names, with the table length limit.
            return exclusions.GetUniqueValidName(proposed, suffix, TableNameMaxLength);
        }

        /// <summary>
        /// Returns a name, based on the given (proposed) value, that matches none of the names of a string sequence.
        /// </summary>
        /// <param name="exclusions">A sequence of values to test.</param>
        /// <param name="proposed">Name used to match against the string sequence.</param>
        /// <param name="suffix">The text to append to the <paramref name="proposed"/> name.</param>
        /// <returns></returns>
        public static string GetUniqueDataStoreColumnName(this IEnumerable<string> exclusions, string proposed, string suffix = null)
        {
            return exclusions.GetUniqueValidName(proposed, suffix, ColumnNameMaxLength);
        }

        /// <summary>
        /// Returns a name, based on the given (proposed) value, that matches none of the names of a string sequence.
        /// </summary>
        /// <param name="exclusions">A sequence of values to test.</param>
        /// <param name="proposed">Name used to match against the string sequence.</param>
        /// <param name="suffix">The text to append to the <paramref name="proposed"/> name.</param>
        /// <param name="maxLength">Maximum length of the proposed and suffix string concatenated.</param>
        /// <returns></returns>
        /// <remarks>Use to increment an index that is appended to a proposed value if a match is found.</remarks>
        public static string GetUniqueValidName(this IEnumerable<string> exclusions, string proposed, string suffix, int maxLength)
        {
            // Compared case-insensitively: "Name" and "name" count as a collision.
            var uniqueName = GetValidName(proposed, suffix, maxLength);

            if (exclusions == null)
                return uniqueName;

            var excluded = exclusions.ToArray();
            if (!excluded.Any(s => string.Equals(s, uniqueName, StringComparison.InvariantCultureIgnoreCase)))
                return uniqueName;

            // A trailing number is kept and incremented, e.g. "Load2" taken tries "Load2",
            // "Load3"… rather than "Load21".
            var index = IndexPrefix.Match(proposed);

            int num;
            // A number too large for int fails to parse, so the digits stay in the name and
            // counting starts at 1.
            if (index.Success && int.TryParse(index.Value, out num))
            {
                // number seprating from the rest of the name
                proposed = proposed.Substring(0, index.Index);
            }
            else
            {
                // no number suffix detected, we start with the first one
                num = 1;
            }

            do
            {
                // The number goes before the suffix: "Load" with suffix "_kW" gives "Load1_kW".
                // Truncation could repeat a name, so the loop keeps counting until a free one is
                // found.
                uniqueName = GetValidName(proposed, num + suffix, maxLength);
                if (!excluded.Any(s => string.Equals(s, uniqueName, StringComparison.InvariantCultureIgnoreCase)))
                {
                    break;
                }
                ++num;
            } while (true);

            return uniqueName;
        }

        /// <summary>
        /// Determine if test string is a valid name for a data store column.
        /// </summary>
        /// <param name="value">The new data base name.</param>
        /// <returns></returns>
        public static bool IsValidDataStoreColumnName(string value)
        {
            // One-character names are never valid, since GetValidName prefixes them with an
            // underscore.
            if (string.IsNullOrWhiteSpace(value) || value.Length < 2)
                return false;
            // All columns should use this proposed string and the it can't be modified.          
            return string.Equals(value, GetValidDataStoreColumnName(value), StringComparison.InvariantCulture);
        }

        /// <summary>
        /// Returns a valid name for use as the primary id of a data store.
        /// </summary>
        /// <param name="value">The proposed prefix of the unique name to create.</param>
        public static string GetValidDataStoreColumnName(string proposed, string suffix = null)
        {
            return GetValidName(proposed, suffix, ColumnNameMaxLength);
        }

        /// <summary>
        /// Determine if test string is a valid name for a data store table.
        /// </summary>
        /// <param name="value">The new data base name.</param>
        /// <returns></returns>
        public static bool IsValidDataStoreTableName(string value)
        {
            // All tables should use this proposed string and the it can't be modified.          
            return string.Equals(value, GetValidDataStoreTableName(value), StringComparison.InvariantCulture);
        }

        /// <summary>
        /// Returns a valid name for use as the primary id of a data store.
        /// </summary>
        /// <param name="value">The proposed prefix of the unique name to create.</param>
        public static string GetValidDataStoreTableName(string proposed, string suffix = null)
        {
            return GetValidName(proposed, suffix, TableNameMaxLength);
        }

        /// <summary>
        /// Pipeline: keep ASCII letters, digits and underscores, fix a leading digit or reserved
        /// word, fit to maxLength, and fall back to "undefined".
        /// </summary>
        public static string GetValidName(string proposed, string suffix, int maxLength)
        {
            proposed = CleanStr(proposed);
            suffix = CleanStr(suffix);

            // If we don't have any characters left, return undefined.
            var textlength = proposed.Length + suffix.Length;
            if (textlength == 0)
                return UndefinedName;

            // If only 1 character remains and it isn't an under score, return it with an underscore.
            if (textlength == 1)
                return !proposed.Contains("_") && !suffix.Contains("_") ? "_" + proposed + suffix : UndefinedName;

            // Insert underscore if the first character is a number or the current word is in the SQL reserve words list
            var first = (proposed + suffix)[0];
            // A leading underscore is added. When the suffix alone fills maxLength, it goes on the
            // suffix, so the suffix is what gets cut later.
            if (first <= '9' && first >= '0' || SqlReserveWords.IsInArray(proposed + suffix))
            {
                // If if the suffix is longer than the allowed length, we can't pad the proposed index.
                if (suffix.Length >= maxLength)
                {
                    suffix = "_" + suffix;
                }
                else
                {
                    proposed = "_" + proposed;
                }
            }

            var name = proposed + suffix;

            // if the name is too big to be valid...
            if (name.Length > maxLength)
            {
                // shorten the name to the max valid length
                name = proposed.Substring(0, Math.Min(proposed.Length, Math.Max(0, maxLength - suffix.Length))) +
                        suffix.Substring(0, Math.Min(suffix.Length, maxLength));
            }

            // Final validation - if the name is valid, it is left intact, otherwise, just return a default name
            var onlyUnderscores = true;
            foreach (var t in name)
            {
                if (t == '_') continue;
                onlyUnderscores = false;
                break;
            }

            // A name made only of underscores carries no text, so the default is used.
            return onlyUnderscores ? UndefinedName : name;
        }

        private static string CleanStr(string value)
        {
            if (value == null)
            {
                return string.Empty;
            }

            // Accents are stripped before filtering, so "é" becomes "e" instead of being dropped.
            value = value.RemoveDiacritics();

            var builder = new StringBuilder();
            var stringChars = value.ToCharArray();
            foreach (var c in stringChars)
            {
                // Spaces and other separators become underscores; all other symbols are removed.
                if (char.IsSeparator(c))
                {
                    builder.Append("_");
                }
                else
                    if ((c <= 'z' && c >= 'a') ||
                         (c <= 'Z' && c >= 'A') ||
                         (c <= '9' && c >= '0') ||
                         c == '_')
                {
                    builder.Append(c);
                }
            }
            return builder.ToString();
        }

        public static DbParameter AddParameter(this DbCommand cmd, string name, object value = null, DbType? dbType = null)
        {
            // The DbType is set only when given, otherwise the provider infers it from the value.
            var parameter = cmd.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value;
            if (dbType != null)
            {
                parameter.DbType = dbType.Value;
            }

            cmd.Parameters.Add(parameter);
            return parameter;
        }

        public static void TryDeleteTable(this SqlDatabase store, StoreTableDefinition definition)
        {
            store.TryDeleteTable(definition.TableName);
        }

        public static void DeleteTable(this SqlDatabase store, StoreTableDefinition def)
        {
            store.DeleteTable(def.TableName);
        }

        public static StoreTableDefinition AddColumn(this SqlDatabase store, StoreTableDefinition table, StoreColumnDefinition column)
        {
            return store.AddColumn(table, new[] { column });
        }

        #endregion
    }
}
