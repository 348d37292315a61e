/*
 * Lists the SQL scripts used when building a database; each member carries a FileName attribute
 * with the script name and a UserDescription attribute with the progress text for that step.
 */
using FenraVia.DBEngine.SQL;
namespace MideRio.Database.SQL
{
	public enum MMSSQLScriptsEnum
	{
		[FileName("CreateDataTypes")]
        [UserDescription("Creating Database Types...")]
        CreateDataTypes,

		/// <summary>
		/// Some file names contain spaces, so the member name differs from the file name:
		/// sqldefinition maps to "sql definition" and insertstatements maps to "insert statements".
		/// </summary>
		[FileName("sql definition")]
        [UserDescription("Building Database Schema...")]
        sqldefinition,
        
        [FileName("insert statements")]
        [UserDescription("Inserting Default Data...")]
        insertstatements,


        /// <summary>
        /// From here on, UserDescription is written before FileName; attribute order on a member
        /// has no effect on how either attribute is read.
        /// </summary>
        [UserDescription("Inserting Periods...")]
        [FileName("InsertSetupPeriods")]
        InsertSetupPeriods,

        [UserDescription("Inserting Tax Periods...")]
        [FileName("InsertSetupTaxPeriods")]
        InsertSetupTaxPeriods,

        [UserDescription("Inserting Default Tax Rates...")]
        [FileName("InsertSYSTaxRate")]
        InsertSYSTaxRate,

        [UserDescription("Inserting Counters...")]
        [FileName("InsertCounter")]
        InsertCounter,
		
		[UserDescription("Inserting Default Settings...")]
        [FileName("InsertSettings")]
        InsertSettings,

        [UserDescription("Inserting Default Currencies...")]
        [FileName("InsertSYSCurrency")]
        InsertSYSCurrency,

        [UserDescription("Inserting Default Company Information...")]
        [FileName("InsertCompany")]
        InsertCompany,

        [UserDescription("Updating script 43...")]
        [FileName("updatebuild43onwards")]
        updatebuild43onwards,

        [UserDescription("Configuring Financial Years...")]
        [FileName("InsertFinancialYears")]
        InsertFinancialYears,

        [UserDescription("Inserting Default Nominal Budgets...")]
        [FileName("InsertNLBudgets")]
        InsertNLBudgets,

        [UserDescription("Updating Triggers...")]
        [FileName("UpdateDateTimeTriggers")]
        UpdateDateTimeTriggers,
	}
}
