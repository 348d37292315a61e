/*
 * Checks how the builder and the manufacturing module find, number, stamp and format their
 * embedded SQL scripts. Nested subclasses expose the protected FormatSQLScript,
 * CreateDBVersionUpdateSQL and GetScriptNumber, while GetUpdateScripts is called directly against
 * this test assembly and the builder's own. Packed turns an assembly's informational version into
 * a number in the same packed form as a script name, so the two can be compared. The formatting
 * test sets the thread culture for its run and restores it in a finally block, because the dates
 * it expects are formatted by culture.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using MideRio.Database.SQL;
using Sage.BI.Database.SQL;
using Sage.Common.Extensions;
using Xunit;

namespace DatabaseModules.Tests
{
    public class ScriptTests
    {
        private class Builder : DBBuilder
        {
            public string Format(string sql, int year, int month) => FormatSQLScript(sql, year, month);
            public string VersionSql(int major, int minor, int build) => CreateDBVersionUpdateSQL(major, minor, build);
        }

        private class Manufacturing : Sage.Manufacturing.Database.Sql.Cyralia.DBSetup
        {
            public static int Number(string name) => GetScriptNumber(name);
        }

        [Fact]
        public void UpdateScriptsAreFoundByNumberAndRunInNumberOrder()
        {
            Assembly tests = typeof(ScriptTests).Assembly;
            // Splitting a resource name on dots puts the script number at index 3, so
            // DatabaseModules.Tests.UpdateScripts.090512.sql gives 090512; the expected order is
            // ascending by that number.
            Assert.Equal(new[] { "090512", "100121", "110101" },
                DBBuilder.GetUpdateScripts(tests, "DatabaseModules.Tests.UpdateScripts.").Select(n => n.Split('.')[3]).ToArray());

            // The builder's own scripts: Development.sql is not a numbered script.
            Assert.Equal(new[] { "MideRio.Database.SQL.UpdateScripts.100121.sql", "MideRio.Database.SQL.UpdateScripts.100541.sql", "MideRio.Database.SQL.UpdateScripts.110101.sql" },
                DBBuilder.GetUpdateScripts(typeof(DBBuilder).Assembly, "MideRio.Database.SQL.UpdateScripts."));
        }

        [Fact]
        public void ManufacturingScriptNumberIsTheTextBetweenTheLastTwoDots()
        {
            // 20150100 is the segment between the last two dots of the resource name, parsed as an
            // integer.
            Assert.Equal(20150100, Manufacturing.Number("Sage.Manufacturing.Database.SQL.UpdateScripts.20150100.sql"));
            // Every resource under the update namespace except WorkInProgress must be numbered.
            Assert.Throws<FormatException>(() => Manufacturing.Number("Sage.Manufacturing.Database.SQL.UpdateScripts.Readme.sql"));
        }

        [Fact]
        public void ScriptVersionIsStampedAsMajorBuildMinorAndTheProductVersionCoversEveryScript()
        {
            // Script 100121 is stamped as major 10, MinorVersion column 1, BuildVersion column 21, which
            // GetDatabaseVersion packs back to 100121.
            Assert.Equal("UPDATE SYSSETTING SET MajorVersion = 10 ,MinorVersion = 1 ,BuildVersion = 21\r\nGO\r\n", new Builder().VersionSql(10, 1, 21));

            // A new database is stamped with the product version, packed two digits a part; no embedded
            // numbered script may lie above it, or it would run on the next update of a new database.
            Assert.True(Packed(typeof(DBBuilder).Assembly) >= 110101);
            Assert.True(Packed(typeof(Sage.Manufacturing.Database.Sql.DBSetup).Assembly) >= 20150100);
            Assert.True(Packed(typeof(Sage.Manufacturing.Legacy.Database.SQL.DBSetup).Assembly) >= 2900101);
        }

        private static int Packed(Assembly assembly)
        {
            // Each dot-separated part is padded to two digits and the parts are joined, so 4.2.15
            // gives 040215, which parses to 40215; the leading zero is lost, and a part of 100 or
            // more adds three digits.
            return int.Parse(string.Concat(assembly.GetInformationalVersion().Split('.').Select(p => int.Parse(p).ToString("00"))));
        }

        [Fact]
        public void FormatSqlScriptReplacesLongerTokensBeforeTheirPrefixes()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // The expected dates are day/month/year, which depends on this culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            try
            {
                var builder = new Builder();
                // With year 2024 and month 4, MMMM becomes 4 and yyyypp, yyyyp, yyyyc and yyyyn
                // become 2022 to 2025. The febend tokens become the last day of February in those
                // years, the 29th in leap year 2024. Replacing yyyyp first would turn yyyypp into
                // 2023p.
                Assert.Equal("4 2022 2023 2024 2025 28/02/2022 28/02/2023 29/02/2024",
                    builder.Format("MMMM yyyypp yyyyp yyyyc yyyyn febendpp febendp febendc", 2024, 4));

                // The builder's embedded InsertFinancialYears script, formatted with the same year
                // and month, must yield rows numbered 1 and 2 for 2024 and 2025, both with month
                // 4.
                string years = DBUtils.ReadSQLScriptFromResource(typeof(DBBuilder).Assembly, "InsertFinancialYears", "MideRio.Database.SQL.SqlScripts.");
                string formatted = builder.Format(years, 2024, 4);
                Assert.Contains("VALUES (1, 2024, 4)", formatted);
                Assert.Contains("VALUES (2, 2025, 4)", formatted);
            }
            finally
            {
                // Restores the caller's culture so that later tests on this thread do not see
                // en-GB.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
