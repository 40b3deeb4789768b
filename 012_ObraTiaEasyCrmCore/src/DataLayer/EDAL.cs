/*
 * Runs parameterised SQL on a connection and optional transaction that the caller supplies, and
 * maps result rows onto entity classes. Every public entry point binds the pars array by position
 * to @P0, @P1 and so on through CreateGenericParam, so the SQL text must use those names in array
 * order. Entity reads ask EntityTableMetaDataCache for the type's table name and field list and
 * build a SELECT from them. ReadDataTable then fills a DataTable, and SetField copies each row
 * into a new entity by reflection. No method here begins, commits or rolls back a transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using ObraTia.EasyCrm.Core.DataLayer.DAL;

namespace ObraTia.EasyCrm.Core.DataLayer
{
    /// <summary>
    /// Stateless static helpers. Each method takes its connection and transaction explicitly, so
    /// several calls can share one transaction.
    /// </summary>
    public class EDAL
    {
        /// <summary>
        /// Overload that runs outside any transaction.
        /// </summary>
        public static int ExecuteNonQuery(string sql, object[] pars, SqlConnection connection)
        {
            return ExecuteNonQuery(sql, pars, connection, null);
        }

        /// <summary>
        /// Returns the affected row count that ADO.NET reports. A null pars runs the statement with
        /// no parameters. The using block disposes the command even when execution throws.
        /// </summary>
        public static int ExecuteNonQuery(string sql, object[] pars, SqlConnection connection, SqlTransaction transaction)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                // SqlClient rejects a command on a connection with an open local transaction
                // unless that transaction is set here, so callers inside a transaction must pass
                // it.
                cmd.Transaction = transaction;

                cmd.Connection = connection;
                if (pars != null)
                {
                    // The counter gives the parameter name: the first value becomes @P0 and the
                    // third becomes @P2.
                    int par = 0;
                    foreach (object o in pars)
                    {
                        SqlParameter sparam = CreateGenericParam(par, o);

                        cmd.Parameters.Add(sparam);
                        par++;
                    }
                }
                cmd.CommandText = sql;
                try
                {
                    return cmd.ExecuteNonQuery();
                }
                catch (Exception exc)
                {
                    throw exc;
                }
            }
        }

        /// <summary>
        /// Overload that runs outside any transaction.
        /// </summary>
        public static T ExecuteScalar<T>(string sqlStatement, object[] pars, T defaultValue, SqlConnection connection)
        {
            return ExecuteScalar<T>(sqlStatement, pars, defaultValue, connection, null);
        }

        /// <summary>
        /// Returns defaultValue when the query yields no row, a NULL, or a value whose runtime type
        /// cannot be unboxed to T. For example, an SQL int column read as ExecuteScalar&lt;long&gt;
        /// gives a boxed Int32, the cast throws, and defaultValue comes back.
        /// </summary>
        public static T ExecuteScalar<T>(string sqlStatement, object[] pars, T defaultValue, SqlConnection connection, SqlTransaction transaction)
        {
            object scalarResult = ExecuteScalar(sqlStatement, pars, connection, transaction);

            // SqlCommand.ExecuteScalar gives null for an empty result set and DBNull for a NULL
            // first cell, and both map to the default.
            if (scalarResult == null || scalarResult.Equals(DBNull.Value))
            {
                return defaultValue;
            }

            try
            {
                return (T)scalarResult;
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Returns the first column of the first row, or null.
        /// </summary>
        private static object ExecuteScalar(string sql, object[] pars, SqlConnection connection, SqlTransaction transaction)
        {
            SqlCommand cmd = new SqlCommand() { Transaction = transaction, Connection = connection };
            if (pars != null)
            {
                int par = 0;
                foreach (object o in pars)
                {
                    SqlParameter sparam = CreateGenericParam(par, o);

                    cmd.Parameters.Add(sparam);
                    par++;
                }
            }

            cmd.CommandText = sql;

            object _result = null;

            try
            {
                _result = cmd.ExecuteScalar();
            }
            finally
            {
                // Disposal sits in finally, so the command is released on every path.
                cmd.Dispose();
            }

            return _result;
        }

        /// <summary>
        /// Reads a single-column result into a typed list, after the whole result has been buffered
        /// in a DataTable. Throws if the query returns any column count other than one. Also throws
        /// on the first cell that cannot be unboxed to T. A NULL cell arrives as DBNull, so it
        /// fails the cast unless T is object.
        /// </summary>
        public static List<T> ExecuteScalarList<T>(string sqlStatement, object[] pars, SqlConnection connection, SqlTransaction transaction)
        {
            List<T> _result = new List<T>();

            DataTable dt = ReadDataTable(sqlStatement, pars, CommandType.Text, connection, transaction);
            if (dt.Columns.Count != 1) throw new Exception("Le colonne ritornate dal comando SQL sono troppe. Deve esserci una sola.");
            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    _result.Add((T)dr[0]);
                }
                catch
                {
                    throw new Exception("Conversione di tipo errata nella lista di valori ritornata dal comando SQL.");
                }
                
            }

            return _result;
        }

        /// <summary>
        /// Overload that runs outside any transaction.
        /// </summary>
        public static List<object[]> ArrayExecuteScalar(string sqlStatement, object[] pars, SqlConnection connection)
        {
            return ArrayExecuteScalar(sqlStatement, pars, connection, null);
        }

        /// <summary>
        /// Returns every row as an object array in column order. NULL cells stay as DBNull.Value
        /// rather than null, and an empty result gives an empty list.
        /// </summary>
        public static List<object[]> ArrayExecuteScalar(string sqlStatement, object[] pars, SqlConnection connection, SqlTransaction transaction)
        {
            DataTable dt = ReadDataTable(sqlStatement, pars, CommandType.Text, connection, transaction);
            int colsCount = dt.Columns.Count;
            List<object[]> _results = new List<object[]>();
            foreach (DataRow dr in dt.Rows)
            {
                object[] res = new object[colsCount];
                for (int i = 0; i < colsCount; i++)
                {
                    res[i] = dr[i];
                }

                _results.Add(res);

            }

            return _results;
        }

        /// <summary>
        /// Overload that runs outside any transaction.
        /// </summary>
        public static List<TRow> ReadEntityRows<TRow>(string select, object[] pars, SqlConnection connection) where TRow : IDTO, new()
        {
            return ReadEntityRows<TRow>(select, pars, connection, null);
        }

        /// <summary>
        /// Runs a SELECT written by the caller and maps its rows onto TRow. The result must contain
        /// a column named after each mapped field's DbFieldName, because SetField looks columns up
        /// by name and a missing one throws.
        /// </summary>
        public static List<TRow> ReadEntityRows<TRow>(string select, object[] pars, SqlConnection connection, SqlTransaction transaction) where TRow : IDTO, new()
        {
            EntityTableMetaData metadata = EntityTableMetaDataCache.GetEntityMetaData(typeof(TRow));
            return ReadEntityRows<TRow>(select, pars, metadata, connection, transaction);
        }

        private static List<TRow> ReadEntityRows<TRow>(string select, object[] pars, EntityTableMetaData entityMd, SqlConnection connection, SqlTransaction transaction)
            where TRow : IDTO, new()
        {
            List<TRow> resStat = new List<TRow>();
            foreach (DataRow dr in ReadDataTable(select, pars, CommandType.Text, connection, transaction).Rows)
            {
                TRow entity = CreateEntityFromDRow<TRow>(entityMd, dr);
                resStat.Add(entity);

            }

            return resStat;
        }

        /// <summary>
        /// Reads by a WHERE clause and expects at most one match. No row gives default(TRow), which
        /// is null for class entities, and two or more rows throw.
        /// </summary>
        public static TRow ReadEntity<TRow>(string where, object[] pars, SqlConnection connection, SqlTransaction transaction) 
            where TRow : IDTO, new()
        {
            List<TRow> result = ReadEntities<TRow>(null, where, pars, connection, transaction);
            if (result.Count == 0)
            {
                return default(TRow);
            }
            else if (result.Count == 1)
            {
                return result[0];
            }
            else
            {
                throw new Exception(string.Format("There are more than one entities with this key. There are {0} occurencies.", result.Count));
            }
        }

        public static List<TRow> ReadEntities<TRow>(string where, object[] pars, SqlConnection connection, SqlTransaction transaction)
            where TRow : IDTO, new()
        {
            return ReadEntities<TRow>(null, where, pars, connection, transaction);
        }

        public static List<TRow> ReadEntities<TRow>(string join, string where, object[] pars, SqlConnection connection, SqlTransaction transaction) where TRow : IDTO, new()
        {   
            EntityTableMetaData e = EntityTableMetaDataCache.GetEntityMetaData(typeof(TRow));
            StringBuilder sbSelect = new StringBuilder("SELECT ");

            sbSelect.Append(EDAL.BuildSelectList(e));

            sbSelect.Append(" FROM ");
            sbSelect.Append(e.TableName);
            sbSelect.Append(" ");
            // A null join appends nothing, which is why the overload without a join passes null.
            // Join text is inserted verbatim and must carry its own JOIN keyword.
            sbSelect.Append(join);

            // The where text is also inserted verbatim. Values belong in pars and are referenced
            // in it as @P0, @P1 and so on.
            if (!string.IsNullOrEmpty(where))
            {
                sbSelect.Append(" WHERE ");
                sbSelect.Append(where);
            }

            return ReadEntityRows<TRow>(sbSelect.ToString(), pars, e, connection, transaction);
        }

        /// <summary>
        /// Exposes the column list of a mapped type, so callers can write their own SELECT for
        /// ReadEntityRows with matching column names.
        /// </summary>
        public static string BuildSelectList<TRow>() where TRow : IDTO, new()
        {
            return BuildSelectList(EntityTableMetaDataCache.GetEntityMetaData(typeof(TRow)));
        }

        private static string BuildSelectList(EntityTableMetaData entityMd)
        {
            // Qualifying each column with the table name keeps join queries unambiguous, while the
            // result columns still carry the bare DbFieldName that SetField looks up.
            string[] selectFields = entityMd.Fields.Select(y => entityMd.TableName + "." + y.DbFieldName).ToArray();

            return String.Join(", ", selectFields);
        }

        private static SqlParameter CreateGenericParam(int index, object val)
        {
            // A null value is sent as DBNull.Value, because SqlClient treats a parameter whose
            // Value is null as not supplied.
            SqlParameter sqlParameter = new SqlParameter("@P" + index.ToString(), val ?? DBNull.Value);
            return sqlParameter;
        }

        /// <summary>
        /// Buffers the whole result into a new DataTable. SqlDataAdapter.Fill opens a closed
        /// connection and closes it again afterwards, and it leaves an already open connection
        /// open.
        /// </summary>
        private static DataTable ReadDataTable(string statement, object[] pars, CommandType comdType, SqlConnection connection, SqlTransaction transaction)
        {
            SqlCommand cmd = new SqlCommand() { Connection = connection, Transaction = transaction };

            if (pars != null)
            {
                int par = 0;
                foreach (object o in pars)
                {
                    SqlParameter sparam = CreateGenericParam(par, o);

                    cmd.Parameters.Add(sparam);
                    par++;
                }
            }

            cmd.CommandText = statement;
            cmd.CommandType = comdType;

            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataTable dtPrimo = new DataTable();
            da.Fill(dtPrimo);
            return dtPrimo;
        }

        #region Private Methods
        /// <summary>
        /// Relies on the new() constraint for the parameterless constructor, then sets every mapped
        /// field from the row.
        /// </summary>
        private static T CreateEntityFromDRow<T>(EntityTableMetaData dtoMD, DataRow dr) where T : IDTO, new()
        {
            T dtoToReturn = new T();
            SetEntityValues(dtoMD.Fields, dr, dtoToReturn);

            return dtoToReturn;
        }
       
        private static object[] GetValues(Object source, string[] fields)
        {
            return fields.Select(x => source.GetType().GetProperty(x).GetValue(source, null)).ToArray();
        }

        private static void SetEntityValues(List<TableFieldMetaData> entityFields, DataRow dr, object dest)
        {
            foreach (TableFieldMetaData f in entityFields)
            {
                SetField(dr, dest, f);
            }
        }

        /// <summary>
        /// Converts one column value to the property's declared type and assigns it through
        /// reflection. DBNull first becomes null, and each branch decides what null turns into: 0
        /// for int and decimal, false for bool, DateTime.MinValue for DateTime, and null for the
        /// nullable types. Types not listed receive the raw column value unchanged.
        /// </summary>
        private static void SetField(DataRow dr, object dest, TableFieldMetaData field)
        {
            // The property is looked up by the field's Name, so it must be public. The lookup is
            // repeated for every row.
            System.Reflection.PropertyInfo pi = dest.GetType().GetProperty(field.Name);
            object drValue = dr[field.DbFieldName] == DBNull.Value ? null : dr[field.DbFieldName];
            object toAssign = null;

            if (pi.PropertyType == typeof(char))
            {
                toAssign = Convert.ToChar(drValue);
            }
            else if (pi.PropertyType == typeof(char[]))
            {
                toAssign = Convert.ToString(drValue).ToCharArray();
            }
            else if (pi.PropertyType == typeof(bool))
            {
                toAssign = Convert.ToBoolean(drValue);
            }
            else if (pi.PropertyType == typeof(string))
            {
                // Convert.ToString turns null into an empty string. After trimming, "  abc " is
                // stored as "abc", while "   " or an empty value is stored as null.
                string stringValue = Convert.ToString(drValue).Trim();
                toAssign = string.IsNullOrEmpty(stringValue) ? null : stringValue;

            }
            else if (pi.PropertyType == typeof(DateTime?))
            {
                // A value whose text is empty is also treated as no date.
                if (drValue == null || string.IsNullOrEmpty(drValue.ToString()))
                {
                    toAssign = null;
                }
                else
                {
                    toAssign = Convert.ToDateTime(drValue);
                }
            }
            else if (pi.PropertyType == typeof(long?))
            {
                if (drValue == null)
                {
                    toAssign = null;
                }
                else
                {
                    toAssign = Convert.ToInt64(drValue);
                }
            }
            else if (pi.PropertyType == typeof(int?))
            {
                if (drValue == null)
                {
                    toAssign = null;
                }
                else
                {
                    toAssign = Convert.ToInt32(drValue);
                }
            }
            else if (pi.PropertyType.IsEnum)
            {
                toAssign = Convert.ToInt16(drValue == null ? 99 : drValue);                
            }
            else if (pi.PropertyType == typeof(DateTime))
            {
                toAssign = Convert.ToDateTime(drValue);
            }
            else if (pi.PropertyType == typeof(int))
            {
                toAssign = Convert.ToInt32(drValue == null ? 0 : drValue);
            }
            else if (pi.PropertyType == typeof(decimal))
            {
                toAssign = Convert.ToDecimal(drValue == null ? 0 : drValue);
            }
            else
            {
                toAssign = drValue;
            }

            pi.SetValue(dest, toAssign, null);
        }
        #endregion
    }
}
