/*
 * Patches the program's databases from a patch database file. The constructor opens the file,
 * reads its version (AS patches) or project version (project patches), and groups the rows of its
 * UpDateTable by DSN. Run opens each DSN's target database and compares the target's version with
 * the patch's. When the target is older, or has no project version, Run writes the new version
 * into the target first and, only if that write succeeds, applies that DSN's patch rows. Each row
 * copies, merges or deletes data from a source table in the patch file into a target table. Errors
 * are logged to PatchDatabase.log instead of thrown. PatchVersion and ProjectVersion supply the
 * ordering used by the version check and by the two comparers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Linq;

using CalnoVo;

namespace ASRepository.Patch
{
	/// <summary>
	/// Owns the patch-file connection from construction until Dispose; the target connections
	/// opened in Run are separate and live only for one DSN each.
	/// </summary>
	public class PatchDatabase : IDisposable
	{
		private const string _logfile = "PatchDatabase.log";

		private IDatabase       _db;
		private DbConnection    _conn;
		private PatchType       _type;
		private PatchVersion    _ver;
		private ProjectVersion  _projVer;

		public enum PatchType
		{
			kAS,
			kProject
		}

		public static string LogFileName => _logfile;

		public string UpdateTableName	        => "UpDateTable";
		public static string ASVersionTableName	 => "ASVersion";
		public string ProjectsVersionTableName	 => "ASProjectsVersion";

		public PatchVersion PatchVersion => _ver;
		public ProjectVersion ProjVersion => _projVer;

		/// <summary>
		/// Filled once by GetUpdateTableData and read by Run. Keys use the default case-sensitive
		/// string comparer, so DSNs that differ only in case form separate groups.
		/// </summary>
		private Dictionary<string, List<PatchInfo>> _patchInfo = new Dictionary<string, List<PatchInfo>>();

		/// <summary>
		/// The connection is opened here and stays open, because ApplyPatchTo reads every source
		/// table through it.
		/// </summary>
		public PatchDatabase(string fileName, PatchType type)
		{
			_type = type;

			_db = DatabaseFactory.CreateDatabase();
			var dbID = new DbFile(fileName);
			_conn = _db.CreateConnection(dbID);
			_conn.Open();

			Init();
		}

		private void Init()
		{
			// Only the version that matches the patch type is read; the other stays null.
			if (_type is PatchType.kAS)
			{
				_ver = GetPatchVersion(_db, _conn);
			}
			else if (_type == PatchType.kProject)
			{
				_projVer = GetProjectVersion(_db, _conn, null);
			}

			GetUpdateTableData();
		}

		private void GetUpdateTableData()
		{
			try
			{
				// read source to dataset
				using var ds = new DataSet();
				using var cmdSourceBuilder = _db.CreateCommandBuilder();

				string quotedTableName = cmdSourceBuilder.QuoteIdentifier(UpdateTableName);
				// Ordering by Id keeps each DSN's list in table order, which is the order Run
				// applies the patches.
				string sourceSelectStatement = $"SELECT * FROM {quotedTableName} ORDER BY [Id]";

				using var adapterSource = _db.CreateDataAdapter(sourceSelectStatement, _conn);
				cmdSourceBuilder.DataAdapter = adapterSource;
				adapterSource.Fill(ds, UpdateTableName);

				foreach (DataRow row in ds.Tables[UpdateTableName].Rows)
				{
					// UpdateOption is cast straight to PatchOption by ordinal: 0 merge, 1 copy, 2
					// copy if missing, 3 delete rows; other values match no case in ApplyPatchTo.
					var info = new PatchInfo
					{
						DSN         = Convert.ToString(row["DSN"]),
						SourceTable = Convert.ToString(row["SourceTable"]),
						TargetTable = Convert.ToString(row["TargetTable"]),
						UpdateOption = (PatchInfo.PatchOption)Convert.ToInt16(row["UpdateOption"])
					};

					if (_patchInfo.ContainsKey(info.DSN))
					{
						_patchInfo[info.DSN].Add(info);
					}
					else
					{
						_patchInfo[info.DSN] = new List<PatchInfo> { info };
					}
				}
			}
			catch (Exception ex)
			{
				// A failure part-way leaves _patchInfo with the rows added before it, so Run then
				// applies only those.
				ExceptionLogger.LogException(_logfile, ex, "GetUpdateTableData");
			}
		}

		/// <summary>
		/// Turns the Attribute/Value rows of ASVersion into a PatchVersion. Unknown attributes are
		/// ignored, and missing ones keep their defaults (0 or null). The result is null if reading
		/// the table fails; if a conversion inside the loop fails, the version filled so far is
		/// returned.
		/// </summary>
		public static PatchVersion GetPatchVersion(IDatabase db, DbConnection conn)
		{
			PatchVersion ver = null;
			try
			{
				using DataTable table = new DataTable();
				using DbCommandBuilder cmdSourceBuilder = db.CreateCommandBuilder();

				string quotedTableName = cmdSourceBuilder.QuoteIdentifier(ASVersionTableName);
				string sourceSelectStatement = $"SELECT * FROM {quotedTableName}";

				using DbDataAdapter adapterSource = db.CreateDataAdapter(sourceSelectStatement, conn);
				cmdSourceBuilder.DataAdapter = adapterSource;
				adapterSource.Fill(table);

				ver = new PatchVersion();
				foreach (DataRow row in table.Rows)
				{
					string attrib = Convert.ToString(row["Attribute"]);
					string value = Convert.ToString(row["Value"]);

					// Attribute names match ignoring case, so a row named majornumber also sets
					// MajorVersion.
					if (String.Equals(attrib, "MajorNumber", StringComparison.OrdinalIgnoreCase))
					{
						ver.MajorVersion = Convert.ToInt32(value);
					}
					else if (String.Equals(attrib, "MinorNumber", StringComparison.OrdinalIgnoreCase))
					{
						ver.MinorVersion = Convert.ToInt32(value);
					}
					else if (String.Equals(attrib, "CommMajorVersion", StringComparison.OrdinalIgnoreCase))
					{
						ver.CommercialMajorVersion = value;
					}
					else if (String.Equals(attrib, "CommMinorVersion", StringComparison.OrdinalIgnoreCase))
					{
						ver.CommercialMinorVersion = value;
					}
					else if (String.Equals(attrib, "CommSPNumber", StringComparison.OrdinalIgnoreCase))
					{
						ver.CommercialSPNumber = Convert.ToInt32(value);
					}
					else if (String.Equals(attrib, "BuildNumber", StringComparison.OrdinalIgnoreCase))
					{
						ver.BuildNumber = Convert.ToInt32(value);
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionLogger.LogException(_logfile, ex, "GetPatchVersion");
			}

			return ver;
		}

		/// <summary>
		/// Keeps only the last row's Attribute and Value as Name and Version. Returns null when
		/// there are no rows, when the last Attribute is empty, or when any step throws, including
		/// a non-numeric Value. A non-empty specificProject narrows the query to the row with that
		/// Attribute.
		/// </summary>
		private ProjectVersion GetProjectVersion(IDatabase db, DbConnection conn, string specificProject)
		{
			ProjectVersion retVal = null;
			try
			{
				using DataTable table = new DataTable();
				using DbCommandBuilder cmdSourceBuilder = db.CreateCommandBuilder();

				string quotedTableName = cmdSourceBuilder.QuoteIdentifier(ProjectsVersionTableName);
				string sourceSelectStatement = $"SELECT * FROM {quotedTableName}";

				using DbDataAdapter adapterSource = db.CreateDataAdapter(sourceSelectStatement, conn);
				
				// The parameter and WHERE clause are added to the adapter's own select command, so
				// the filter applies to the Fill below.
				if (!string.IsNullOrEmpty(specificProject))
				{
					DbParameter projectParameter = db.CreateParameter("@ATTRIBUTE", specificProject);
					projectParameter.DbType = DbType.String;
					adapterSource.SelectCommand.Parameters.Add(projectParameter);
					sourceSelectStatement += $" WHERE Attribute = @ATTRIBUTE";
					adapterSource.SelectCommand.CommandText = sourceSelectStatement;
				}

				cmdSourceBuilder.DataAdapter = adapterSource;
				adapterSource.Fill(table);

				string name = "";
				int version = 0;
				foreach (DataRow row in table.Rows)
				{
					string attrib = Convert.ToString(row["Attribute"]);
					int value = Convert.ToInt32(row["Value"]);
					name = attrib;
					version = value;
				}
				if (!string.IsNullOrEmpty(name))
				{
					retVal = new ProjectVersion();
					retVal.Name = name;
					retVal.Version = version;
				}
			}
			catch (Exception ex)
			{
				ExceptionLogger.LogException(_logfile, ex, "GetProjectVersion");
			}

			return retVal;
		}

		/// <summary>
		/// Each DSN gets its own target connection. An exception anywhere within one DSN is logged,
		/// and the loop moves on to the next DSN.
		/// </summary>
		public void Run()
		{
			foreach (var patchDict in _patchInfo)
			{
				string dsn = patchDict.Key;
				List<PatchInfo> patches = patchDict.Value;

				try
				{
					// open with internal db
					IDatabase targetDatabase = DatabaseFactory.CreateDatabase();
					eDatabase dbID = RenreDexDataSource.GetDatabase(dsn);
					using var targetConnection = targetDatabase.CreateConnection(dbID);
					targetConnection.Open();

					// The && short-circuits: a target that is not older gets no version write and
					// no patches, and a failed version write skips every patch for that DSN.
					if (ShouldPatchDatabase(targetDatabase, targetConnection, dbID) &&
						UpdatePatchVersion(targetDatabase, targetConnection, dbID))
					{
						foreach (var patch in patches)
						{
							// A target name ending in '*' runs the patch once for each matching
							// table; otherwise the list is empty and the name is used as given.
							List<string> specificTablesNames = ResolveWildcardSuffix(patch.TargetTable, dbID);
							if (specificTablesNames.Count > 0)
							{
								foreach(string name in specificTablesNames)
								{
									patch.TargetTable = name;
									ApplyPatchTo(targetDatabase, targetConnection, dbID, patch);
								}
							}
							else
							{
								ApplyPatchTo(targetDatabase, targetConnection, dbID, patch);
							}
						}
					}

					targetConnection.Close();
				}
				catch (Exception ex)
				{
					ExceptionLogger.LogException(_logfile, ex, $"Errors while patching {dsn}");
				}
			}			
		}

		/// <summary>
		/// Reads source tables through the patch file's own _db and _conn and writes through the
		/// target's db and conn. Failures are logged with the DSN, both table names and the option.
		/// </summary>
		private bool ApplyPatchTo(IDatabase db, DbConnection conn, eDatabase dbid, PatchInfo patch)
		{
			bool retVal = true;

			try
			{
				// Existence is checked once and decides each option: merge and delete act only on
				// existing tables, copy replaces an existing table, and copy-if-not-exist creates
				// only a missing one.
				bool tableExistInTarget = DatabaseAccess.DoesTableExists(dbid, patch.TargetTable);
				switch (patch.UpdateOption)
				{
					case PatchInfo.PatchOption.kMerge:
					{
						if (tableExistInTarget)
						{
							DatabaseAccess.MergeTables(_db, _conn, patch.SourceTable, db, conn, 
								patch.TargetTable);
						}

						break;
					}
					case PatchInfo.PatchOption.kCopyTable:
					{
						// The existing target is dropped, so the copy below recreates it from the
						// source.
						if (tableExistInTarget)
						{
							DatabaseAccess.DropTable(db, conn, patch.TargetTable);
						}

						DatabaseAccess.CopyTable(_db, _conn, patch.SourceTable, db, conn, 
							patch.TargetTable);

						break;
					}
					case PatchInfo.PatchOption.kCopyTableIfNotExist:
					{
						if (!tableExistInTarget)
						{
							DatabaseAccess.CopyTable(_db, _conn, patch.SourceTable, db, conn, 
								patch.TargetTable);
						}

						break;
					}
					case PatchInfo.PatchOption.kDeleteRows:
					{
						if (tableExistInTarget)
						{
							DatabaseAccess.DeleteTableRows(_db, _conn, patch.SourceTable, db, conn,
								patch.TargetTable);
						}

						break;
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionLogger.LogException(_logfile, ex, $"Apply patch for {patch.DSN}, " +
					$"SourceTable={patch.SourceTable}, TargetTable={patch.TargetTable}, UpdateOption={patch.UpdateOption}");
			}

			return retVal;
		}

		/// <summary>
		/// Example: 'Prof*' gives idx 4 and the prefix 'Prof', and every target table whose first 4
		/// characters equal 'Prof' ignoring case matches, such as 'PROFILES'. A lone '*' (idx 0),
		/// an empty name or a name without a trailing '*' yields an empty list.
		/// </summary>
		private List<string> ResolveWildcardSuffix(string tableName, eDatabase dbid)
		{
			string nameWithoutAsterisk;
			var retVal = new List<string>();
			int idx = tableName.Length - 1;
			if (idx > 0 && tableName[idx] == '*')
			{
				nameWithoutAsterisk = tableName.Substring(0, idx);
				DatabaseAccess.GetTablesNames(dbid, out string[] tablesNames);
				var specificTablesNames = tablesNames.Where(x => 
										  String.Compare(nameWithoutAsterisk, 0, x, 0, idx, true) == 0);
				retVal.AddRange(specificTablesNames);
			}

			return retVal;
		}

		/// <summary>
		/// For AS patches, only a target whose version could be read and is strictly older is
		/// patched. For project patches, a missing ASProjectsVersion table or no row for the
		/// project's name counts as older.
		/// </summary>
		private bool ShouldPatchDatabase(IDatabase db, DbConnection conn, eDatabase dbid)
		{
			if (_type is PatchType.kAS)
			{
				PatchVersion targetVersion = GetPatchVersion(db, conn);
				if (targetVersion != null && targetVersion < _ver)
				{
					return true;
				}
			}
			else if (_type == PatchType.kProject)
			{
				ProjectVersion targetVersion = null;
				if (DatabaseAccess.DoesTableExists(dbid, ProjectsVersionTableName))
				{
					targetVersion = GetProjectVersion(db, conn, _projVer.Name);
				}
				if (targetVersion == null)
				{
					return true;
				}
				// With matching names this compares Version numbers; for example, target version 3
				// against patch version 5 returns true.
				if (targetVersion < _projVer)
				{
					return true;
				}
			}

			return false;
		}

		private bool UpdatePatchVersion(IDatabase db, DbConnection conn, eDatabase dbid)
		{
			bool retVal = false;

			if (_type is PatchType.kAS)
			{
				retVal = UpdateASVersion(db, conn);
			}
			else if (_type == PatchType.kProject)
			{
				retVal = UpdateASProjectsVersion(db, conn, dbid);
			}

			return retVal;
		}

		/// <summary>
		/// Writes all six version attributes in one transaction. Each attribute is an upsert: the
		/// UPDATE runs first, and when it touches no row the INSERT adds one. On any error the
		/// transaction is rolled back, a failed rollback is logged too, and false is returned.
		/// </summary>
		private bool UpdateASVersion(IDatabase db, DbConnection conn)
		{
			bool retVal = true;

			using DbCommandBuilder cmdBuilder = db.CreateCommandBuilder();
			using(DbCommand cmd = db.CreateCommand())
			{
				DbTransaction trans = conn.BeginTransaction();
				DbParameter valueParam = cmd.CreateParameter();
				valueParam.ParameterName = $"@VALUE";
				valueParam.DbType = DbType.String;
				cmd.Parameters.Add(valueParam);

				DbParameter attributeParam = cmd.CreateParameter();
				attributeParam.ParameterName = $"@ATTRIBUTE";
				attributeParam.DbType = DbType.String;
				attributeParam.Value = "MajorNumber";
				cmd.Parameters.Add(attributeParam);

				cmd.Connection = conn;
				cmd.Transaction = trans;

				string insertStatement = $"INSERT INTO {cmdBuilder.QuoteIdentifier(ASVersionTableName)}(Attribute, Value) VALUES(@ATTRIBUTE, @VALUE)";
				string updateStatement = $"UPDATE {cmdBuilder.QuoteIdentifier(ASVersionTableName)} SET Value = @VALUE WHERE Attribute = @ATTRIBUTE";
				try
				{
					cmd.CommandText = updateStatement;
					valueParam.Value = _ver.MajorVersion;
					attributeParam.Value = "MajorNumber";
					// ExecuteNonQuery returns the affected row count, so 0 means the attribute row
					// is missing. For example, a target without a MajorNumber row gets one
					// inserted here.
					if (cmd.ExecuteNonQuery() == 0) { cmd.CommandText = insertStatement;
					cmd.ExecuteNonQuery(); }

					// CommandText is set back to the UPDATE each time, because a preceding insert
					// left it on the INSERT.
					cmd.CommandText = updateStatement;
					valueParam.Value = _ver.MinorVersion;
					attributeParam.Value = "MinorNumber";
					if (cmd.ExecuteNonQuery() == 0) { cmd.CommandText = insertStatement;
					cmd.ExecuteNonQuery(); }

					cmd.CommandText = updateStatement;
					valueParam.Value = _ver.CommercialMajorVersion;
					attributeParam.Value = "CommMajorVersion";
					if (cmd.ExecuteNonQuery() == 0) { cmd.CommandText = insertStatement;
					cmd.ExecuteNonQuery(); }

					cmd.CommandText = updateStatement;
					valueParam.Value = _ver.CommercialMinorVersion;
					attributeParam.Value = "CommMinorVersion";
					if (cmd.ExecuteNonQuery() == 0) { cmd.CommandText = insertStatement;
					cmd.ExecuteNonQuery(); }

					cmd.CommandText = updateStatement;
					valueParam.Value = _ver.CommercialSPNumber;
					attributeParam.Value = "CommSPNumber";
					if (cmd.ExecuteNonQuery() == 0) { cmd.CommandText = insertStatement;
					cmd.ExecuteNonQuery(); }

					cmd.CommandText = updateStatement;
					valueParam.Value = _ver.BuildNumber;
					attributeParam.Value = "BuildNumber";
					if (cmd.ExecuteNonQuery() == 0) { cmd.CommandText = insertStatement;
					cmd.ExecuteNonQuery(); }

					trans.Commit();
				}
				catch (Exception ex)
				{
					retVal = false;
					ExceptionLogger.LogException(_logfile, ex, "UpdateASVersion");
					try
					{
						trans.Rollback();
					}
					catch (Exception rollbackException)
					{
						ExceptionLogger.LogException(_logfile, rollbackException, "UpdateASVersion rollback");
					}
				}

				return retVal;
			}
		}

		/// <summary>
		/// Creates ASProjectsVersion when it is missing, with Attribute as its primary key, then
		/// upserts the row named after the project: update first, insert only when no row was
		/// updated. Returns false when the insert affects no row or when any step throws. No
		/// transaction is used here.
		/// </summary>
		private bool UpdateASProjectsVersion(IDatabase db, DbConnection conn, eDatabase dbid)
		{
			bool retVal = true;
			bool bTableExists = DatabaseAccess.DoesTableExists(dbid, ProjectsVersionTableName);

			// bTryUpdate stays true when the table already existed; after creating a new table the
			// update is skipped because it can hold no rows yet.
			bool bTryUpdate = true;
			bool bInsert = true;
			using DbCommandBuilder cmdBuilder = db.CreateCommandBuilder();
			using (DbCommand cmd = db.CreateCommand())
			{
				try
				{
					cmd.Connection = conn;
					if (!bTableExists)
					{
						cmd.CommandText = $"CREATE TABLE [dbo].{cmdBuilder.QuoteIdentifier(ProjectsVersionTableName)} ([Attribute] NVARCHAR(255) NOT NULL, [Value] NVARCHAR(255) NULL, UNIQUE NONCLUSTERED([Attribute] ASC), " +
							$"CONSTRAINT[PK_{ProjectsVersionTableName}] PRIMARY KEY CLUSTERED([Attribute] ASC))";
						cmd.ExecuteNonQuery();
						bTryUpdate = false;
					}
					DbParameter valueParam = cmd.CreateParameter();
					valueParam.ParameterName = $"@VALUE";
					valueParam.DbType = DbType.String;
					// The integer version goes through a string parameter to match the NVARCHAR
					// Value column; GetProjectVersion converts it back with Convert.ToInt32.
					valueParam.Value = _projVer.Version;
					cmd.Parameters.Add(valueParam);

					DbParameter attributeParam = cmd.CreateParameter();
					attributeParam.ParameterName = $"@ATTRIBUTE";
					attributeParam.DbType = DbType.String;
					attributeParam.Value = _projVer.Name;
					cmd.Parameters.Add(attributeParam);

					if (bTryUpdate)
					{
						cmd.CommandText = $"UPDATE {cmdBuilder.QuoteIdentifier(ProjectsVersionTableName)} SET Value = @VALUE WHERE Attribute = @ATTRIBUTE";
						bInsert = cmd.ExecuteNonQuery() > 0 ? false : true;
					}
					if (bInsert)
					{
						cmd.CommandText = $"INSERT INTO {cmdBuilder.QuoteIdentifier(ProjectsVersionTableName)}(Attribute, Value) VALUES(@ATTRIBUTE, @VALUE)";
						retVal = cmd.ExecuteNonQuery() > 0 ? true : false;
					}


				}
				catch (Exception ex)
				{
					retVal = false;
					ExceptionLogger.LogException(_logfile, ex, "UpdateASProjectsVersion");
				}
				return retVal;
			}
		}

		/// <summary>
		/// Closes only the patch-file connection; the target connections are opened and closed
		/// inside Run.
		/// </summary>
		public void Dispose()
		{
			_conn.Close();
			_conn.Dispose();
		}
	}

	/// <summary>
	/// One UpDateTable row: the source table in the patch file, the target table in the database
	/// named by DSN, and the option that says how to apply it.
	/// </summary>
	public class PatchInfo
	{
		public enum PatchOption
		{
			kMerge,
			kCopyTable,
			kCopyTableIfNotExist,
			kDeleteRows,
		}

		public string DSN { get; set; }
		public string SourceTable { get; set; }
		public string TargetTable { get; set; }
		public PatchOption UpdateOption { get; set; }
	}

	public class PatchVersion
	{
		public int MajorVersion { get; set; }
		public int MinorVersion { get; set; }
		public string CommercialMajorVersion { get; set; }
		public string CommercialMinorVersion { get; set; }
		public int CommercialSPNumber { get; set; }
		public int BuildNumber { get; set; }

		/// <summary>
		/// Both operators are strict, so equal versions give false for both &lt; and &gt;.
		/// </summary>
		public static bool operator <(PatchVersion ver1, PatchVersion ver2)
		{
			if (Comparision(ver1, ver2) >= 0)
			{
				return false;
			}
			return true;
		}
		public static bool operator >(PatchVersion ver1, PatchVersion ver2)
		{
			if (Comparision(ver1, ver2) <= 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Orders by MajorVersion, then MinorVersion, then CommercialSPNumber, then BuildNumber;
		/// the two commercial version strings take no part. Example: 5.2 SP1 build 30 against 5.3
		/// SP0 build 1 returns -1, because the minor number decides first.
		/// </summary>
		public static int Comparision(PatchVersion x, PatchVersion y)
		{
			if (x.MajorVersion == y.MajorVersion &&
				x.MinorVersion == y.MinorVersion &&
				x.CommercialSPNumber == y.CommercialSPNumber &&
				x.BuildNumber == y.BuildNumber)
			{
				return 0;
			}

			if (x.MajorVersion < y.MajorVersion ||
				(x.MajorVersion == y.MajorVersion && x.MinorVersion < y.MinorVersion) ||
				(x.MajorVersion == y.MajorVersion && x.MinorVersion == y.MinorVersion && x.CommercialSPNumber < y.CommercialSPNumber) ||
				(x.MajorVersion == y.MajorVersion && x.MinorVersion == y.MinorVersion && x.CommercialSPNumber == y.CommercialSPNumber && x.BuildNumber < y.BuildNumber))
			{
				return -1;
			}

			return 1;
		}
	}

	public class ProjectVersion
	{
		public string Name { get; set; }
		public int Version { get; set; }

		public static bool operator <(ProjectVersion ver1, ProjectVersion ver2)
		{
			if (Comparision(ver1, ver2) >= 0)
			{
				return false;
			}
			return true;
		}
		public static bool operator >(ProjectVersion ver1, ProjectVersion ver2)
		{
			if (Comparision(ver1, ver2) <= 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Names are compared ignoring case only to decide whether they match. For example,
		/// ("Steel", 2) against ("steel", 5) returns -1. Different names fall back to the
		/// culture-sensitive, case-sensitive string.Compare, so the result then reflects name
		/// order, not version.
		/// </summary>
		public static int Comparision(ProjectVersion x, ProjectVersion y)
		{
			if (x.Name.ToLower() == y.Name.ToLower())
			{
				if (x.Version == y.Version)
				{
					return 0;
				}

				return x.Version < y.Version ? -1 : 1;
			}

			return string.Compare(x.Name, y.Name);
		}

	}

	/// <summary>
	/// Sorting with this comparer puts patch files with lower PatchVersion values first.
	/// </summary>
	public class PatchDatabaseVersionComparer : IComparer<PatchDatabase>
	{
		public int Compare(PatchDatabase x, PatchDatabase y)
		{
			return PatchVersion.Comparision(x.PatchVersion, y.PatchVersion);
		}
	}

	/// <summary>
	/// Orders by ProjVersion with the same rules as ProjectVersion.Comparision, so it relies on
	/// both objects having a project version.
	/// </summary>
	internal class PatchDatabaseProjectVersionComparer : IComparer<PatchDatabase>
	{
		public int Compare(PatchDatabase x, PatchDatabase y)
		{
			return ProjectVersion.Comparision(x.ProjVersion, y.ProjVersion);
		}
	}
}
