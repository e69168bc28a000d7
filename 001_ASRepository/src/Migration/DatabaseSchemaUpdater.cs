/*
 * Collects schema upgrade steps for each table by reflection and runs them against a database in
 * version order. The constructor scans this class's public methods that carry
 * UpgradeTableAttribute, sorts them by FromVersion and groups them by table name into
 * _availableUpgrades, which the single static instance keeps for its lifetime.
 * UpdateTableToCurrent picks the steps of one table whose FromVersion is not below the table's
 * stored version, invokes each with the database and table name, then writes the new version
 * number through UpdateDbVersionTable. The steps change columns through MigrationUtils. Several
 * also move data: they load the whole table into a DataSet, rewrite or copy rows, and only then
 * drop the source columns.
 */
#nullable enable annotations
using System;
using System.Collections.Generic;
using System.Linq;
using CalnoVo;
using System.Reflection;
using System.Data;
using System.IO;
using Autodesk.RenreDex.ASSettings;
using System.Data.Common;

namespace ASRepository.Migration
{
    public class DatabaseSchemaUpdater
    {
        /// <summary>
        /// Created during type initialization, so the reflection scan in the private constructor
        /// runs once and every caller of Instance shares the same step map.
        /// </summary>
        private static readonly DatabaseSchemaUpdater _instance = new DatabaseSchemaUpdater();

        /// <summary>
        /// Column names that UpdateSetBolts0 drops from the bolt table, in German and English
        /// spellings; a name is removed only when the table currently has it.
        /// </summary>
        private static readonly string[] columnsToRemove = {
            "Positionsnummer",
            "ItemNumber",
            "Montagetyp",
            "MountingType",
            "Zusatztext",
            "AdditionalText",
            "Klemmlaenge (mm)",
            "ClipLength",
            "Lochspiel",
            "HoleTolernace"
        };

        /// <summary>
        /// Old-to-new name pairs for UpdateSetBolts0: index 0 is the existing name and index 1 the
        /// new one. A pair is applied only when the old name is present.
        /// </summary>
        private static readonly string[][] columnsToRename = {
            new string[]{ "AussendurchmesserKopf", "ScrewHeadOuterDiameter"},
            new string[]{"HoeheKopf", "HeadHeight"},
            new string[]{"AnzahlEcken", "NumberOfCorners"},
            new string[]{ "Teilbenennung", "Name"},
            new string[]{ "Stueckgewicht (kg)", "Weight(kg)"}
        };

        /// <summary>
        /// Maps a table name to its upgrade methods. Each list is in ascending FromVersion because
        /// it is filled from a sequence already sorted by that value, and lookups use the default
        /// case-sensitive string comparer.
        /// </summary>
        private Dictionary<string, List<MethodInfo>> _availableUpgrades = new Dictionary<string, List<MethodInfo>>();
        /// <summary>
        /// Type.GetMethods() without flags returns public methods only, so an upgrade step must be
        /// public to be found. Because OrderBy is stable, two steps with the same FromVersion for
        /// one table keep the order in which reflection returns them.
        /// </summary>
        private DatabaseSchemaUpdater()
        {
            // Search for methods which use attribute for upgrade a table
            foreach (var method in typeof(DatabaseSchemaUpdater).GetMethods().Where(m => Attribute.IsDefined(m, typeof(UpgradeTableAttribute))).OrderBy(m => (m.GetCustomAttribute(typeof(UpgradeTableAttribute)) as UpgradeTableAttribute).FromVersion))
            {
                UpgradeTableAttribute attr = method.GetCustomAttribute(typeof(UpgradeTableAttribute)) as UpgradeTableAttribute;
                List<MethodInfo> list = null;
                // Appending to an existing list keeps the sorted order built by OrderBy.
                if (_availableUpgrades.TryGetValue(attr.TableName, out list))
                {
                    list.Add(method);
                }
                else
                {
                    list = new List<MethodInfo>() { method };
                    _availableUpgrades.Add(attr.TableName, list);
                }
            }
        }
        public static DatabaseSchemaUpdater Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Brings one table up to date, starting from fromVersion. For DetObjAnnotationStrategy,
        /// which has steps 0 and 1: with fromVersion 0 both run and the stored version becomes 2;
        /// with fromVersion 1 only step 1 runs and the result is again 2; with fromVersion 2
        /// nothing runs and the map passed on is empty. If a step throws, MethodInfo.Invoke wraps
        /// the exception in a TargetInvocationException and the version table is not written.
        /// </summary>
        public void UpdateTableToCurrent(eDatabase db, string tableName, int fromVersion, bool hasDbVersionTable)
        {
            List<MethodInfo> funcList = null;
            // A table with no registered step returns here without creating or touching the
            // version table.
            if (!_availableUpgrades.TryGetValue(tableName, out funcList)) return;
            Dictionary<string, int> mapTableVer = new Dictionary<string, int>();
            foreach (var func in funcList)
            {
                UpgradeTableAttribute attr = func.GetCustomAttribute(typeof(UpgradeTableAttribute)) as UpgradeTableAttribute;
                // Steps below the stored version were applied earlier, so only a step whose
                // FromVersion equals or exceeds it runs.
                if (attr.FromVersion < fromVersion) continue;
                // The argument order must match every step's signature (eDatabase, string); a step
                // with another signature fails inside Invoke.
                object[] parameters = new object[] { db, tableName };
                func.Invoke(_instance, parameters);
                // The resulting version counts the steps actually run rather than reading the
                // attribute values: the first step stores fromVersion + 1 and each later one adds
                // 1.
                if (mapTableVer.Keys.Contains(tableName))
                {
                    mapTableVer[tableName] = mapTableVer[tableName] + 1;
                }
                else
                {
                    mapTableVer.Add(tableName, fromVersion + 1);
                }
            }
            UpdateDbVersionTable(db, hasDbVersionTable, mapTableVer);
        }
        /// <summary>
        /// Writes the new version numbers. When the version table does not exist yet, it is first
        /// created with a string TableName key and an int Version column defaulting to "0".
        /// MigrationUtils.UpdateVersion then receives the map, which may be empty.
        /// </summary>
        void UpdateDbVersionTable(eDatabase db, bool tableExist, Dictionary<string, int> mapTableVer)
        {
            MigrationUtils migUtils = new MigrationUtils(db);
            if (!tableExist)
            {
                List<ColumnInfo> columnsInfo = new List<ColumnInfo>();
                ColumnInfo cInfo = new ColumnInfo();
                cInfo.Name = "TableName";
                cInfo.DataType = typeof(string).ToString();
                cInfo.IsKey = true;
                cInfo.Unique = true;
                cInfo.AllowNull = false;
                columnsInfo.Add(cInfo);
                ColumnInfo cInfoVer = new ColumnInfo();
                cInfoVer.Name = "Version";
                cInfoVer.DataType = typeof(int).ToString();
                cInfoVer.AllowNull = false;
                cInfoVer.Default = "0";
                columnsInfo.Add(cInfoVer);
                migUtils.CreateTable(DatabaseVersion.TableName, columnsInfo, true);
            }
            migUtils.UpdateVersion(mapTableVer);
        }

        [UpgradeTable("DetViewDimStrategyItems", 0)]
        public void UpdateDetViewDimStrategyItems0(eDatabase db, string tableName)
        {
            MigrationUtils migUtils = new MigrationUtils(db);
            ColumnInfo cInfo = new ColumnInfo();
            cInfo.Name = "HideDimensionPoint";
            cInfo.DataType = typeof(int).ToString();
            cInfo.AllowNull = true;
            cInfo.Value = 0;
            migUtils.AddColumn(tableName, cInfo, -1);
        }

        /// <summary>
        /// One ColumnInfo is reused and only its Name changes, so all six listed columns get the
        /// same non-null bool definition. ModifyColumn receives each column's own name as the old
        /// name, so the columns keep their names and change only their definition.
        /// </summary>
        [UpgradeTable("DetViewDimRequestLinear", 0)]
        public void UpdateDetViewDimRequestLinear0(eDatabase db, string tableName)
        {
            MigrationUtils migUtils = new MigrationUtils(db);
            ColumnInfo cInfo = new ColumnInfo();
            cInfo.Name = "ArrangeGlobally";
            cInfo.DataType = typeof(bool).ToString();
            cInfo.AllowNull = false;
            migUtils.ModifyColumn(tableName, cInfo.Name, cInfo);

            cInfo.Name = "ArrangeAbove";
            migUtils.ModifyColumn(tableName, cInfo.Name, cInfo);

            cInfo.Name = "GroupRelatedDimensions";
            migUtils.ModifyColumn(tableName, cInfo.Name, cInfo);


            cInfo.Name = "OneChainPerObjectInPoints1";
            migUtils.ModifyColumn(tableName, cInfo.Name, cInfo);

            cInfo.Name = "AllowCombine";
            migUtils.ModifyColumn(tableName, cInfo.Name, cInfo);

            cInfo.Name = "AutomaticallySeparate";
            migUtils.ModifyColumn(tableName, cInfo.Name, cInfo);
        }

        /// <summary>
        /// First of two steps for this table. UpdateTableToCurrent runs it before
        /// UpdateDetObjAnnotationStrategy1 because FromVersion 0 sorts ahead of 1, and a table
        /// already at version 1 skips it.
        /// </summary>
        [UpgradeTable("DetObjAnnotationStrategy", 0)]
        public void UpdateDetObjAnnotationStrategy0(eDatabase db, string tableName)
        {
            MigrationUtils migUtils = new MigrationUtils(db);
            ColumnInfo cInfo = new ColumnInfo();
            cInfo.Name = "AnnotationVisibilityStatus";
            cInfo.DataType = typeof(int).ToString();
            cInfo.AllowNull = true;
            cInfo.Value = 1;
            migUtils.AddColumn(tableName, cInfo, -1);
        }

        /// <summary>
        /// Runs after step 0 of the same table and makes SystemByObject a non-null bool while
        /// keeping its name.
        /// </summary>
        [UpgradeTable("DetObjAnnotationStrategy", 1)]
        public void UpdateDetObjAnnotationStrategy1(eDatabase db, string tableName)
        {
            MigrationUtils migUtils = new MigrationUtils(db);
            ColumnInfo cInfo = new ColumnInfo();
            cInfo.Name = "SystemByObject";
            cInfo.DataType = typeof(bool).ToString();
            cInfo.AllowNull = false;
            migUtils.ModifyColumn(tableName, cInfo.Name, cInfo);
        }

        [UpgradeTable("AutoConnectionInputObjectCondItems", 0)]
        public void UpdateAutoConnectionInputObjectCondItems0(eDatabase db, string tableName)
        {
            MigrationUtils migUtils = new MigrationUtils(db);
            ColumnInfo cInfo = new ColumnInfo();
            cInfo.Name = "ObjectSubKey3";
            cInfo.DataType = typeof(int).ToString();
            cInfo.AllowNull = true;
            cInfo.Value = "0";
            migUtils.AddColumn(tableName, cInfo, 4);
        }

        [UpgradeTable("AutoConnectionObjectsOrderForJoints", 0)]
        public void UpdateAutoConnectionObjectsOrderForJoints0(eDatabase db, string tableName)
        {
            MigrationUtils migUtils = new MigrationUtils(db);
            ColumnInfo cInfo = new ColumnInfo();
            cInfo.Name = "Obj4";
            cInfo.DataType = typeof(int).ToString();
            cInfo.AllowNull = true;
            cInfo.Value = 0;
            migUtils.AddColumn(tableName, cInfo, -1);
        }

        [UpgradeTable("AutoConnectionProfiles", 0)]
        public void UpdateAutoConnectionProfiles0(eDatabase db, string tableName)
        {
            MigrationUtils migUtils = new MigrationUtils(db);
            ColumnInfo cInfo = new ColumnInfo();
            cInfo.Name = "UsedForFiltering";
            cInfo.DataType = typeof(int).ToString();
            cInfo.AllowNull = true;
            cInfo.Value = 0;
            migUtils.AddColumn(tableName, cInfo, 2);
        }

        /// <summary>
        /// As in UpdateDetViewDimRequestLinear0, both columns share one ColumnInfo that differs
        /// only in Name, so they get the same non-null bool definition.
        /// </summary>
        [UpgradeTable("DetailStyleMapNew", 0)]
        public void UpdateDetailStyleMapNew0(eDatabase db, string tableName)
        {
            MigrationUtils migUtils = new MigrationUtils(db);
            ColumnInfo cInfo = new ColumnInfo();
            cInfo.Name = "UseSinglepartStyleOfModelobject";
            cInfo.DataType = typeof(bool).ToString();
            cInfo.AllowNull = false;
            migUtils.ModifyColumn(tableName, cInfo.Name, cInfo);
            cInfo.Name = "UseMainpartStyleOfModelobject";
            migUtils.ModifyColumn(tableName, cInfo.Name, cInfo);
        }

        /// <summary>
        /// Renames the table to "XmlData", but only when called with exactly "XMLData". Because the
        /// step map is keyed case-sensitively, a later call with the new name "XmlData" finds no
        /// step and returns early.
        /// </summary>
        [UpgradeTable("XMLData", 0)]
        public void XMLData0(eDatabase db, string tableName)
        {
            if (tableName != "XMLData") return;

            MigrationUtils migUtils = new MigrationUtils(db);
            migUtils.RenameTable("XMLData", "XmlData");
        }

        /// <summary>
        /// Moves numbered column groups into a child table. Each parent row holds a count in
        /// "Number of items" and, for N from 1 to that count, the columns ObjQualifierN (or
        /// ObjectQualifierN), ModelRoleN and FilterN. Every group becomes one
        /// DetObjQualifierSetItem row that points back to the parent through IdDetObjQualifierSet,
        /// which receives the parent's first column. After all rows are copied, the numbered
        /// columns and the count column are dropped.
        /// </summary>
        [UpgradeTable("DetObjQualifierSet", 0)]
        public void DetObjQualifierSet0(eDatabase db, string tableName)
        {
            MigrationUtils migUtils = new MigrationUtils(db);


            IDatabase database = DatabaseFactory.CreateDatabase();
            using (System.Data.Common.DbConnection dbConn = database.CreateConnection(db))
            {
                DataSet ds = new DataSet();
                List<ColumnInfo> columns = new List<ColumnInfo>();
                ColumnInfo keyColumn = new ColumnInfo();
                keyColumn.Name = "Key";
                keyColumn.DataType = typeof(int).ToString();
                keyColumn.IsKey = true;
                keyColumn.Unique = true;
                keyColumn.AllowNull = false;
                columns.Add(keyColumn);
                ColumnInfo objCol = new ColumnInfo();
                objCol.Name = "ObjQualifier";
                objCol.DataType = typeof(int).ToString();
                columns.Add(objCol);

                ColumnInfo roleCol = new ColumnInfo();
                roleCol.Name = "ModelRole";
                roleCol.DataType = typeof(string).ToString();
                columns.Add(roleCol);

                ColumnInfo filterCol = new ColumnInfo();
                filterCol.Name = "Filter";
                filterCol.DataType = typeof(string).ToString();
                columns.Add(filterCol);

                ColumnInfo keyRecordSet = new ColumnInfo();
                keyRecordSet.Name = "IdDetObjQualifierSet";
                keyRecordSet.DataType = typeof(int).ToString();
                columns.Add(keyRecordSet);

                // The child table is created through MigrationUtils before this connection is
                // opened, so the inserts below target an existing table.
                migUtils.CreateTable("DetObjQualifierSetItem", columns, true);

                dbConn.Open();
                DbCommandBuilder cmdBuilder = database.CreateCommandBuilder();
                // Reads the whole parent table into the DataSet, with the table name quoted by the
                // provider's command builder.
                string sqlCmd = string.Format("SELECT* FROM {0}", cmdBuilder.QuoteIdentifier(tableName));
                DbDataAdapter adapter = database.CreateDataAdapter(sqlCmd, dbConn);
                cmdBuilder.DataAdapter = adapter;
                adapter.Fill(ds, tableName);

                // iKeyNew numbers the child rows 1, 2, 3 and so on across all parents in read
                // order; for example, parents with counts 2 and 3 give keys 1 to 5. mxItemsNumber
                // records the largest count, which decides how many numbered column groups are
                // dropped afterwards.
                int iKeyNew = 0;
                int mxItemsNumber = 0;
                //we try to fill new table
                int itemNumberColIdx = ds.Tables[tableName].Columns.IndexOf("Number of items");
                // When the count column is missing, IndexOf returns -1, so no rows are copied,
                // mxItemsNumber stays 0 and the drop loop below does nothing. The drop of the
                // count column at the end still runs.
                if (itemNumberColIdx > 0)
                {
                    foreach (DataRow row in ds.Tables[tableName].Rows)
                    {
                        // The try block covers a whole parent row. A failing cast, a missing
                        // column or a failed insert is rethrown, so the step stops before any
                        // column is dropped.
                        try
                        {
                            // Unboxing with (int) requires the cell to hold an Int32; DBNull or
                            // another numeric type throws, and the catch below rethrows it.
                            int itemNumber = (int)row[itemNumberColIdx];
                            if (itemNumber > mxItemsNumber) mxItemsNumber = itemNumber;
                            for (int i = 1; i < itemNumber + 1; i++)
                            {
                                // A table may name the qualifier column ObjectQualifierN instead
                                // of ObjQualifierN, so the second spelling is tried when the first
                                // is absent.
                                int objQualifierColIdx = ds.Tables[tableName].Columns.IndexOf(string.Format("ObjQualifier{0}", i));
                                if (objQualifierColIdx < 0)
                                {
                                    objQualifierColIdx = ds.Tables[tableName].Columns.IndexOf(string.Format("ObjectQualifier{0}", i));
                                }
                                // A null cell is passed on as DBNull.Value so the parameter writes
                                // SQL NULL; otherwise the value is unboxed as an int.
                                object objQualifier = row.IsNull(objQualifierColIdx) ? DBNull.Value : (object)(int)row[objQualifierColIdx];

                                int modelRoleColIdx = ds.Tables[tableName].Columns.IndexOf(string.Format("ModelRole{0}", i));
                                // The 'as string' cast turns DBNull into null, which the parameter
                                // setup below maps back to DBNull.Value.
                                string modelRole = row[modelRoleColIdx] as string;

                                int filterColIdx = ds.Tables[tableName].Columns.IndexOf(string.Format("Filter{0}", i));
                                string filter = row[filterColIdx] as string;

                                // The parent's first column is taken as its key and copied into
                                // IdDetObjQualifierSet, so it must hold an int.
                                int keyRecordSetNew = (int)row[0];
                                using (DbCommand dataBaseCommand = dbConn.CreateCommand())
                                {
                                    DbParameter paramKey = dataBaseCommand.CreateParameter();
                                    paramKey.ParameterName = "@Key";
                                    paramKey.DbType = DbType.Int32;
                                    // The pre-increment gives the first inserted row key 1.
                                    paramKey.Value = ++iKeyNew;
                                    dataBaseCommand.Parameters.Add(paramKey);
                                    DbParameter paramObjqulifier = dataBaseCommand.CreateParameter();
                                    paramObjqulifier.ParameterName = "@ObjQualifier";
                                    paramObjqulifier.DbType = DbType.Int32;
                                    paramObjqulifier.Value = objQualifier;
                                    dataBaseCommand.Parameters.Add(paramObjqulifier);
                                    DbParameter paramModelRole = dataBaseCommand.CreateParameter();
                                    paramModelRole.ParameterName = "@ModelRole";
                                    paramModelRole.DbType = DbType.String;
                                    if (modelRole == null)
                                    {
                                        paramModelRole.Value = DBNull.Value;
                                    }
                                    else
                                    {
                                        paramModelRole.Value = modelRole;
                                    }
                                    dataBaseCommand.Parameters.Add(paramModelRole);
                                    DbParameter paramFilter = dataBaseCommand.CreateParameter();
                                    paramFilter.ParameterName = "@Filter";
                                    paramFilter.DbType = DbType.String;
                                    if (filter == null)
                                    {
                                        paramFilter.Value = DBNull.Value;
                                    }
                                    else
                                    {
                                        paramFilter.Value = filter;
                                    }
                                    dataBaseCommand.Parameters.Add(paramFilter);
                                    DbParameter keyRecordSetPar = dataBaseCommand.CreateParameter();
                                    keyRecordSetPar.ParameterName = "@IdDetObjQualifierSet";
                                    keyRecordSetPar.DbType = DbType.Int32;
                                    keyRecordSetPar.Value = keyRecordSetNew;
                                    dataBaseCommand.Parameters.Add(keyRecordSetPar);
                                    // The column list and the parameter list must stay in matching
                                    // order; the Key column is written in square brackets.
                                    string sqlCmdIns = string.Format("INSERT INTO DetObjQualifierSetItem([Key], ObjQualifier, ModelRole, Filter, IdDetObjQualifierSet) VALUES (@Key, @ObjQualifier, @ModelRole, @Filter, @IdDetObjQualifierSet)");
                                    dataBaseCommand.CommandText = sqlCmdIns;
                                    dataBaseCommand.ExecuteNonQuery();
                                }
                            }

                        }
                        catch (Exception)
                        {
                            throw;
                        }
                    }

                }
                // Drops the groups 1 to mxItemsNumber; for example, a largest count of 3 removes
                // ObjQualifier1–3, ModelRole1–3 and Filter1–3. The three removals for one index
                // share a try, so a failure on one skips the rest for that index and the loop
                // moves on to the next.
                for (int i = 1; i < mxItemsNumber + 1; i++)
                {
                    try
                    {
                        database.RemoveColumn(dbConn, tableName, string.Format("ObjQualifier{0}", i));
                        database.RemoveColumn(dbConn, tableName, string.Format("ModelRole{0}", i));
                        database.RemoveColumn(dbConn, tableName, string.Format("Filter{0}", i));
                    }
                    catch (Exception)
                    {
                    }
                }
                // This drop is outside any try, so failing to remove the count column propagates
                // to the caller.
                database.RemoveColumn(dbConn, tableName, "Number of items");

            }
        }

        /// <summary>
        /// Replaces the "FileName X86" and "FileName X64" columns with one FileName column plus a
        /// Tech flag. After the rename and the drop, each row's Tech is set by examining the named
        /// file inside the joint folder.
        /// </summary>
        [UpgradeTable("RulesDllSigned", 0)]
        public void updateRulesDllSigned0(eDatabase db, string tableName)
        {
            MigrationUtils migUtils = new MigrationUtils(db);

            ColumnInfo cInfo = new ColumnInfo();
            cInfo.Name = "Tech";
            cInfo.DataType = typeof(int).ToString();
            cInfo.Value = "0";
            // The rework runs only when AddColumn returns true. On false, the rename, the drop and
            // the Tech fill are skipped, but UpdateTableToCurrent still counts the step as run.
            if (migUtils.AddColumn(tableName, cInfo, 2))
            {
                migUtils.RenameColumn(tableName, "FileName X86", "FileName");
                migUtils.RemoveColumn(tableName, "FileName X64");

                IDatabase dataBase = DatabaseFactory.CreateDatabase();
                // The connection is not opened here, because DbDataAdapter.Fill and Update open
                // and close a closed connection themselves.
                using (DbConnection dbConn = dataBase.CreateConnection(db))
                {
                    DataSet ds = new DataSet();
                    DbCommandBuilder cmdBuilder = dataBase.CreateCommandBuilder();
                    string sqlCmd = string.Format("SELECT* FROM {0}", cmdBuilder.QuoteIdentifier(tableName));
                    DbDataAdapter adapter = dataBase.CreateDataAdapter(sqlCmd, dbConn);
                    cmdBuilder.DataAdapter = adapter;
                    adapter.Fill(ds, tableName);

                    foreach (DataRow row in ds.Tables[tableName].Rows)
                    {
                        int tech = 0;
                        string filename = row["FileName"] as string;
                        if (!string.IsNullOrEmpty(filename))
                        {
                            // The stored name is joined to ASSettingsUtils.RenreDexJointPath
                            // before the file is examined.
                            filename = Path.Combine(ASSettingsUtils.RenreDexJointPath, filename);
                            try
                            {
                                // AssemblyName.GetAssemblyName reads assembly metadata without
                                // loading the assembly and succeeds only for a managed assembly,
                                // which gives Tech 1. A native DLL raises BadImageFormatException
                                // and a missing or unreadable file raises another exception; both
                                // give Tech 0.
                                System.Reflection.AssemblyName.GetAssemblyName(filename);
                                tech = 1;
                            }
                            catch (System.BadImageFormatException)
                            {
                                tech = 0;
                            }
                            catch (Exception)
                            {
                                tech = 0;
                            }
                            // Only rows with a non-empty file name are assigned here; other rows
                            // keep the Tech value the new column received.
                            row["Tech"] = tech;

                        }
                    }

                    // Writes the changed rows back with commands that cmdBuilder generates from
                    // the SELECT.
                    adapter.Update(ds, tableName);
                }
            }
        }

        /// <summary>
        /// Makes Key a non-null int key column through MigrationUtils, then reads the table schema
        /// again over a direct connection and adds a primary key on Key if the column is still not
        /// marked as a key. Errors in that second part are swallowed, so the step counts as done
        /// even if the key was not added, while a failure in ModifyColumn propagates.
        /// </summary>
        [UpgradeTable("RulesDllSigned", 1)]
        public void updateRulesDllSigned1(eDatabase db, string tableName)
        {
            var cInfo = new ColumnInfo
            {
                Name = "Key",
                DataType = typeof(int).ToString(),
                IsKey = true,
                AllowNull = false
            };

            var migUtils = new MigrationUtils(db);
            migUtils.ModifyColumn(tableName, cInfo.Name, cInfo);
            try
            {
                var dataBase = DatabaseFactory.CreateDatabase();
                using (var dbConn = dataBase.CreateConnection(db))
                {
                    dbConn.Open();

                    // The table name is written out here instead of using tableName; the step map
                    // routes only "RulesDllSigned" to this method, so both are the same.
                    var cols = DatabaseAccess.GetTableColumnsInfo(dataBase, dbConn, "RulesDllSigned");
                    var keyCol = cols.FirstOrDefault(currCI => currCI.Name == "Key");
                    if (keyCol != null && !keyCol.IsKey)
                    {
                        dataBase.AddPrimaryKey(dbConn, "RulesDllSigned", new List<string>() { "Key" });
                    }

                    dbConn.Close();
                }
            }
            catch (Exception)
            { }
        }

        [UpgradeTable("DetViewArrangeStrategy", 0)]
        public void UpdateDetViewArrangeStrategy0(eDatabase db, string tableName)
        {
            var migUtils = new MigrationUtils(db);
            migUtils.RemoveAutoIncrementFromPrimaryKeyColumn(tableName, 0);
        }

        /// <summary>
        /// Adds UsedForCutsAndCallouts and CalloutTitleTemplate. The same ColumnInfo is reused, so
        /// the second column is the first with Name, DataType, Value and AllowNull replaced. The
        /// first column keeps ColumnInfo's default AllowNull.
        /// </summary>
        [UpgradeTable("DetViewRequest", 0)]
        public void UpdateDetViewRequest0(eDatabase db, string tableName)
        {
            var migUtils = new MigrationUtils(db);
            var cInfo = new ColumnInfo
            {
                Name = "UsedForCutsAndCallouts",
                DataType = typeof(int).ToString(),
                Value = 1 // Table already exist: it was used for Callout. So we can replace it
            };
            migUtils.AddColumn(tableName, cInfo);

            cInfo.Name = "CalloutTitleTemplate";
            cInfo.DataType = typeof(string).ToString();
            cInfo.Value = "CalloutViewTitleTemplate";
            cInfo.AllowNull = true;
            migUtils.AddColumn(tableName, cInfo);
        }

        /// <summary>
        /// Cleans up the bolt set table: removes obsolete columns, renames German names to English,
        /// and converts NumberOfCorners from double to int while keeping its values.
        /// </summary>
        [UpgradeTable("SetBolts", 0)]
        public void UpdateSetBolts0(eDatabase db, string tableName)
        {
            var migUtils = new MigrationUtils(db);
            // The column list is read once, before any change, and both the removal checks and the
            // rename checks test against this snapshot.
            var colNames = migUtils.GetTableColumnNames(tableName);

            // remove obsolete columns
            foreach (var col in columnsToRemove)
            {
                if (colNames.Contains(col))
                    migUtils.RemoveColumn(tableName, col);
            }

            // rename columns
            for (int idx = 0; idx < columnsToRename.Length; ++idx)
            {
                if (colNames.Contains(columnsToRename[idx][0]))
                    migUtils.RenameColumn(tableName, columnsToRename[idx][0], columnsToRename[idx][1]);
            }

            // update column NumberOfCorners from double to int
            DataRow[]? rows = null;
            var dbSelectStr = $"select * from [{tableName}]";
            DatabaseAccess.GetTableValues(db, dbSelectStr, out rows);
            // The first row's cell at index 6 decides whether the conversion already happened: an
            // int there means it did, and the step ends. An empty table or a null result does not
            // return here, so the column is still replaced.
            if (rows != null && rows.Length > 0 && rows[0][6].GetType() == typeof(int))
            {
                return;
            }
            // From here the old values exist only in the rows read above. The column is dropped
            // and re-added as an int at index 6, the same index the loop below reads from the
            // saved rows.
            migUtils.RemoveColumn(tableName, "NumberOfCorners");
            var numberOfCornersColumn = new ColumnInfo { Name = "NumberOfCorners", DataType = typeof(int).ToString(), Value = 0 };
            migUtils.AddColumn(tableName, numberOfCornersColumn, 6);
            if (rows != null)
            {
                // Holds four IsKey columns: Standard, Material, Diameter and Length. Their Values
                // come from the first four cells of each saved row, so those cells must be in that
                // order, and together they pick the row that UpdateColumn changes.
                List<ColumnInfo> columns = new List<ColumnInfo>();
                var standardColInfo = new ColumnInfo()
                {
                    Name = "Standard",
                    DataType = typeof(string).ToString(),
                    IsKey = true,
                    AllowNull = false,
                    MaxLength = 32
                };
                columns.Add(standardColInfo);
                var materialColInfo = new ColumnInfo()
                {
                    Name = "Material",
                    DataType = typeof(string).ToString(),
                    IsKey = true,
                    AllowNull = false,
                    MaxLength = 16
                };
                columns.Add(materialColInfo);
                var diameterColInfo = new ColumnInfo()
                {
                    Name = "Diameter",
                    DataType = typeof(double).ToString(),
                    IsKey = true,
                    AllowNull = false
                };
                columns.Add(diameterColInfo);
                var lengthColInfo = new ColumnInfo()
                {
                    Name = "Length",
                    DataType = typeof(double).ToString(),
                    IsKey = true,
                    AllowNull = false
                };
                columns.Add(lengthColInfo);

                foreach (DataRow row in rows)
                {
                    int nrCorners = 0;
                    // (int)(double) unboxes a double and truncates it, so 6.0 becomes 6 and 5.9
                    // becomes 5. A cell holding DBNull or a non-double throws
                    // InvalidCastException, and that row is skipped.
                    try
                    {
                        nrCorners = (int)(double)row[6];
                    }
                    catch (InvalidCastException)
                    {
                        continue;
                    }
                    // Zero is skipped because the re-added column was given Value 0.
                    if (nrCorners != 0)
                    {
                        numberOfCornersColumn.Value = nrCorners;
                        for (int i = 0; i < 4; i++)
                        {
                            columns[i].Value = row[i];
                        }
                        migUtils.UpdateColumn(tableName, numberOfCornersColumn, columns);
                    }
                }
            }
        }

        /// <summary>
        /// Follows the pattern of DetObjQualifierSet0 with one numbered column per item. Each
        /// nonzero RequestN becomes one DetailProcessScalesItem row, linked to the parent through
        /// DetProcScaleId taken from the parent's first column. Afterwards Request1 up to the
        /// largest count, and then "Number of items", are dropped.
        /// </summary>
        [UpgradeTable("DetailProcessScales", 0)]
        public void DetailProcessScales0(eDatabase db, string tableName)
        {
            MigrationUtils migUtils = new MigrationUtils(db);


            IDatabase database = DatabaseFactory.CreateDatabase();
            using (System.Data.Common.DbConnection dbConn = database.CreateConnection(db))
            {
                DataSet ds = new DataSet();
                List<ColumnInfo> columns = new List<ColumnInfo>();

                ColumnInfo keyColumn = new ColumnInfo();
                keyColumn.Name = "Key";
                keyColumn.DataType = typeof(int).ToString();
                keyColumn.IsKey = true;
                keyColumn.Unique = true;
                keyColumn.AllowNull = false;
                columns.Add(keyColumn);

                ColumnInfo reqCol = new ColumnInfo();
                reqCol.Name = "Request";
                reqCol.DataType = typeof(double).ToString();
                columns.Add(reqCol);

                ColumnInfo keyaProcScalCol = new ColumnInfo();
                keyaProcScalCol.Name = "DetProcScaleId";
                keyaProcScalCol.DataType = typeof(int).ToString();
                columns.Add(keyaProcScalCol);

                migUtils.CreateTable("DetailProcessScalesItem", columns, true);

                dbConn.Open();
                DbCommandBuilder cmdBuilder = database.CreateCommandBuilder();
                string sqlCmd = string.Format("SELECT* FROM {0}", cmdBuilder.QuoteIdentifier(tableName));
                DbDataAdapter adapter = database.CreateDataAdapter(sqlCmd, dbConn);
                cmdBuilder.DataAdapter = adapter;
                adapter.Fill(ds, tableName);

                int iKeyNew = 0;
                int itemsMaxNumber = 0;
                //we try to fill new table
                int itemNumberColIdx = ds.Tables[tableName].Columns.IndexOf("Number of items");
                if (itemNumberColIdx > 0)
                {
                    foreach (DataRow row in ds.Tables[tableName].Rows)
                    {
                        // This cast is outside the per-item try, so a DBNull or non-int count
                        // aborts the whole step.
                        int itemNumber = (int)row[itemNumberColIdx];
                        if (itemNumber > itemsMaxNumber) itemsMaxNumber = itemNumber;
                        for (int i = 1; i < itemNumber + 1; i++)
                        {
                            // For each item, a DbException from the insert is rethrown, while any
                            // other exception (a missing RequestN column, a null or non-double
                            // cell, a non-int parent key) skips just that item.
                            try
                            {
                                int reqColIdx = ds.Tables[tableName].Columns.IndexOf(string.Format("{0}{1}", "Request", i));
                                double req = (double)row[reqColIdx];
                                // A zero request produces no child row and uses no key; for
                                // example, requests 1.0, 0 and 2.5 produce keys 1 and 2.
                                if (req == 0) continue;
                                int keyaProcScal = (int)row[0];
                                using (DbCommand dataBaseCommand = dbConn.CreateCommand())
                                {
                                    DbParameter paramKey = dataBaseCommand.CreateParameter();
                                    paramKey.ParameterName = "@Key";
                                    paramKey.DbType = DbType.Int32;
                                    paramKey.Value = ++iKeyNew;
                                    dataBaseCommand.Parameters.Add(paramKey);
                                    DbParameter paramReq = dataBaseCommand.CreateParameter();
                                    paramReq.ParameterName = "@Request";
                                    paramReq.DbType = DbType.Double;
                                    paramReq.Value = req;
                                    dataBaseCommand.Parameters.Add(paramReq);
                                    DbParameter paramProcScal = dataBaseCommand.CreateParameter();
                                    paramProcScal.ParameterName = "@DetProcScaleId";
                                    paramProcScal.DbType = DbType.Int32;
                                    paramProcScal.Value = keyaProcScal;
                                    dataBaseCommand.Parameters.Add(paramProcScal);

                                    string sqlCmdIns = "INSERT INTO DetailProcessScalesItem([Key], Request, DetProcScaleId) VALUES (@Key, @Request, @DetProcScaleId)";
                                    dataBaseCommand.CommandText = sqlCmdIns;
                                    dataBaseCommand.ExecuteNonQuery();
                                }
                            }
                            catch (DbException)
                            {
                                throw;
                            }
                            catch (Exception)
                            {

                            } 

                        }
                    }
                }
                // Drops Request1 up to the largest count seen, ignoring each failed drop on its
                // own.
                for (int i = 1; i < itemsMaxNumber + 1; i++)
                {
                    try
                    {
                        database.RemoveColumn(dbConn, tableName, string.Format("{0}{1}", "Request", i));
                    }
                    catch (Exception)
                    {
                    }
                }
                database.RemoveColumn(dbConn, tableName, "Number of items");

            }
        }

        /// <summary>
        /// Merges the split annotation contents into one Content column. After the first part
        /// column is renamed to Content, each row's string cells at positions 4 to 10 are joined,
        /// skipping null, empty and "-" cells. That is seven cells, as many as Content plus the six
        /// part columns dropped at the end; for example, "M", "-", null and "12" give "M12". A row
        /// whose parts are all empty keeps its Content value, and the parts are dropped only after
        /// Update has written the merged values.
        /// </summary>
        [UpgradeTable("DetAnnotationType", 0)]
        public void updateDetAnnotationType0(eDatabase db, string tableName)
        {
            var migUtils = new MigrationUtils(db);
            // backward compatibility: merge columns
            migUtils.RenameColumn(tableName, "AnnotationTypeContentsFirst", "Content");
            IDatabase dataBase = DatabaseFactory.CreateDatabase();
            using (DbConnection dbConn = dataBase.CreateConnection(db))
            {
                DataSet ds = new DataSet();
                DbCommandBuilder cmdBuilder = dataBase.CreateCommandBuilder();
                string sqlCmd = string.Format("SELECT* FROM {0}", cmdBuilder.QuoteIdentifier(tableName));
                DbDataAdapter adapter = dataBase.CreateDataAdapter(sqlCmd, dbConn);
                cmdBuilder.DataAdapter = adapter;
                adapter.Fill(ds, tableName);
                foreach (DataRow row in ds.Tables[tableName].Rows)
                {
                    string sn = "";
                    for (int i = 4; i < 11; i++)
                    {
                        // Non-string cells, including DBNull, become null through 'as' and are
                        // skipped.
                        string sc = row[i] as string;
                        if (sc != null && sc != "" && sc != "-")
                        {
                            sn += sc;
                        }
                    }
                    if (!String.IsNullOrEmpty(sn))
                    {
                        row["Content"] = sn;
                    }
                }
                adapter.Update(ds, tableName);
            }
            migUtils.RemoveColumn(tableName, "AnnotationTypeContents2");
            migUtils.RemoveColumn(tableName, "AnnotationTypeContents3");
            migUtils.RemoveColumn(tableName, "AnnotationTypeContents4");
            migUtils.RemoveColumn(tableName, "AnnotationTypeContents5");
            migUtils.RemoveColumn(tableName, "AnnotationTypeContents6");
            migUtils.RemoveColumn(tableName, "AnnotationTypeContentsLast");
        }

        /// <summary>
        /// Does the same merge as updateDetAnnotationType0, but the content cells sit one position
        /// later, at indices 5 to 11.
        /// </summary>
        [UpgradeTable("DetManualAnnotationType", 0)]
        public void updateDetManualAnnotationType0(eDatabase db, string tableName)
        {
            var migUtils = new MigrationUtils(db);
            // backward compatibility: merge columns
            migUtils.RenameColumn(tableName, "AnnotationTypeContentsFirst", "Content");
            IDatabase dataBase = DatabaseFactory.CreateDatabase();
            using (DbConnection dbConn = dataBase.CreateConnection(db))
            {
                DataSet ds = new DataSet();
                DbCommandBuilder cmdBuilder = dataBase.CreateCommandBuilder();
                string sqlCmd = string.Format("SELECT* FROM {0}", cmdBuilder.QuoteIdentifier(tableName));
                DbDataAdapter adapter = dataBase.CreateDataAdapter(sqlCmd, dbConn);
                cmdBuilder.DataAdapter = adapter;
                adapter.Fill(ds, tableName);
                foreach (DataRow row in ds.Tables[tableName].Rows)
                {
                    string sn = "";
                    for (int i = 5; i < 12; i++)
                    {
                        string sc = row[i] as string;
                        if (sc != null && sc != "" && sc != "-")
                        {
                            sn += sc;
                        }
                    }
                    if (!String.IsNullOrEmpty(sn))
                    {
                        row["Content"] = sn;
                    }
                }
                adapter.Update(ds, tableName);
            }
            migUtils.RemoveColumn(tableName, "AnnotationTypeContents2");
            migUtils.RemoveColumn(tableName, "AnnotationTypeContents3");
            migUtils.RemoveColumn(tableName, "AnnotationTypeContents4");
            migUtils.RemoveColumn(tableName, "AnnotationTypeContents5");
            migUtils.RemoveColumn(tableName, "AnnotationTypeContents6");
            migUtils.RemoveColumn(tableName, "AnnotationTypeContentsLast");
        }

        /// <summary>
        /// Deletes rows whose string Key is an underscore followed by text that int.TryParse
        /// accepts, such as "_12"; keys like "_abc" or "12" stay. Update runs only when at least
        /// one row was marked deleted.
        /// </summary>
        [UpgradeTable("ExplodeObjectsTo", 0)]
        public void updateExplodeObjectsTo0(eDatabase db, string tableName)
        {
            MigrationUtils utils = new MigrationUtils(db);
            IDatabase dataBase = DatabaseFactory.CreateDatabase();
            using (DbConnection dbConn = dataBase.CreateConnection(db))
            {
                DataSet ds = new DataSet();
                bool changed = false;

                DbCommandBuilder cmdBuilder = dataBase.CreateCommandBuilder();
                var selectCmd = string.Format("SELECT * FROM {0}", cmdBuilder.QuoteIdentifier(tableName));
                DbDataAdapter adapter = dataBase.CreateDataAdapter(selectCmd, dbConn);
                cmdBuilder.DataAdapter = adapter;
                adapter.Fill(ds, tableName);
                foreach (DataRow row in ds.Tables[tableName].Rows)
                {
                    string key = row["Key"] as string;
                    if (key.StartsWith("_"))
                    {
                        int num;
                        if (int.TryParse(key.Substring(1), out num))
                        {
                            // Delete only marks a loaded row as deleted, so the row stays in Rows
                            // and the foreach continues. The DELETE reaches the database through
                            // adapter.Update.
                            row.Delete();
                            changed = true;
                        }
                    }
                }
                if (changed)
                {
                    adapter.Update(ds, tableName);
                }
            }

        }

        /// <summary>
        /// Adds a nullable string Version column whose Value is "0".
        /// </summary>
        [UpgradeTable("HRLDefinition", 0)]
        public void UpdateHRLDefinition0(eDatabase db, string tableName)
        {
            var migUtils = new MigrationUtils(db);
            var cInfo = new ColumnInfo()
            {
                Name = "Version",
                DataType = typeof(string).ToString(),
                AllowNull = true,
                Value = "0"
            };
            migUtils.AddColumn(tableName, cInfo);
        }

        /// <summary>
        /// Adds seven bolt and rail columns. Each ColumnInfo is new, so no setting carries over
        /// from the one before. The three double columns and KPBoltFix keep ColumnInfo's default
        /// AllowNull, and KPBoltFix also keeps the default Value.
        /// </summary>
        [UpgradeTable("RULE_Monowills_Handrail", 0)]
        public void UpdateRULE_Monowills_Handrail0(eDatabase db, string tableName)
        {
            var migUtils = new MigrationUtils(db);
            var cInfo = new ColumnInfo()
            {
                Name = "BoltTypeKP",
                DataType = typeof(string).ToString(),
                AllowNull = true,
                Value = "AS 1111"
            };
            migUtils.AddColumn(tableName, cInfo);

            cInfo = new ColumnInfo()
            {
                Name = "BoltSetNameKP",
                DataType = typeof(string).ToString(),
                AllowNull = true,
                Value = "MuS"
            };
            migUtils.AddColumn(tableName, cInfo);

            cInfo = new ColumnInfo()
            {
                Name = "BoltGradeKP",
                DataType = typeof(string).ToString(),
                AllowNull = true,
                Value = "4.6"
            };
            migUtils.AddColumn(tableName, cInfo);

            cInfo = new ColumnInfo()
            {
                Name = "BoltDiameterKP",
                DataType = typeof(double).ToString(),
                Value = 12
            };
            migUtils.AddColumn(tableName, cInfo);

            cInfo = new ColumnInfo()
            {
                Name = "BoltTolKP",
                DataType = typeof(double).ToString(),
                Value = 10
            };
            migUtils.AddColumn(tableName, cInfo);

            cInfo = new ColumnInfo()
            {
                Name = "RailInsertLength",
                DataType = typeof(double).ToString(),
                Value = 200
            };
            migUtils.AddColumn(tableName, cInfo);

            cInfo = new ColumnInfo()
            {
                Name = "KPBoltFix",
                DataType = typeof(int).ToString()
            };
            migUtils.AddColumn(tableName, cInfo);
        }

        /// <summary>
        /// Adds a nullable double HolePattern_Rotation column with Value 0.
        /// </summary>
        [UpgradeTable("RULE_WallRail", 0)]
        public void UpdateRULE_WallRail0(eDatabase db, string tableName)
        {
            var migUtils = new MigrationUtils(db);
            var cInfo = new ColumnInfo()
            {
                Name = "HolePattern_Rotation",
                DataType = typeof(double).ToString(),
                AllowNull = true,
                Value = 0
            };
            migUtils.AddColumn(tableName, cInfo);
        }

        /// <summary>
        /// Redefines Prefix as a nullable string of at most 128 characters. The table name is
        /// written out rather than taken from tableName; it is the same value, since only this
        /// table's key maps to this method.
        /// </summary>
        [UpgradeTable("DetailFilenameSelector", 0)]
        public void UpdateDetailFilenameSelector0(eDatabase db, string tableName)
        {
            var migUtils = new MigrationUtils(db);
            var cInfo = new ColumnInfo()
            {
                Name = "Prefix",
                DataType = typeof(string).ToString(),
                AllowNull = true,
                MaxLength = 128
            };
            migUtils.ModifyColumn("DetailFilenameSelector", "Prefix", cInfo);
        }
    }
}
