/*
 * Reflection helpers that read, copy, reset and compare the public properties of entity objects,
 * build DataTables from types and lists, and turn loosely typed values into numbers, dates, GUIDs
 * and booleans under the current culture. The class holds no state, so every method works only on
 * its arguments, the current thread culture and, for the update diagnostics, the database. The
 * update diagnostics run in a fixed order: a public ResolveUpdateProblem overload checks its
 * inputs, GetDtForUpdateProblem builds a keyed SELECT and runs it through one of the two
 * ExecuteReader overloads, and ResultForUpdateProblem writes the report. Many methods share
 * IsNullable, GetCoreType and GetPropertyValues, so a change to any of them changes how
 * nullability, column types and property order are handled everywhere.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace Torbetix.Connection
{
    public static class DataHelper
    {
        /// <summary>
        /// String ifadeyi Currency Numara Formatına Göre Decimale çevirir. Binlik ayracı Nokta ,"567,89" ifadesini "567.89" ifadesine çevirir
        /// </summary>
        public static decimal stringToDecimal(string incomingValue)
        {
            // A null input throws inside the Replace calls and is caught here, so null, like any
            // unparsable text, yields 0.
            try
            {
                decimal tutar = 0;
                // Dots are dropped first and commas then become dots, so "1.234,56" becomes
                // "1234.56" and parses as 1234.56, while a dot-decimal input such as "1,234.56"
                // becomes "1.23456" and parses as 1.23456; a failed TryParse leaves tutar at 0.
                decimal.TryParse(incomingValue.Replace(".", "").Replace(",", "."), NumberStyles.Currency, CultureInfo.InvariantCulture, out tutar);
                return tutar;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Builds an empty DataTable with one column per public property of the given type,
        /// skipping any property named ColumnDataMap; no rows are added.
        /// </summary>
        public static DataTable CreateDt(Type className)
        {
            // Type.ToString gives the namespace-qualified name, whereas ToDataTable names its
            // table with the short type name.
            DataTable dt = new DataTable(className.ToString());
            Type t = className;
            PropertyInfo[] pi = t.GetProperties();
            foreach (var item in pi)
            {
                if (item.Name != "ColumnDataMap")
                {
                    DataColumn column = new DataColumn()
                    {
                        DataType = item.PropertyType.IsGenericType ? Nullable.GetUnderlyingType(item.PropertyType) ?? item.PropertyType : item.PropertyType,
                        ColumnName = item.Name,
                        AutoIncrement = false,
                        ReadOnly = false,
                        Unique = false
                    };
                    dt.Columns.Add(column);
                }
            }
            return dt;
        }

        /// <summary>
        /// Builds a table whose columns follow the public instance properties of T in reflection
        /// order and adds one row per list item with the values in that same order; an empty list
        /// gives a table with columns and no rows.
        /// </summary>
        public static DataTable ToDataTable<T>(IEnumerable<T> list)
        {
            DataTable dt = new DataTable(typeof(T).Name);

            PropertyInfo[] pi = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public);

            foreach (PropertyInfo info in pi)
            {
                // A DataColumn cannot have a Nullable<> type, so int? becomes an Int32 column
                // here.
                Type ColumnType = GetCoreType(info.PropertyType);
                dt.Columns.Add(info.Name, ColumnType);
            }

            foreach (T t in list)
            {
                // o[i] must line up with the i-th column added above, which holds because both
                // loops walk the same pi array.
                object[] o = new object[pi.Length];
                for (int i = 0; i < pi.Length; i++)
                {
                    o[i] = pi[i].GetValue(t, null);
                }
                dt.Rows.Add(o);
            }

            return dt;
        }

        public static object[] ToObjectArray<T>(T item)
        {
            // Properties come from the runtime type of item, not from T, so a derived object
            // yields its extra properties as well.
            PropertyInfo[] props = item.GetType().GetProperties(BindingFlags.Instance |
                                                    BindingFlags.Public);
            return GetPropertyValues(item, props);
        }

        private static object[] GetPropertyValues<T>(T item, PropertyInfo[] props)
        {
            object[] values = new object[props.Length];
            for (int i = 0; i < props.Length; i++)
            {
                values[i] = props[i].GetValue(item, null);
            }
            return values;
        }

        /// <summary>
        /// Fills a new T from a positional array: values[i] goes to the i-th public property of T
        /// in reflection order, so the array must be as long as that property list and in the same
        /// order as ToObjectArray on a T produces.
        /// </summary>
        public static T ObjectArrayToItem<T>(object[] values) where T : new()
        {
            PropertyInfo[] props = typeof(T).GetProperties(BindingFlags.Instance |
                                                BindingFlags.Public);
            T item = new T();
            for (int i = 0; i < props.Length; i++)
            {
                // Read-only properties are skipped, but their slot in values is still used up, so
                // the indexes stay aligned.
                if (props[i].CanWrite) props[i].SetValue(item, values[i], null);
            }
            return item;
        }

        /// <summary>
        /// Maps Nullable&lt;X&gt; to X and returns every other type, including reference types and
        /// null, unchanged; for example int? gives Int32, string gives String and int gives Int32.
        /// </summary>
        public static Type GetCoreType(Type t)
        {
            if (t != null && IsNullable(t))
            {
                if (!t.IsValueType)
                {
                    return t;
                }
                else
                {
                    return Nullable.GetUnderlyingType(t);
                }
            }
            else
            {
                return t;
            }
        }

        private static bool IsNullable(Type t)
        {
            // Reference types, string included, count as nullable here, as does any Nullable<>;
            // plain value types do not.
            return !t.IsValueType || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Nullable<>));
        }

        public static IEnumerable<T> GetListFromArray<T>(T[] objectList)
        {
            // Copies the array into a new List, so later changes to the array are not seen through
            // the result.
            return objectList.ToList();
        }

        public static object GetEntityValueFromStringFieldName<T>(T entity, string fieldName)
        {
            if (entity == null) return null;
            PropertyInfo[] pi = entity.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
            // The name match is exact and case-sensitive; an unknown name returns null, the same
            // result as a property whose value is null.
            return pi.Where(prop => prop.Name == fieldName).Select(prop => prop.GetValue(entity)).FirstOrDefault();
        }

        /// <summary>
        /// Clears selected properties: with notIn false only the named properties are reset, and
        /// with notIn true every property except the named ones is reset.
        /// </summary>
        public static void ResetEntity<T>(T entity, string[] propertyNames, bool notIn)
        {
            PropertyInfo[] pi = entity.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
            // For example names {"Id"} with notIn true resets everything but Id, and with notIn
            // false resets only Id.
            List<PropertyInfo> list = pi.Where(t => notIn ? !propertyNames.Contains(t.Name) : propertyNames.Contains(t.Name)).ToList();
            PropertyInfo propertyInfo;
            // Nullable and reference-type properties, strings included, are set to null in this
            // first pass.
            foreach (var item in list.Where(t => IsNullable(t.PropertyType)))
            {
                propertyInfo = item;
                if (propertyInfo.CanWrite)
                {
                    propertyInfo.SetValue(entity, null);
                }
            }
            foreach (var item in list.Where(t => !IsNullable(t.PropertyType)))
            {
                propertyInfo = item;
                if (propertyInfo.CanWrite)
                {
                    // Value types are matched by their short type name; DateTime is set to the
                    // current time rather than a fixed minimum, and any other value type, such as
                    // an enum or Double, keeps its current value.
                    switch (propertyInfo.PropertyType.Name)
                    {
                        case "Decimal": propertyInfo.SetValue(entity, new decimal(0)); break;
                        case "Int32": propertyInfo.SetValue(entity, 0); break;
                        case "Int64": propertyInfo.SetValue(entity, 0L); break;
                        case "Single": propertyInfo.SetValue(entity, 0f); break;
                        case "String": propertyInfo.SetValue(entity, ""); break;
                        case "DateTime": propertyInfo.SetValue(entity, DateTime.Now); break;
                        case "Guid": propertyInfo.SetValue(entity, Guid.Empty); break;
                        case "Boolean": propertyInfo.SetValue(entity, false); break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Same reset rules as the overload above, applied to every writable public property.
        /// </summary>
        public static void ResetEntity<T>(T entity)
        {
            PropertyInfo[] pi = entity.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
            List<PropertyInfo> list = pi.Where(t => t.CanWrite).ToList();
            PropertyInfo propertyInfo;
            foreach (var item in list.Where(t => IsNullable(t.PropertyType)))
            {
                propertyInfo = item;
                if (propertyInfo.CanWrite)
                {
                    propertyInfo.SetValue(entity, null);
                }
            }
            foreach (var item in list.Where(t => !IsNullable(t.PropertyType)))
            {
                propertyInfo = item;
                if (propertyInfo.CanWrite)
                {
                    switch (propertyInfo.PropertyType.Name)
                    {
                        case "Decimal": propertyInfo.SetValue(entity, new decimal(0)); break;
                        case "Int32": propertyInfo.SetValue(entity, 0); break;
                        case "Int64": propertyInfo.SetValue(entity, 0L); break;
                        case "Single": propertyInfo.SetValue(entity, 0f); break;
                        case "String": propertyInfo.SetValue(entity, ""); break;
                        case "DateTime": propertyInfo.SetValue(entity, DateTime.Now); break;
                        case "Guid": propertyInfo.SetValue(entity, Guid.Empty); break;
                        case "Boolean": propertyInfo.SetValue(entity, false); break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Compares two objects property by property and, if anything differs, shows all
        /// differences together in one message box; nothing is shown when they match.
        /// </summary>
        public static void FindDifferentProperty<T>(T orginalItem, T item)
        {
            // Only properties that can be both read and written are compared, and the list comes
            // from the runtime type of orginalItem, so both objects must have that same runtime
            // type for GetValue to work on item.
            PropertyInfo[] pi = orginalItem.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(t => t.CanRead && t.CanWrite).ToArray();

            object[] origObject = GetPropertyValues(orginalItem, pi);
            object[] entityObject = GetPropertyValues(item, pi);

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < origObject.Length; i++)
            {
                // Both null counts as equal and is skipped; exactly one null is reported directly
                // with "Null" on the missing side.
                if (origObject[i] != null && entityObject[i] != null)
                {
                    if (!origObject[i].Equals(entityObject[i]))
                    {
                        // Values that differ by Equals are examined one level deeper; for example
                        // Price 5 against 7 recurses into two decimals, which have no writable
                        // properties, so the leaf branch reports "Price - OrginalValue: 5 - Value:
                        // 7".
                        FindDifferentProperty(origObject[i], entityObject[i], sb, pi[i].Name);
                    }
                }
                else if (origObject[i] != null || entityObject[i] != null)
                {
                    sb.AppendLine(pi[i].Name + string.Format(" - OrginalValue: {0} - Value: {1}", origObject[i] ?? "Null", entityObject[i] ?? "Null"));
                }
            }
            if (sb.Length > 0)
            {
                MessageBox.Show(sb.ToString());
            }
        }

        /// <summary>
        /// Recursive step: compares the writable properties of two nested values and appends lines
        /// to sb; a value with no read-write properties is treated as a leaf and reported under
        /// propName.
        /// </summary>
        private static void FindDifferentProperty<T>(T orginalItem, T item, StringBuilder sb, string propName)
        {
            PropertyInfo[] pi = orginalItem.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(t => t.CanRead && t.CanWrite).ToArray();

            object[] origObject = GetPropertyValues(orginalItem, pi);
            object[] entityObject = GetPropertyValues(item, pi);

            // Types such as decimal, string and DateTime expose no read-write properties, so they
            // always end in the leaf branch below.
            if (origObject.Length > 0)
            {
                for (int i = 0; i < origObject.Length; i++)
                {
                    if (origObject[i] != null && entityObject[i] != null)
                    {
                        if (!origObject[i].Equals(entityObject[i]))
                        {
                            FindDifferentProperty(origObject[i], entityObject[i], sb, pi[i].Name);
                        }
                    }
                    else if (origObject[i] != null || entityObject[i] != null)
                    {
                        sb.AppendLine(pi[i].Name + string.Format(" - OrginalValue: {0} - Value: {1}", origObject[i] ?? "Null", entityObject[i] ?? "Null"));
                    }
                }
            }
            else
            {
                sb.AppendLine(propName + string.Format(" - OrginalValue: {0} - Value: {1}", orginalItem, item));
            }
        }

        public static void ResolveUpdateProblem<T>(T dbEntityItem, SqlParameter[] sqlParameters)
        {
            PropertyInfo[] pi = dbEntityItem.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(t => t.CanRead && t.CanWrite).ToArray();
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < sqlParameters.Length; i++)
            {
                string parameterName = sqlParameters[i].ParameterName.Replace("@Original_", "");
                var propInfo = pi.Where(t => t.Name == parameterName).FirstOrDefault();
                // A parameter without a matching property is listed in the report instead of being
                // compared.
                if (propInfo == null) sb.AppendLine(string.Format("{0} Değeri Propertyde Bulunamadı!", parameterName));
                else
                {
                    object dbValue = propInfo.GetValue(dbEntityItem);
                    // DBNull and null both print as "Null", and blank text prints as
                    // "String.Empty", so these two cases stay distinct in the report.
                    string strDbValue = dbValue == null || dbValue == DBNull.Value ? "Null" : dbValue.ToString();
                    string strEntityValue = sqlParameters[i].Value == null || sqlParameters[i].Value == DBNull.Value ? "Null" : sqlParameters[i].Value.ToString();
                    if (string.IsNullOrWhiteSpace(strEntityValue))
                        strEntityValue = "String.Empty";
                    if (string.IsNullOrWhiteSpace(strDbValue))
                        strDbValue = "String.Empty";
                    // When both values are present, Equals is used, and it also checks the boxed
                    // type, so Int32 5 against Int64 5 is reported as different.
                    if (dbValue != null && dbValue != DBNull.Value && sqlParameters[i].Value != null && sqlParameters[i].Value != DBNull.Value)
                    {
                        if (!dbValue.Equals(sqlParameters[i].Value))
                        {
                            sb.AppendLine(propInfo.Name + string.Format(" - DbValue: {0} |***| EntityValue: {1}", dbValue, sqlParameters[i].Value));
                        }
                    }
                    else if (strDbValue != strEntityValue)
                    {
                        // With a value missing on at least one side, the printed forms decide:
                        // null against DBNull is "Null" both times and is not reported, while null
                        // against "" ("Null" against "String.Empty") is.
                        sb.AppendLine(propInfo.Name + string.Format(" - DbValue: {0} |***| EntityValue: {1}", strDbValue, strEntityValue));
                    }
                }
            }
            if (sb.Length > 0)
            {
                MessageBox.Show(sb.ToString());
            }
        }

        /// <summary>
        /// Opens its own connection from connString; each blank argument or an empty parameter
        /// array returns a message string in place of the report.
        /// </summary>
        public static string ResolveUpdateProblem(string connString, string dbName, string entityName, SqlParameter[] sqlParameters)
        {
            if (string.IsNullOrWhiteSpace(connString)) return "ConnectionString Is Null";
            if (string.IsNullOrWhiteSpace(dbName)) return "dbName Is Null";
            if (string.IsNullOrWhiteSpace(entityName)) return "entityName String Is Null";
            // This guard also protects GetDtForUpdateProblem, which reads sqlParameters[0] as the
            // key.
            if (sqlParameters == null || sqlParameters.Length < 1) return "sqlParameters Is Null Or sqlParameters.Length<1";
            string sql;
            var dt = GetDtForUpdateProblem(connString, dbName, entityName, sqlParameters, null, null, out sql);
            string result = ResultForUpdateProblem(sqlParameters, sql, dt);
            return result;
        }

        /// <summary>
        /// Runs the lookup on the given connection and transaction only when both are non-null;
        /// otherwise it falls back to a new connection from connString.
        /// </summary>
        public static string ResolveUpdateProblem(string connString, string dbName, string entityName, SqlParameter[] sqlParameters, SqlConnection conn, SqlTransaction trans)
        {
            if (string.IsNullOrWhiteSpace(connString)) return "ConnectionString Is Null";
            if (string.IsNullOrWhiteSpace(dbName)) return "dbName Is Null";
            if (string.IsNullOrWhiteSpace(entityName)) return "entityName String Is Null";
            if (sqlParameters == null || sqlParameters.Length < 1) return "sqlParameters Is Null Or sqlParameters.Length<1";
            string sql;
            var dt = GetDtForUpdateProblem(connString, dbName, entityName, sqlParameters, conn, trans, out sql);
            string result = ResultForUpdateProblem(sqlParameters, sql, dt);
            return result;
        }

        /// <summary>
        /// Builds the report text: the SQL used, the column names read, the parameter names, and
        /// then one line per parameter whose value differs from the first row read.
        /// </summary>
        private static string ResultForUpdateProblem(SqlParameter[] sqlParameters, string sql, DataTable dt)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine().AppendLine();
            sb.AppendLine(string.Format("SQL : {0}", sql)).AppendLine().AppendLine();
            // An empty table, which is what GetDtForUpdateProblem gives when the query failed,
            // ends the report after the SQL.
            if (dt.Columns.Count == 0)
            {
                sb.AppendLine("SQL sonucu DataTable oluşturulamadı. dt.Columns.Count==0");
                sb.AppendLine();
                return sb.ToString();
            }
            sb.AppendLine("<<<<< Database Fileds >>>>>");
            string columnNames = dt.Columns.Cast<DataColumn>().Aggregate("", (current, column) => current + string.Format("{0} - ", column.ColumnName));
            // Each name is followed by " - ", so the last three characters are cut: columns A and
            // B give "A - B - ", which becomes "A - B".
            columnNames = columnNames.Remove(columnNames.Length - 3);
            sb.AppendLine(columnNames).AppendLine();
            sb.AppendLine("<<<<< Database Fileds End>>>>>").AppendLine();

            sb.AppendLine("<<<<< Entity&Parameter Fileds >>>>>");
            string parameterNames = sqlParameters.Aggregate("", (current, parameter) => current + string.Format("{0} - ", parameter.ParameterName.Replace("@Original_", "")));
            // The public overloads reject an empty parameter array, so parameterNames is never
            // shorter than 3 characters here.
            parameterNames = parameterNames.Remove(parameterNames.Length - 3);
            sb.AppendLine(parameterNames).AppendLine();
            sb.AppendLine("<<<<< Entity&Parameter Fileds End>>>>>").AppendLine();
            sb.AppendLine("<<<<< Different Fields >>>>>").AppendLine();
            // Comparison rules match the generic ResolveUpdateProblem overload, but the database
            // side comes from the table column with the parameter's name.
            for (int i = 0; i < sqlParameters.Length; i++)
            {
                string parameterName = sqlParameters[i].ParameterName.Replace("@Original_", "");
                var Col = dt.Columns.Cast<DataColumn>().Where(t => t.ColumnName == parameterName).FirstOrDefault();
                if (Col == null) sb.AppendLine(string.Format("{0} Değeri Propertyde Bulunamadı!", parameterName));
                else
                {
                    // Only the first row read for the key is compared; with no row the database
                    // side reads as Null.
                    object dbValue = dt.Rows.Count > 0 ? dt.Rows[0][Col] : null;
                    string strDbValue = dbValue == null || dbValue == DBNull.Value ? "Null" : dbValue.ToString();
                    string strEntityValue = sqlParameters[i].Value == null || sqlParameters[i].Value == DBNull.Value ? "Null" : sqlParameters[i].Value.ToString();
                    if (string.IsNullOrWhiteSpace(strEntityValue))
                        strEntityValue = "String.Empty";
                    if (string.IsNullOrWhiteSpace(strDbValue))
                        strDbValue = "String.Empty";
                    if (dbValue != null && dbValue != DBNull.Value && sqlParameters[i].Value != null && sqlParameters[i].Value != DBNull.Value)
                    {
                        if (!dbValue.Equals(sqlParameters[i].Value))
                        {
                            sb.AppendLine(Col.ColumnName + string.Format(" - DbValue: {0} |***| EntityValue: {1}", dbValue, sqlParameters[i].Value));
                        }
                    }
                    else if (strDbValue != strEntityValue)
                    {
                        sb.AppendLine(Col.ColumnName + string.Format(" - DbValue: {0} |***| EntityValue: {1}", strDbValue, strEntityValue));
                    }
                }
            }

            if (sb.Length > 0)
            {
                return sb.AppendLine().AppendLine("<<<<< Different Fields End >>>>>").AppendLine().ToString();
            }
            return "";
        }

        private static DataTable GetDtForUpdateProblem(string connString, string dbName, string entityName, SqlParameter[] sqlParameters, SqlConnection conn, SqlTransaction trans, out string sql)
        {
            var keyParameter = sqlParameters[0];
            // Database, table and column names go inside brackets with each "]" doubled, so a name
            // cannot close its bracket early; only the key value travels as a parameter.
            sql = string.Format("Select * From  [{0}].[dbo].[{1}] Where [{2}] = @KeyValue",
             dbName.Replace("]", "]]"), entityName.Replace("]", "]]"), keyParameter.ParameterName.Replace("@Original_", "").Replace("]", "]]"));
            // A null key is sent as DBNull, and in SQL "= NULL" matches no row, so the report then
            // reads the database side as Null for every field.
            SqlParameter valueParameter = new SqlParameter("@KeyValue", keyParameter.Value ?? DBNull.Value);
            SqlDataReader sqlDataReader;
            if (conn != null && trans != null) sqlDataReader = ExecuteReader(sql, CommandType.Text, conn, trans, valueParameter);
            else sqlDataReader = ExecuteReader(connString, sql, CommandType.Text, valueParameter);
            DataTable dt = new DataTable();
            // A null reader means the query failed, which leaves a table without columns for
            // ResultForUpdateProblem to detect.
            if (sqlDataReader != null)
                dt.Load(sqlDataReader);
            return dt;
        }


        /// <summary>
        /// Runs a reader on a new connection; the connection stays open for as long as the returned
        /// reader is in use.
        /// </summary>
        private static SqlDataReader ExecuteReader(string connString, string cmdText, CommandType commandType, SqlParameter parameter)
        {
            SqlConnection conn = new SqlConnection(connString);
            // Clears the connection pool for this connection string before opening, so the query
            // starts on a new physical connection.
            SqlConnection.ClearPool(conn);
            SqlCommand command = new SqlCommand(cmdText, conn) { CommandType = commandType };
            command.Parameters.Add(parameter);
            try
            {
                conn.Open();
                // CloseConnection makes closing the reader close the connection as well, since
                // nothing else holds a reference to it.
                return command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception)
            {
                // Any error becomes a null result, which callers treat as "no table".
                if (conn.State == ConnectionState.Open) conn.Close();
                return null;
            }
        }

        /// <summary>
        /// Runs a reader inside the caller's transaction; the connection must already be open, and
        /// it is neither opened nor closed here.
        /// </summary>
        private static SqlDataReader ExecuteReader(string cmdText, CommandType commandType, SqlConnection conn, SqlTransaction trans, SqlParameter parameter)
        {
            SqlCommand command = new SqlCommand(cmdText, conn, trans) { CommandType = commandType };
            command.Parameters.Add(parameter);
            try
            {
                return command.ExecuteReader();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Renders one "Name : value" line for each read-write public property, followed by a
        /// dashed separator; a null value prints as empty text.
        /// </summary>
        public static string EntityToString<T>(T entityItem)
        {
            if (entityItem != null)
            {
                PropertyInfo[] pi = entityItem.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(t => t.CanRead && t.CanWrite).ToArray();
                object[] origObject = GetPropertyValues(entityItem, pi);
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < origObject.Length; i++)
                {
                    sb.AppendLine(string.Format("{0} : {1}", pi[i].Name, origObject[i]));
                }
                sb.AppendLine("--------------------------------------");
                return sb.ToString();
            }
            return "entityItem Is Null";
        }

        /// <summary>
        /// True when the named property, as trimmed text, equals value's text exactly.
        /// </summary>
        public static bool Find<T>(T entityItem, string propertyName, object value)
        {
            PropertyInfo[] pi = entityItem.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(t => t.CanRead && t.Name == propertyName).ToArray();
            // The property must exist and be readable; otherwise pi is empty and indexing it
            // throws.
            object val = pi[0].GetValue(entityItem);
            // Only the property side is trimmed and the match is case-sensitive: property " 42 "
            // matches value 42, but not value " 42" and not "42" against "42.0".
            if (val != null && value != null && val.ToString().Trim().Equals(value.ToString()))
                return true;
            return false;
        }

        #region ToType

        /// <summary>
        /// Unlike ToDecimal, unparsable input returns 0 instead of throwing.
        /// </summary>
        public static decimal ToDecimalOrDefault(object value)
        {
            if (value == null) return 0;
            // Null, blank and whitespace-only values are all treated as missing, through ToString
            // below.
            if (string.IsNullOrWhiteSpace(ToString(value))) return 0;
            decimal returnValue;
            // TryParse without a culture argument uses the current culture, so "1,5" reads as 1.5
            // under a comma-decimal culture but not under a dot-decimal one.
            if (decimal.TryParse(ToString(value), out returnValue)) return returnValue;
            return 0;
        }

        public static decimal ToDecimal(object value)
        {
            if (value == null) return 0;
            if (string.IsNullOrWhiteSpace(ToString(value))) return 0;
            decimal returnValue;
            if (decimal.TryParse(ToString(value), out returnValue)) return returnValue;
            // Text that is present but unparsable throws, with the original value in the message.
            throw new FormatException(string.Format("Decimal değer hatası. Değer: {0}", value));
        }

        public static int ToInt(object value)
        {
            if (value == null) return 0;
            if (string.IsNullOrWhiteSpace(ToString(value))) return 0;
            int returnValue;
            // Integer parsing rejects fractions, so "12.5" throws here instead of being rounded.
            if (int.TryParse(ToString(value), out returnValue)) return returnValue;
            throw new FormatException(string.Format("Int değer hatası. Değer: {0}", value));
        }

        public static long ToLong(object value)
        {
            if (value == null) return 0;
            if (string.IsNullOrWhiteSpace(ToString(value))) return 0;
            long returnValue;
            if (long.TryParse(ToString(value), out returnValue)) return returnValue;
            throw new FormatException(string.Format("Long değer hatası. Değer: {0}", value));
        }

        public static DateTime ToDateTime(object value)
        {
            // A missing date becomes the current time, not DateTime.MinValue.
            if (value == null) return DateTime.Now;
            if (string.IsNullOrWhiteSpace(ToString(value))) return DateTime.Now;
            DateTime returnValue;
            if (DateTime.TryParse(ToString(value), out returnValue)) return returnValue;
            throw new FormatException(string.Format("DateTime değer hatası. Değer: {0}", value));
        }

        public static bool ToBoolean(object value)
        {
            if (value == null) return false;
            if (string.IsNullOrWhiteSpace(ToString(value))) return false;
            bool returnValue;
            // bool.TryParse accepts only "true" or "false" in any letter case, so "1" or "yes"
            // throws.
            if (bool.TryParse(ToString(value), out returnValue)) return returnValue;
            throw new FormatException(string.Format("Boolean değer hatası. Değer: {0}", value));
        }

        public static Guid ToGuid(object value)
        {
            if (value == null) return Guid.Empty;
            if (string.IsNullOrWhiteSpace(ToString(value))) return Guid.Empty;
            Guid returnValue;
            if (Guid.TryParse(ToString(value), out returnValue)) return returnValue;
            throw new FormatException(string.Format("Guid değer hatası. Değer: {0}", value));
        }

        /// <summary>
        /// The nullable converters follow the same rules as the ones above, except that missing
        /// input gives null instead of a default.
        /// </summary>
        public static decimal? ToDecimalNullable(object value)
        {
            if (value == null) return null;
            if (string.IsNullOrWhiteSpace(ToString(value))) return null;
            decimal returnValue;
            if (decimal.TryParse(ToString(value), out returnValue)) return returnValue;
            throw new FormatException(string.Format("Decimal değer hatası. Değer: {0}", value));
        }

        public static int? ToIntNullable(object value)
        {
            if (value == null) return null;
            if (string.IsNullOrWhiteSpace(ToString(value))) return null;
            int returnValue;
            if (int.TryParse(ToString(value), out returnValue)) return returnValue;
            throw new FormatException(string.Format("Int değer hatası. Değer: {0}", value));
        }

        public static long? ToLongNullable(object value)
        {
            if (value == null) return null;
            if (string.IsNullOrWhiteSpace(ToString(value))) return null;
            long returnValue;
            if (long.TryParse(ToString(value), out returnValue)) return returnValue;
            throw new FormatException(string.Format("Long değer hatası. Değer: {0}", value));
        }

        public static DateTime? ToDateTimeNullable(object value)
        {
            if (value == null) return null;
            if (string.IsNullOrWhiteSpace(ToString(value))) return null;
            DateTime returnValue;
            if (DateTime.TryParse(ToString(value), out returnValue)) return returnValue;
            throw new FormatException(string.Format("DateTime değer hatası. Değer: {0}", value));
        }

        public static bool? ToBooleanNullable(object value)
        {
            if (value == null) return null;
            if (string.IsNullOrWhiteSpace(ToString(value))) return null;
            bool returnValue;
            if (bool.TryParse(ToString(value), out returnValue)) return returnValue;
            throw new FormatException(string.Format("Boolean değer hatası. Değer: {0}", value));
        }

        public static Guid? ToGuidNullable(object value)
        {
            if (value == null) return null;
            if (string.IsNullOrWhiteSpace(ToString(value))) return null;
            Guid returnValue;
            if (Guid.TryParse(ToString(value), out returnValue)) return returnValue;
            throw new FormatException(string.Format("Guid değer hatası. Değer: {0}", value));
        }

        /// <summary>
        /// Normalises any value to text for the converters: null and whitespace-only become "", and
        /// anything else is trimmed.
        /// </summary>
        public static string ToString(object value)
        {
            if (value == null) return "";
            if (string.IsNullOrWhiteSpace((value.ToString()))) return "";
            return value.ToString().Trim();
        }

        #endregion ToType

        /// <summary>
        /// Formats the value with the current culture and then turns commas into dots;
        /// decimal.ToString adds no group separators here, so in a comma-decimal culture 1234.5
        /// gives "1234,5" and then "1234.5".
        /// </summary>
        public static string GetDecimalSqlString(decimal value)
        {
            return value.ToString(CultureInfo.CurrentCulture.NumberFormat).Replace(",", ".");
        }

        public static decimal GetSqlStringDecimal(object value)
        {
            if (value != null)
            {
                decimal returnValue;
                // Turns dots into the current culture's decimal separator before parsing in that
                // culture: "12.5" reads as 12.5 under both dot and comma cultures; null or
                // unparsable input gives 0.
                if (decimal.TryParse(value.ToString().Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out returnValue)) return returnValue;
            }
            return 0;
        }

        /// <summary>
        /// Treats the non-decimal separator as a thousands mark and removes it: under a dot culture
        /// "1,234.5" gives 1234.5, and under a comma culture "1.234,5" gives 1234.5.
        /// </summary>
        public static decimal GetSqlStringDecimalByCultureInfo(object value)
        {
            if (value != null)
            {
                if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ".")
                    return GetSqlStringDecimal(value.ToString().Replace(",", ""));
                else return ToDecimalOrDefault(value.ToString().Replace(".", ""));
            }
            return 0;
        }

        /// <summary>
        /// Unlike the overload above, this one rewrites the other separator as the current decimal
        /// separator instead of removing it: under a dot culture "12,5" becomes "12.5" and gives
        /// 12.5.
        /// </summary>
        public static decimal GetSqlStringDecimalByCultureInfoV2(object value)
        {
            if (value != null)
            {
                if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ".")
                {
                    if (value.ToString().IndexOf(",") > -1)
                        value = value.ToString().Replace(",", ".");
                }
                else
                {
                    if (value.ToString().IndexOf(".") > -1)
                        value = value.ToString().Replace(".", ",");
                }
                return GetSqlStringDecimal(value.ToString());
            }
            return 0;
        }

        /// <summary>
        /// Fills each field of dr with a default chosen by its column type in dt; dr and dt are
        /// matched by column index, so dr must belong to a table with dt's column layout.
        /// </summary>
        public static void SetDefaultValueDataRow(DataRow dr, DataTable dt)
        {
            for (int j = 0; j < dr.ItemArray.Length; j++)
            {
                // Reference-type columns, strings included, receive DBNull, not an empty string.
                if (IsNullable(dt.Columns[j].DataType))
                    dr[j] = DBNull.Value;
                else
                {
                    switch (GetCoreType(dt.Columns[j].DataType).Name)
                    {
                        case "Decimal": dr[j] = new decimal(0); break;
                        case "Int32": dr[j] = 0; break;
                        case "Int64": dr[j] = 0L; break;
                        case "Single": dr[j] = 0f; break;
                        case "String": dr[j] = ""; break;
                        // Date columns receive the current time; columns of other value types not
                        // listed below keep their current value.
                        case "DateTime": dr[j] = DateTime.Now; break;
                        case "Guid": dr[j] = Guid.Empty; break;
                        case "Boolean": dr[j] = false; break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Collects the values of every readable property whose name contains "BolgeId", whether
        /// typed long, long? or List&lt;long&gt;; other property types are ignored.
        /// </summary>
        public static List<long> GetBolgeIds<T>(T entity)
        {
            PropertyInfo[] pi = entity.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(t => t.CanRead && t.Name.Contains("BolgeId")).ToArray();
            List<long> bolgeIds = new List<long>();
            foreach (var propInfo in pi)
            {
                var type = GetCoreType(propInfo.PropertyType);
                if (type.Equals(typeof(long)))
                {
                    // ToLong turns null into 0, so an unset long? is dropped here along with zero
                    // and negative values.
                    var bolgeId = ToLong(propInfo.GetValue(entity));
                    if (bolgeId > 0)
                        bolgeIds.Add(bolgeId);
                }
                else if (type.Equals(typeof(List<long>)))
                {
                    // List-typed properties are added whole, without the positive check; an unset
                    // list adds nothing.
                    List<long> lst = (List<long>)propInfo.GetValue(entity);
                    if (lst != null) bolgeIds.AddRange(lst);
                }
            }
            return bolgeIds;
        }

        /// <summary>
        /// Appends veri to the file at path, creating it if needed; no line break is added, so
        /// callers must supply their own separators.
        /// </summary>
        public static void WriteToFile(string veri, string path)
        {
            FileStream fs = new FileStream(path, FileMode.Append);
            // Encoding.Default is used, so the bytes written depend on the platform's default text
            // encoding.
            byte[] Y = Encoding.Default.GetBytes(veri);
            fs.Write(Y, 0, Y.Length);
            // Flush(true) also forces the operating system to write its buffers to disk before the
            // stream closes.
            fs.Flush(true);
            fs.Close();
        }

        /// <summary>
        /// Reference-type properties count as nullable, so a string property returns true.
        /// </summary>
        public static bool PropertyIsNullable<T>(T entity, string propertyName)
        {
            return IsNullable(GetPropertyType(entity, propertyName));
        }

        public static Type GetPropertyType<T>(T entity, string propertyName)
        {
            // First throws when no readable property has this exact name, so the name must be
            // valid.
            PropertyInfo pi = entity.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(t => t.CanRead && t.Name.Equals(propertyName)).First();
            return pi.PropertyType;
        }

        /// <summary>
        /// Treats an entity as new when its key property is a long at or below 0 or an empty Guid.
        /// </summary>
        public static bool EntityIsNew<T>(T entity, string pkFieldName)
        {
            var pi = entity.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(t => t.CanRead && t.Name.Equals(pkFieldName)).First();
            var pkValue = pi.GetValue(entity);
            // Matching is by short type name; a long? or Guid? key has the name Nullable`1, so it
            // falls through and returns false, as do int and string keys.
            switch (pi.PropertyType.Name)
            {
                case "Int64":
                    return (long)pkValue <= 0;
                case "Guid":
                    return (Guid)pkValue == Guid.Empty;
            }
            return false;
        }

        public static string GetToString(object[] objects)
        {
            // Each value is normalised by ToString and prefixed with " - ", so {1, null, " a "}
            // gives " - 1 -  - a".
            return objects.Aggregate("", (current, o) => current + string.Format(" - {0}", ToString(o)));
        }
    }
}
