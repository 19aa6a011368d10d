// Replacement glue, not part of the shop: SQL Server is replaced here by MariaDB, reached through
// MySql.Data.Entity 6.9.5. This EF configuration (named in Web.config) makes that provider meet
// MariaDB 10.11: it patches MySql.Data's collation loading, which cannot read MariaDB's collations
// with no id, mends the provider's migration SQL where it does not fit MariaDB, and mends the
// LIKE that the provider writes for Contains.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Infrastructure.Interception;
using System.Data.Entity.Migrations.Model;
using System.Data.Entity.Migrations.Sql;
using System.Text.RegularExpressions;
using HarmonyLib;
using MySql.Data.Entity;
using MySql.Data.MySqlClient;

namespace Bratatia.Stubs
{
    public class MariaDbConfiguration : MySqlEFConfiguration
    {
        private static readonly object patchLock = new object();
        private static bool patched;

        public MariaDbConfiguration()
        {
            PatchCollations();
            SetMigrationSqlGenerator(MySqlProviderInvariantName.ProviderName, () => new MariaDbMigrationSqlGenerator());
            AddInterceptor(new ContainsInterceptor());
        }

        public static void PatchCollations()
        {
            lock (patchLock)
            {
                if (patched)
                {
                    return;
                }
                var driver = typeof(MySqlConnection).Assembly.GetType("MySql.Data.MySqlClient.Driver");
                new Harmony("Bratatia.Stubs.MariaDb").Patch(AccessTools.Method(driver, "LoadCharacterSets"),
                    prefix: new HarmonyMethod(typeof(MariaDbConfiguration), nameof(LoadCharacterSets)));
                patched = true;
            }
        }

        // Takes the place of Driver.LoadCharacterSets: collations without an id are skipped and
        // MariaDB's name utf8mb3 is read as utf8, which MySql.Data knows.
        private static bool LoadCharacterSets(MySqlConnection connection, ref Dictionary<int, string> ___charSets)
        {
            var charSets = new Dictionary<int, string>();
            using (var reader = new MySqlCommand("SHOW COLLATION", connection).ExecuteReader())
            {
                int id = reader.GetOrdinal("Id");
                int charset = reader.GetOrdinal("Charset");
                while (reader.Read())
                {
                    if (!reader.IsDBNull(id))
                    {
                        string name = reader.GetString(charset);
                        charSets[Convert.ToInt32(reader.GetValue(id))] = name == "utf8mb3" ? "utf8" : name;
                    }
                }
            }
            ___charSets = charSets;
            return false;
        }
    }

    // For x.Contains(value) the provider writes LIKE '%p__linq__0%', the parameter's name as
    // text; this puts the parameter itself there.
    public class ContainsInterceptor : DbCommandInterceptor
    {
        private static readonly Regex like = new Regex(@"LIKE '(%?)(p__linq__\d+)(%?)'");

        public override void ReaderExecuting(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext)
        {
            command.CommandText = like.Replace(command.CommandText, "LIKE CONCAT('$1', @$2, '$3')");
        }
    }

    // The provider's generator leaves the dbo. prefix in some statements and writes SQL Server's
    // nvarchar(max) as a bare nvarchar.
    public class MariaDbMigrationSqlGenerator : MySqlMigrationSqlGenerator
    {
        private static string TrimSchema(string table)
        {
            return table.StartsWith("dbo.") ? table.Substring(4) : table;
        }

        protected override string Generate(ColumnModel op)
        {
            if (op.StoreType == "nvarchar" && op.MaxLength == null)
            {
                op.StoreType = "longtext";
            }
            return base.Generate(op);
        }

        protected override MigrationStatement Generate(DropPrimaryKeyOperation op)
        {
            op.Table = TrimSchema(op.Table);
            return base.Generate(op);
        }

        protected override MigrationStatement Generate(DropForeignKeyOperation op)
        {
            op.DependentTable = TrimSchema(op.DependentTable);
            op.PrincipalTable = TrimSchema(op.PrincipalTable);
            return base.Generate(op);
        }
    }
}
