using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Bratatia.Models;

namespace Bratatia
{
    public static class DataLib
    {
        // A column for each public property of the rows.
        public static DataTable LINQResultToDataTable<T>(IEnumerable<T> rows)
        {
            DataTable t = new DataTable();
            var props = typeof(T).GetProperties();
            foreach (var p in props)
            {
                t.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            }
            foreach (T row in rows)
            {
                t.Rows.Add(props.Select(p => p.GetValue(row, null) ?? DBNull.Value).ToArray());
            }
            return t;
        }

        public static DataTable GetQueryTable(string query)
        {
            DataTable t = new DataTable();
            // The provider's schema marks columns unique or keyed where they are not: no constraints.
            new DataSet { EnforceConstraints = false }.Tables.Add(t);
            using (dbContext db = new dbContext())
            {
                DbConnection con = db.Database.Connection;
                con.Open();
                using (DbCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = query;
                    using (DbDataReader reader = cmd.ExecuteReader())
                    {
                        t.Load(reader);
                    }
                }
            }
            return t;
        }

        // The first cell of the query's result, or "" when it has no row.
        public static string GetCellItems(string query)
        {
            DataTable t = GetQueryTable(query);
            return t.Rows.Count > 0 ? t.Rows[0][0].ToString() : "";
        }

        public static double DataTableColumnSumDouble(DataTable t, string column)
        {
            object sum = t.Compute("Sum(" + column + ")", "");
            return sum == DBNull.Value ? 0 : Convert.ToDouble(sum);
        }

        // True when a row of the table already holds the value in that column.
        public static bool IsDuplicate(string table, string column, string value)
        {
            using (dbContext db = new dbContext())
            {
                return db.Database.SqlQuery<int>("Select 1 From " + table + " Where " + column + " = @p0", value).Any();
            }
        }
    }
}
