/*
 * Reads the extension list from Extensions.xml in the AddInSQLScripts folder under the builder's
 * root path, then passes it together with this runner to ExtensionStrategy.Execute. The
 * IExtensionScriptRunner members share one connection and one transaction. BeginTransaction opens
 * them, GetExtensionRecord, RunScript and UpdateExtensionVersion run commands inside them, and
 * CommitTransaction or RollbackTransaction ends them and clears both fields. The record that
 * GetExtensionRecord reads is cached, and UpdateExtensionVersion uses it to choose between UPDATE
 * and INSERT. A missing file or folder means nothing is run.
 */
using System;
using System.IO;
using FenraVia.DBEngine.SQL.Extensions;
using System.Data.SqlClient;
using FenraVia.DBEngine.SQL;
using Sage.BI.Database.SQL;
using System.Data;
using FenraVia.AdminAPI;

namespace MideRio.Database.SQL.Extensions
{
	public class ThirdPartyExtensionRunner : IExtensionScriptRunner
	{
		static string XMLFILENAME = "Extensions.xml";
		static string ADDINSCRIPTS_RELATIVE_PATH = "AddInSQLScripts";
		static string NAME_PARAM_NAME = "@nameparam";
		static string VERSION_PARAM_NAME = "@versionparam";
		/// <summary>
		/// WITH(updlock) keeps an update lock on the matched row until the transaction ends, so the
		/// version read here cannot change before this transaction writes it; {0} receives the
		/// escaped database name.
		/// </summary>
		static string GET_EXTENSION_COMMAND = "SELECT [Name], [Version] FROM [{0}].[dbo].[ExtensionVersion] WITH(updlock) WHERE [Name] = " + NAME_PARAM_NAME;
		static string UPDATE_EXTENSION_COMMAND = "UPDATE [{0}].[dbo].[ExtensionVersion] SET [Version] = " + VERSION_PARAM_NAME + " WHERE [Name] = " + NAME_PARAM_NAME;
		static string INSERT_EXTENSION_COMMAND = "INSERT INTO [{0}].[dbo].[ExtensionVersion] ([Name], [Version]) VALUES(" + NAME_PARAM_NAME + "," + VERSION_PARAM_NAME + ")";
		private readonly DBBuilder _oDatabaseBuilder;
		private string _strTargetServer;
		private string _strUser;
		private string _strPassword;
		private string _strDatabase;
		private SqlConnection _oCurrentConnection;
		private SqlTransaction _oCurrentTransaction;
		/// <summary>
		/// Holds the last record read or written; null means no row exists for the name, so the
		/// next version update inserts instead of updating.
		/// </summary>
		private IExtensionRecord _oCurrentRecord;
        private string _strXmlFileLocationCache;

        public static ThirdPartyExtensionRunner CreateNew(DBBuilder builder, string strTargetServer, string strDatabase, string strUser, string strPassword)
        {
			return new ThirdPartyExtensionRunner(builder, strTargetServer, strDatabase, strUser, strPassword);
        }
		protected ThirdPartyExtensionRunner(DBBuilder builder, string strTargetServer, string strDatabase, string strUser, string strPassword)
		{
			_oDatabaseBuilder = builder;
			_strTargetServer = strTargetServer;
			_strDatabase = strDatabase;
			_strUser = strUser;
			_strPassword = strPassword;
		}

		public void Run()
		{
			StreamReader oReader = null;

			try
			{
				// A missing folder or file is caught below and leaves oReader null, so Run returns
				// without doing anything; any other open error becomes an
				// ExtensionsScriptException.
				var strPath = Path.Combine(XmlFileLocation, XMLFILENAME);
				oReader = File.OpenText(strPath);
			}
			catch (DirectoryNotFoundException)
			{
			}
			catch (FileNotFoundException)
			{
			}
			catch (Exception e)
			{
				throw new ExtensionsScriptException("Error reading Extensions.xml file: " + e.Message, e);
			}
			if (oReader != null)
			{
				FenraVia.DBEngine.SQL.Extensions.Extensions extensions = null;
				try
				{
					extensions = ExtensionReader.Read(oReader);
				}
				catch (Exception e)
				{
					throw new ExtensionsScriptException("Error in Extensions.xml file: " + e.Message, e);
				}
				if (extensions == null)
				{
					throw new ExtensionsScriptException("Could not read Extensions.xml file at " + XmlFileLocation);
				}
				// Closes the file before the strategy runs, so it is not held open while the
				// scripts execute.
				if (oReader != null)
				{
					oReader.Close();
					oReader.Dispose();
					oReader = null;
				}
				var strategy = ExtensionStrategy.CreateNew();
				strategy.Execute(extensions, this);
			}
		}

		private string XmlFileLocation
		{
			get
			{
				if (_strXmlFileLocationCache == null)
				{
					// For example, a RootPath of C:\Build gives C:\Build\AddInSQLScripts, and
					// later calls reuse that value.
					_strXmlFileLocationCache = Path.Combine(_oDatabaseBuilder.RootPath, ADDINSCRIPTS_RELATIVE_PATH);
				}
				return _strXmlFileLocationCache;
			}
		}

		void IExtensionScriptRunner.RunScript(string scriptName)
		{
			// Script names are resolved against the same folder that holds Extensions.xml.
			var scriptPath = Path.Combine(XmlFileLocation, scriptName);
			string strScript = string.Empty;
			
			using(StreamReader oSR = File.OpenText(scriptPath))
			{
				if (oSR == null)
				{
					throw new ExtensionsScriptException("Could not read " + scriptName + " file at " + XmlFileLocation);
				}
				strScript = oSR.ReadToEnd();
			}
			// The script runs on the open connection inside the current transaction, so a rollback
			// also undoes it.
			SqlCommand runCommand = _oCurrentConnection.CreateCommand();
			runCommand.Transaction = _oCurrentTransaction;
			DBUtils.RunSQLScript(runCommand, strScript);
		}

		void IExtensionScriptRunner.UpdateExtensionVersion(IExtensionRecord record)
		{
			string strCommand;
			
			// A cached record means a row already exists, and the new version must be strictly
			// greater: a stored 3 allows 4 but rejects 3. With no cached record, a row is
			// inserted.
			if (_oCurrentRecord != null)
			{
				if (record.VersionNumber <= _oCurrentRecord.VersionNumber)
				{
					throw new ArgumentException("Version number must increase");
				}
				strCommand = UPDATE_EXTENSION_COMMAND;
			}
			else
			{
				strCommand = INSERT_EXTENSION_COMMAND;
			}
			AssertADOObjects();
			SqlCommand updateCommand = _oCurrentConnection.CreateCommand();
			// The database name goes into a bracketed identifier after escaping; the name and
			// version values are sent as parameters.
			updateCommand.CommandText = string.Format(strCommand, EscapeIdentifier(_strDatabase));
			updateCommand.Transaction = _oCurrentTransaction;
			SqlParameter oParamName = updateCommand.CreateParameter();
			oParamName.ParameterName = NAME_PARAM_NAME;
			oParamName.Value = record.Name;

			SqlParameter oParamVersion = updateCommand.CreateParameter();
			oParamVersion.ParameterName = VERSION_PARAM_NAME;
			oParamVersion.Value = record.VersionNumber;

			updateCommand.Parameters.Add(oParamName);
			updateCommand.Parameters.Add(oParamVersion);
			updateCommand.ExecuteNonQuery();
			// Caching the written record means a second update in the same run compares against
			// this version and uses UPDATE.
			_oCurrentRecord = record;
		}

		IExtensionRecord IExtensionScriptRunner.GetExtensionRecord(string name)
		{
			AssertADOObjects();
			var selectCommand = _oCurrentConnection.CreateCommand();
			selectCommand.Transaction = _oCurrentTransaction;
			selectCommand.CommandText = string.Format(GET_EXTENSION_COMMAND, EscapeIdentifier(_strDatabase));

			SqlParameter oParam = selectCommand.CreateParameter();
			oParam.ParameterName = NAME_PARAM_NAME;
			oParam.Value = name;

			selectCommand.Parameters.Add(oParam);

			SqlDataReader oReader = selectCommand.ExecuteReader();
			// Read moves to the first row, if there is one; HasRows then decides whether a record
			// exists, and the cast requires Version to come back as an int.
			oReader.Read();

			if (oReader.HasRows)
			{
				object[] values = new object[2];
				oReader.GetValues(values);

				_oCurrentRecord = new ExtensionRecord(values[0] as String, (int)values[1]);
			}
			else
			{
				_oCurrentRecord = null;
			}

			// The reader must be closed before the connection can run the next command.
			oReader.Close();
			return _oCurrentRecord;
		}		
		void IExtensionScriptRunner.BeginTransaction()
		{
			MakeSQLConnection();
		}

		void IExtensionScriptRunner.CommitTransaction()
		{
			AssertADOObjects();
			_oCurrentTransaction.Commit();
			CloseConnection();
		}

		void IExtensionScriptRunner.RollbackTransaction()
		{
			AssertADOObjects();
			_oCurrentTransaction.Rollback();
			CloseConnection();
		}

		void MakeSQLConnection()
		{
			_oCurrentConnection = new SqlConnection();
			var oConnectionBuilder = new SqlConnectionStringBuilder();
			oConnectionBuilder.DataSource = _strTargetServer ?? string.Empty;
			oConnectionBuilder.InitialCatalog = _strDatabase ?? string.Empty;
			// With pooling off, Close ends the physical connection instead of returning it to a
			// pool.
			oConnectionBuilder.Pooling = false;
			oConnectionBuilder.UserID = _strUser ?? string.Empty;
			oConnectionBuilder.Password = _strPassword ?? string.Empty;
			_oCurrentConnection.ConnectionString = oConnectionBuilder.ConnectionString;
			_oCurrentConnection.Open();
			// Every command created afterwards must have its Transaction set to this object,
			// because SqlClient rejects commands that omit the pending transaction.
			_oCurrentTransaction = _oCurrentConnection.BeginTransaction(IsolationLevel.ReadCommitted);
		}

		private static string EscapeIdentifier(string name)
		{
			// Doubling ] keeps the name inside the [ ] delimiters; for example, a]b becomes a]]b.
			return name == null ? null : name.Replace("]", "]]");
		}

		private void CloseConnection()
		{
			AssertADOObjects();
			_oCurrentConnection.Close();
			// Clearing both fields makes AssertADOObjects fail until BeginTransaction opens a new
			// pair.
			_oCurrentConnection = null;
			_oCurrentTransaction = null;
		}

		/// <summary>
		/// Guards every member that needs the open connection and transaction that BeginTransaction
		/// creates.
		/// </summary>
		private void AssertADOObjects()
		{
			if (_oCurrentConnection == null)
			{
				throw new ArgumentNullException("The connection must not be null");
			}
			if (_oCurrentTransaction == null)
			{
				throw new ArgumentNullException("The transaction must not be null");
			}
		}
	}
}
