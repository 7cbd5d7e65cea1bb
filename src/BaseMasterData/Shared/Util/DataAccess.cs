/*
 * Provides static access to four SQLite database files: masterdata, data capture, language core
 * and language project. Callers set the file-path properties and call Open for each database
 * before any other use. Reads and writes are then routed by the table's CLR type through
 * GetConnectionByTableType. The product and measurement types listed in IsMasterDataTable go to
 * the masterdata connection. CsLanguage is rejected there and is handled by dedicated language
 * methods, and every other type goes to data capture. Most query helpers build SQL by joining the
 * type name with caller-supplied where, group-by and order-by fragments, log it, and map the rows
 * back through the connection's table mapping.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using SQLite;

namespace BaseMasterData.Shared.Util
{
  public class DataAccess
  {
    /// <summary>
    /// Records table types created through CreateTable and removes them in DropTable. Once this
    /// list is non-null, TableExists answers only from it and no longer asks sqlite_master.
    /// </summary>
    public static List<Type> ExistingTables;
    /// <summary>
    /// When true, Count, GetMaxPosition, Sum and Max(double) let SQLite compute the aggregate in a
    /// single scalar query. When false, they fetch rows and count or aggregate them in memory.
    /// Max&lt;T&gt; uses the scalar query in both cases.
    /// </summary>
    public static bool UseExecuteScalarForSQLite { get; set; } = true;
    public static Type CsProductType = typeof(CsProduct);

    /// <summary>
    /// Open and DeleteDatabase read these paths, so they must be set before either is called.
    /// GetDbFilePathByTableType returns only the masterdata or data capture path.
    /// </summary>
    public static string MasterdataDbFilePath { get; set; }
    public static string DataCaptureDbFilePath { get; set; }
    public static string LanguageCoreDbFilePath { get; set; }
    public static string LanguageProjectDbFilePath { get; set; }

    /// <summary>
    /// One connection per database: Open assigns it and Close sets it back to null. Until Open has
    /// run, the getters return null, and helpers that call members on the connection fail.
    /// </summary>
    private static SQLiteConnection DataCaptureConn { get; set; }
    private static SQLiteConnection MasterdataConn { get; set; }
    private static SQLiteConnection LanguageCoreConn { get; set; }
    private static SQLiteConnection LanguageProjectConn { get; set; }

    /// <summary>
    /// Drives routing: true sends the type to the masterdata file and connection. A new masterdata
    /// entity missing from this list would be created and queried in data capture instead.
    /// </summary>
    public static bool IsMasterDataTable(Type table)
    {
      return
        table == typeof(BaseCsProduct) ||
        table == typeof(CsProduct) ||
        table == typeof(CsProductGroup) ||
        table == typeof(CsProductLanguage) ||
        table == typeof(CsProductType) ||
        table == typeof(CsProductVariant) ||
        table == typeof(CsProductImage) ||
        table == typeof(CsProductSetItem) ||
        table == typeof(CsMeasurement) ||
        table == typeof(CsMeasurementType);
    }

    /// <summary>
    /// CsLanguage exists in both language databases, so the type alone cannot choose a connection.
    /// The type-based getters therefore throw for it.
    /// </summary>
    public static bool IsLanguageTable(Type table)
    {
      return table == typeof(CsLanguage);
    }

    /// <summary>
    /// Creates the table on whichever connection the type routes to, then records it. A null type
    /// is ignored, and the Contains check stops the list from gaining duplicates when the same type
    /// is created twice.
    /// </summary>
    public static void CreateTable(Type table)
    {
      if (table == null)
        return;
      // Stops here, before GetConnectionByTableType would throw a less specific error for the same
      // type.
      if (IsLanguageTable(table))
        throw new ZalraRixException("Use method CreateLanguageTables!");
      GetConnectionByTableType(table).CreateTable(table);
      // The list is created lazily here. From then on, TableExists depends entirely on what passes
      // through CreateTable and DropTable.
      if (ExistingTables == null)
        ExistingTables = new List<Type>();
      if (ExistingTables.Contains(table))
        return;
      ExistingTables.Add(table);
    }

    /// <summary>
    /// Creates the CsLanguage table in language core by default, or in language project when false.
    /// It is not added to ExistingTables, and the chosen database must already be open.
    /// </summary>
    public static void CreateLanguageTable(bool useCoreLanguageDb = true)
    {
      GetConnectionByDatabase(!useCoreLanguageDb ? EDatabase.LanguageProject : EDatabase.LanguageCore).CreateTable(typeof(CsLanguage));
    }

    /// <summary>
    /// Opens the file, creating it if absent, with read-write access and full-mutex serialization.
    /// The last argument is sqlite-net's storeDateTimeAsTicks, so with false DateTime values are
    /// stored as text rather than ticks.
    /// </summary>
    public static void Open(EDatabase database)
    {
      switch (database)
      {
        case EDatabase.Masterdata:
          MasterdataConn = new SQLiteConnection(MasterdataDbFilePath, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.FullMutex, false);
          break;
        case EDatabase.DataCapture:
          DataCaptureConn = new SQLiteConnection(DataCaptureDbFilePath, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.FullMutex, false);
          break;
        case EDatabase.LanguageCore:
          LanguageCoreConn = new SQLiteConnection(LanguageCoreDbFilePath, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.FullMutex, false);
          break;
        case EDatabase.LanguageProject:
          LanguageProjectConn = new SQLiteConnection(LanguageProjectDbFilePath, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.FullMutex, false);
          break;
      }
    }

    /// <summary>
    /// Closes and disposes the connection, then nulls its field. A database that was never opened
    /// is a no-op, and later calls routed to it get a null connection until Open runs again.
    /// </summary>
    public static void Close(EDatabase database)
    {
      SQLiteConnection connectionByDatabase = GetConnectionByDatabase(database);
      if (connectionByDatabase == null)
        return;
      connectionByDatabase.Close();
      connectionByDatabase.Dispose();
      SetConnectionNull(database);
    }

    /// <summary>
    /// The type name is embedded as a literal in the sqlite_master query, which runs on the
    /// connection the type routes to. Only the number of returned rows matters, so the mapping into
    /// the table type is irrelevant.
    /// </summary>
    public static bool TableExists(Type tableType)
    {
      if (ExistingTables != null)
        return ExistingTables.Contains(tableType);
      return SendSQL(tableType, $"SELECT name FROM sqlite_master WHERE type='table' AND name='{tableType.Name}'").Count > 0;
    }

    /// <summary>
    /// Closes first so the connection no longer holds the file when it is deleted. ExistingTables
    /// is left untouched, so any cached entries for this database's tables remain.
    /// </summary>
    public static void DeleteDatabase(EDatabase database)
    {
      Close(database);
      switch (database)
      {
        case EDatabase.Masterdata:
          File.Delete(MasterdataDbFilePath);
          LogUtil.WriteDebugToLog("SQL: Deleted database masterdata");
          break;
        case EDatabase.DataCapture:
          File.Delete(DataCaptureDbFilePath);
          LogUtil.WriteDebugToLog("SQL: Deleted database datacapture");
          break;
        case EDatabase.LanguageCore:
          File.Delete(LanguageCoreDbFilePath);
          LogUtil.WriteDebugToLog("SQL: Deleted database language core");
          break;
        case EDatabase.LanguageProject:
          File.Delete(LanguageProjectDbFilePath);
          LogUtil.WriteDebugToLog("SQL: Deleted database language project");
          break;
      }
    }

    /// <summary>
    /// A comma marks a composite index: "wsId,roleId" becomes the columns wsId and roleId, and
    /// sqlite-net names the index CsUser_wsId_roleId for the CsUser type. Parts are not trimmed, so
    /// a space after the comma becomes part of the column name.
    /// </summary>
    public static void CreateIndex(Type type, string column, bool unique = false)
    {
      SQLiteConnection connectionByTableType = GetConnectionByTableType(type);
      if (column.Contains(","))
        connectionByTableType.CreateIndex(type.Name, column.Split(',', StringSplitOptions.None), unique);
      else
        connectionByTableType.CreateIndex(type.Name, column, unique);
    }

    public static void DropIndex(Type type, string column)
    {
      // Rebuilds the name CreateIndex produced, with commas turned into underscores. For example,
      // (CsUser, "wsId,roleId") drops CsUser_wsId_roleId, and IF EXISTS makes a missing index a
      // no-op.
      string query = !column.Contains(",") ? ("DROP INDEX IF EXISTS " + type.Name + "_" + column) : ("DROP INDEX IF EXISTS " + type.Name + "_" + string.Join("_", column.Split(',', StringSplitOptions.None)));
      GetConnectionByTableType(type).Execute(query);
    }

    /// <summary>
    /// The transaction helpers all default to data capture and act on a single connection. Begin,
    /// commit and rollback need that connection to be open.
    /// </summary>
    public static void BeginTransaction(EDatabase database = EDatabase.DataCapture)
    {
      GetConnectionByDatabase(database).BeginTransaction();
    }

    public static void CommitTransaction(EDatabase database = EDatabase.DataCapture)
    {
      GetConnectionByDatabase(database).Commit();
    }

    public static void RollbackTransaction(EDatabase database = EDatabase.DataCapture)
    {
      GetConnectionByDatabase(database).Rollback();
    }

    /// <summary>
    /// Unlike the other transaction helpers, this one tolerates an unopened database and reports
    /// false.
    /// </summary>
    public static bool IsInTransaction(EDatabase database = EDatabase.DataCapture)
    {
      return GetConnectionByDatabase(database)?.IsInTransaction ?? false;
    }

    public static int Count<T>(string where = null, string groupBy = null)
    {
      return Count(typeof(T), where, groupBy);
    }

    /// <summary>
    /// With groupBy set, the count is taken over a grouped subquery, so it returns the number of
    /// groups. For example, where "isSended = 0" with groupBy "captureId" gives SELECT COUNT (*)
    /// FROM (SELECT * FROM X WHERE isSended = 0 GROUP BY captureId).
    /// </summary>
    public static int Count(Type type, string where = null, string groupBy = null)
    {
      if (UseExecuteScalarForSQLite)
      {
        string query = string.IsNullOrEmpty(groupBy) ? ("SELECT COUNT (*) FROM " + type.Name + (string.IsNullOrEmpty(where) ? "" : " WHERE " + where)) : ("SELECT COUNT (*) FROM (SELECT * FROM " + type.Name + (string.IsNullOrEmpty(where) ? "" : " WHERE " + where) + (string.IsNullOrEmpty(groupBy) ? "" : " GROUP BY " + groupBy) + ")");
        return ExecuteScalar<int>(type, query);
      }
      // The row-fetching fallback selects only the id column and counts the mapped objects, so the
      // table must have an id column.
      string query1 = "SELECT id FROM " + type.Name + (string.IsNullOrEmpty(where) ? "" : " WHERE " + where) + (string.IsNullOrEmpty(groupBy) ? "" : " GROUP BY " + groupBy);
      LogUtil.WriteDebugToLog("SendSQL: " + query1);
      SQLiteConnection connectionByTableType = GetConnectionByTableType(type);
      return connectionByTableType.Query(connectionByTableType.GetMapping(type), query1).Count;
    }

    public static bool Exists<T>(string where = null)
    {
      return Exists(typeof(T), where);
    }

    /// <summary>
    /// args bind the ? placeholders in where. LIMIT 1 is appended unless the text already ends with
    /// it, so a where that already ends in "LIMIT 1" still works. With no where, the query is
    /// SELECT id FROM X LIMIT 1.
    /// </summary>
    public static bool Exists(Type type, string where = null, params object[] args)
    {
      string query = "SELECT id FROM " + type.Name + (string.IsNullOrEmpty(where) ? "" : " WHERE " + where);
      if (!query.EndsWith("LIMIT 1", StringComparison.OrdinalIgnoreCase))
        query += " LIMIT 1";
      LogUtil.WriteDebugToLog("SendSQL: " + query);
      SQLiteConnection connectionByTableType = GetConnectionByTableType(type);
      return connectionByTableType.Query(connectionByTableType.GetMapping(type), query, args).Count > 0;
    }

    /// <summary>
    /// Uses the language project connection directly, so that database must be open.
    /// </summary>
    public static bool IsProjectLanguageDatabaseEmpty()
    {
      string query = "SELECT id FROM CsLanguage LIMIT 1";
      LogUtil.WriteDebugToLog("SendSQL: " + query);
      return LanguageProjectConn.Query(LanguageProjectConn.GetMapping(typeof(CsLanguage)), query).Count == 0;
    }

    /// <summary>
    /// A null type counts as empty without running a query.
    /// </summary>
    public static bool IsTableEmpty(Type type)
    {
      return type == null || !Exists(type);
    }

    /// <summary>
    /// The short GetAll overloads all funnel into the full overload, passing maxItems -1 for no
    /// limit.
    /// </summary>
    public static List<SDataClass> GetAll(Type tableType, string where = null)
    {
      return GetAll(tableType, where, null, null, -1, 0, "*");
    }

    public static List<SDataClass> GetAll(Type tableType, string where, string orderBy = null, string select = "*")
    {
      return GetAll(tableType, where, null, orderBy, -1, 0, select);
    }

    public static List<SDataClass> GetAll(Type tableType, string where, string orderBy, int maxItems, string select = "*")
    {
      return GetAll(tableType, where, null, orderBy, maxItems, 0, select);
    }

    /// <summary>
    /// A maxItems of 0 returns an empty list without querying, and negative values omit LIMIT.
    /// OFFSET is added only when positive. The table is aliased A so fragments can use A.column.
    /// For example, with where "isSended = 0", orderBy "name DESC", maxItems 10 and offset 20, the
    /// query is SELECT * FROM X AS A WHERE isSended = 0 ORDER BY name COLLATE NOCASE DESC LIMIT 10
    /// OFFSET 20, assuming name is a string property.
    /// </summary>
    public static List<SDataClass> GetAll(Type tableType, string where, string groupBy, string orderBy, int maxItems, int offset = 0, string select = "*")
    {
      if (maxItems == 0)
        return new List<SDataClass>();
      string query = "SELECT " + select + " FROM " + tableType.Name + " AS A" + (string.IsNullOrEmpty(where) ? "" : " WHERE " + where) + (string.IsNullOrEmpty(groupBy) ? "" : " GROUP BY " + groupBy) + (string.IsNullOrEmpty(orderBy) ? "" : " ORDER BY " + ChangeOrderByToCaseInsensitive(tableType, orderBy)) + (maxItems > 0 ? string.Format(" LIMIT {0}", (object)maxItems) : "") + (offset > 0 ? string.Format(" OFFSET {0}", (object)offset) : "");
      return SendSQL(tableType, query);
    }

    public static List<T> GetAll<T>(string where = null, string orderBy = null, string select = "*")
    {
      return GetAll<T>(where, null, orderBy, -1, 0, select);
    }

    /// <summary>
    /// Unlike the Type overload, a maxItems of 0 here is not a shortcut: it simply omits LIMIT.
    /// </summary>
    public static List<T> GetAll<T>(string where, string groupBy, string orderBy, int maxItems, int offset = 0, string select = "*")
    {
      string query = "SELECT " + select + " FROM " + typeof(T).Name + " AS A" + (string.IsNullOrEmpty(where) ? "" : " WHERE " + where) + (string.IsNullOrEmpty(groupBy) ? "" : " GROUP BY " + groupBy) + (string.IsNullOrEmpty(orderBy) ? "" : " ORDER BY " + ChangeOrderByToCaseInsensitive(typeof(T), orderBy)) + (maxItems > 0 ? string.Format(" LIMIT {0}", (object)maxItems) : "") + (offset > 0 ? string.Format(" OFFSET {0}", (object)offset) : "");
      return SendSQL<T>(query);
    }

    public static SDataClass Get(Type tableType, string where)
    {
      return Get(tableType, where, null, "*");
    }

    /// <summary>
    /// Asks for at most one row and returns null when nothing matches.
    /// </summary>
    public static SDataClass Get(Type tableType, string where, string orderBy = null, string select = "*")
    {
      return GetAll(tableType, where, orderBy, 1, select)?.FirstOrDefault();
    }

    public static T Get<T>(string where)
    {
      return Get<T>(where, null, "*");
    }

    /// <summary>
    /// Passes no limit, so every matching row is loaded before the first is taken. Returns
    /// default(T) when nothing matches.
    /// </summary>
    public static T Get<T>(string where, string orderBy, string select = "*")
    {
      List<T> list = GetAll<T>(where, orderBy, select);
      return list != null ? list.FirstOrDefault() : default (T);
    }

    /// <summary>
    /// Takes the first matching capture and then loads its items by captureId. Sent items are
    /// skipped unless includeSendedItems is set. Returns null when no row matches or the row is not
    /// an SDataClassCapture.
    /// </summary>
    public static SDataClassCapture GetCaptureWithItems(Type captureType, Type itemType, string captureWhere, bool includeSendedItems = false)
    {
      if (!(Get(captureType, captureWhere) is SDataClassCapture captureWithItems))
        return null;
      string where = string.Format("captureId = {0}", (object)captureWithItems.Id) + (!includeSendedItems ? " AND isSended = 0" : "");
      List<SDataClassItem> items = GetAll(itemType, where).Cast<SDataClassItem>().ToList<SDataClassItem>();
      captureWithItems.SetItems(items);
      return captureWithItems;
    }

    public static List<SDataClassCapture> GetAllCapturesWithItems(
      SPluginTables pluginTables,
      string captureWhere,
      bool includeSendedItems = false)
    {
      return GetAllCapturesWithItems(pluginTables.CaptureTableType, pluginTables.ItemTableType, captureWhere, includeSendedItems);
    }

    /// <summary>
    /// Runs one item query per capture. The loop sets items on the same objects held in all, so the
    /// final Cast returns those objects with their items attached.
    /// </summary>
    public static List<SDataClassCapture> GetAllCapturesWithItems(
      Type captureType,
      Type itemType,
      string captureWhere,
      bool includeSendedItems = false)
    {
      List<SDataClassCapture> toCaptureList1 = new List<SDataClassCapture>();
      List<SDataClass> all = GetAll(captureType, captureWhere);
      if (all == null)
        return toCaptureList1;
      foreach (SDataClassCapture toCaptureList2 in all.Cast<SDataClassCapture>().ToList<SDataClassCapture>())
      {
        string where = string.Format("captureId = {0}", (object)toCaptureList2.Id) + (!includeSendedItems ? " AND isSended = 0" : "");
        List<SDataClass> all2 = GetAll(itemType, where);
        if (all2 != null)
          toCaptureList2.SetItems(all2.Cast<SDataClassItem>().ToList<SDataClassItem>());
      }
      return all.Cast<SDataClassCapture>().ToList<SDataClassCapture>();
    }

    public static List<SDataClassCapture> GetAllCapturesWithItemsForMinimalSync(SPluginTables pluginTables, string captureWhere)
    {
      return GetAllCapturesWithItemsForMinimalSync(pluginTables.CaptureTableType, pluginTables.ItemTableType, captureWhere);
    }

    /// <summary>
    /// Loads only the id, wsId and hash columns, so other properties keep their defaults. Items are
    /// fetched only when the item table exists, using id, wsId, hash and captureId, and with no
    /// sent-item filter.
    /// </summary>
    public static List<SDataClassCapture> GetAllCapturesWithItemsForMinimalSync(Type captureType, Type itemType, string captureWhere)
    {
      string query = "SELECT id, wsId, hash FROM " + captureType.Name + (string.IsNullOrEmpty(captureWhere) ? "" : " WHERE " + captureWhere);
      List<SDataClass> source = SendSQL(captureType, query);
      if (source == null)
        return new List<SDataClassCapture>();
      List<SDataClassCapture> toCaptureList = source.Cast<SDataClassCapture>().ToList<SDataClassCapture>();
      if (TableExists(itemType))
      {
        foreach (SDataClassCapture sdataClassCapture in toCaptureList)
        {
          string query1 = string.Format("SELECT id, wsId, hash, captureId FROM {0} WHERE captureId = {1}", (object)itemType.Name, (object)sdataClassCapture.Id);
          List<SDataClass> all = SendSQL(itemType, query1);
          if (all != null)
            sdataClassCapture.SetItems(all.Cast<SDataClassItem>().ToList<SDataClassItem>());
        }
      }
      return toCaptureList;
    }

    /// <summary>
    /// Orders also carry their send and check state. Items are queried without a table-existence
    /// check, so the order item table must exist.
    /// </summary>
    public static List<SDataClassOrder> GetAllOrdersWithItemsForMinimalSync(Type orderType, Type orderItemType, string orderWhere)
    {
      string query = "SELECT id, wsId, hash, isSended, sendedTime, isChecked FROM " + orderType.Name + (string.IsNullOrEmpty(orderWhere) ? "" : " WHERE " + orderWhere);
      List<SDataClass> source = SendSQL(orderType, query);
      if (source == null)
        return new List<SDataClassOrder>();
      List<SDataClassOrder> sdataClassOrderList = source.Cast<SDataClassOrder>().ToList<SDataClassOrder>();
      foreach (SDataClassOrder sdataClassOrder in sdataClassOrderList)
      {
        string query1 = string.Format("SELECT id, wsId, hash, orderId FROM {0} WHERE orderId = {1}", (object)orderItemType.Name, (object)sdataClassOrder.Id);
        List<SDataClass> all = SendSQL(orderItemType, query1);
        if (all != null)
          sdataClassOrder.SetItems(all.Cast<SDataClassOrderItem>().ToList<SDataClassOrderItem>());
      }
      return sdataClassOrderList;
    }

    /// <summary>
    /// Loads full orders and full items, with one query per order and no sent-item filter.
    /// </summary>
    public static List<SDataClassOrder> GetAllOrdersWithItems(Type orderType, Type orderItemType, string orderWhere)
    {
      List<SDataClassOrder> orderList = new List<SDataClassOrder>();
      List<SDataClass> all = GetAll(orderType, orderWhere);
      if (all == null)
        return orderList;
      foreach (SDataClassOrder sdataClassOrder in all.Cast<SDataClassOrder>().ToList<SDataClassOrder>())
      {
        List<SDataClass> all2 = GetAll(orderItemType, $"orderId = {sdataClassOrder.Id}");
        if (all2 != null)
          sdataClassOrder.SetItems(all2.Cast<SDataClassOrderItem>().ToList<SDataClassOrderItem>());
      }
      return all.Cast<SDataClassOrder>().ToList<SDataClassOrder>();
    }

    /// <summary>
    /// sqlite-net turns the lambda into a parameterized WHERE on the masterdata connection. All
    /// matches are loaded, and the first is returned, or null when there are none.
    /// </summary>
    public static BaseCsProduct GetCsProductByArticleNo(string articleNo)
    {
      List<BaseCsProduct> list = MasterdataConn.Table<BaseCsProduct>().Where(x => x.ArticleNo.Equals(articleNo)).ToList();
      return !list.Any() ? null : list.First();
    }

    public static BaseCsProduct GetCsProductByEAN(string ean)
    {
      List<BaseCsProduct> list = MasterdataConn.Table<BaseCsProduct>().Where(x => x.Ean.Equals(ean)).ToList();
      return !list.Any() ? null : list.First();
    }

    /// <summary>
    /// Loads every user and runs one role query per user. Users without a RoleId get a null
    /// UserRole.
    /// </summary>
    public static List<CsUser> GetAllCsUsersWithRoles()
    {
      List<CsUser> list = DataCaptureConn.Table<CsUser>().ToList();
      foreach (CsUser csUser in list)
        csUser.UserRole = csUser.RoleId.HasValue ? GetAll<CsUserRole>($"id = {csUser.RoleId}").FirstOrDefault() : null;
      return list;
    }

    /// <summary>
    /// Always checks language core, with the code bound as a parameter.
    /// </summary>
    public static bool IsLanguageSupported(string languageCode)
    {
      string query = "SELECT id FROM cslanguage WHERE languageCode = ? LIMIT 1";
      LogUtil.WriteDebugToLog("SendSQL: " + query);
      return GetConnectionByDatabase(EDatabase.LanguageCore).Query<CsLanguage>(query, languageCode).Count > 0;
    }

    /// <summary>
    /// A non-null overwrite value takes precedence over LangValue. For example, a row with
    /// LangValue "Save" and no overwrite returns "Save", while an overwrite "Store" returns
    /// "Store". Returns null when no row matches or the connection is not open. With
    /// allowLanguageCodeNull, rows without a code also match, and because LIMIT 1 has no ORDER BY,
    /// the query does not fix which row wins.
    /// </summary>
    public static string GetLanguageValue(bool useCoreLanguageDb, string langKey, string languageCode, bool allowLanguageCodeNull = false)
    {
      string languageCondition = allowLanguageCodeNull ? "(languageCode = ? OR languageCode IS NULL)" : "languageCode = ?";
      string query = "SELECT langValue FROM cslanguage WHERE langKey = ? AND " + languageCondition + " LIMIT 1";
      SQLiteConnection connectionByDatabase = GetConnectionByDatabase(!useCoreLanguageDb ? EDatabase.LanguageProject : EDatabase.LanguageCore);
      CsLanguage csLanguage = connectionByDatabase?.Query<CsLanguage>(query, langKey, languageCode).FirstOrDefault();
      string overwriteValue;
      if (csLanguage != null)
      {
        overwriteValue = csLanguage.LangOverwriteValue;
        if (overwriteValue == null)
          return csLanguage.LangValue;
      }
      else
        overwriteValue = null;
      return overwriteValue;
    }

    /// <summary>
    /// where and orderBy are inserted as raw SQL against language core. Returns null when that
    /// database is not open.
    /// </summary>
    public static List<CsLanguage> GetAllLanguages(string where, string orderBy)
    {
      string query = "SELECT * FROM cslanguage" + (string.IsNullOrEmpty(where) ? "" : " WHERE " + where) + (string.IsNullOrEmpty(orderBy) ? "" : " ORDER BY " + orderBy);
      SQLiteConnection connectionByDatabase = GetConnectionByDatabase(EDatabase.LanguageCore);
      return connectionByDatabase?.Query<CsLanguage>(query).ToList<CsLanguage>();
    }

    public static List<string> GetAllLanguageCodes()
    {
      SQLiteConnection connectionByDatabase = GetConnectionByDatabase(EDatabase.LanguageCore);
      // Each distinct code is mapped into a CsLanguage object, but only LanguageCode is filled.
      return connectionByDatabase?.Query<CsLanguage>("SELECT DISTINCT languageCode FROM cslanguage ORDER BY languageCode").Select(x => x.LanguageCode).ToList<string>();
    }

    public static List<string> GetAllLanguageKeys()
    {
      SQLiteConnection connectionByDatabase = GetConnectionByDatabase(EDatabase.LanguageCore);
      return connectionByDatabase?.Query<CsLanguage>("SELECT DISTINCT langKey FROM cslanguage ORDER BY langKey").Select(x => x.LangKey).ToList<string>();
    }

    /// <summary>
    /// Acts as an upsert in language core and updates only LangValue, leaving any overwrite value
    /// as it is. Query is used to run the write statement, and its result is discarded.
    /// </summary>
    public static void UpdateLanguageValueByKeyAndCode(string key, string code, string content)
    {
      if (!IsLanguageKeyExists(key, code))
      {
        InsertLanguageValue(key, code, content);
      }
      else
      {
        SQLiteConnection connectionByDatabase = GetConnectionByDatabase(EDatabase.LanguageCore);
        connectionByDatabase?.Query<CsLanguage>("UPDATE CsLanguage SET LangValue=? WHERE LangKey=? AND LanguageCode=?", content, key, code);
      }
    }

    /// <summary>
    /// Writes to language core with all three values bound as parameters. Nothing happens when that
    /// database is not open.
    /// </summary>
    public static void InsertLanguageValue(string key, string languageCode, string content)
    {
      SQLiteConnection connectionByDatabase = GetConnectionByDatabase(EDatabase.LanguageCore);
      connectionByDatabase?.Query<CsLanguage>("INSERT INTO CsLanguage (LangKey,LangValue,LanguageCode) VALUES (?, ?, ?)", key, content, languageCode);
    }

    /// <summary>
    /// Removes the key for every language code.
    /// </summary>
    public static void DeleteLanguageKey(string key)
    {
      SQLiteConnection connectionByDatabase = GetConnectionByDatabase(EDatabase.LanguageCore);
      connectionByDatabase?.Query<CsLanguage>("DELETE FROM CsLanguage WHERE LangKey=?", key);
    }

    /// <summary>
    /// sqlite-net translates the lambda into a WHERE on the language core connection.
    /// </summary>
    public static bool IsLanguageKeyExists(string key, string languageCode)
    {
      return GetConnectionByDatabase(EDatabase.LanguageCore).Table<CsLanguage>().Where(x => x.LangKey.Equals(key) && x.LanguageCode.Equals(languageCode)).Any();
    }

    /// <summary>
    /// Unless a hash is passed, the password's UTF-8 bytes are hashed with
    /// SmartUtil.GenerateWebserviceHash and matched against PasswordHash2. The password is encoded
    /// either way, so it must not be null.
    /// </summary>
    public static CsUser GetUserByWsIdAndPassword(string wsId, string password, string passwordHash = null)
    {
      byte[] bytes = Encoding.UTF8.GetBytes(password);
      if (string.IsNullOrEmpty(passwordHash))
        passwordHash = SmartUtil.GenerateWebserviceHash(bytes);
      CsUser userByWsIdAndPassword = DataCaptureConn.Table<CsUser>().FirstOrDefault(x => x.WsId.Equals(wsId) && x.PasswordHash2.Equals(passwordHash));
      if (userByWsIdAndPassword != null)
      {
        int? roleId = userByWsIdAndPassword.RoleId;
        // GetValueOrDefault yields 0 for null, so this condition amounts to RoleId > 0.
        if (roleId.GetValueOrDefault() > 0 & roleId.HasValue)
        {
          userByWsIdAndPassword.UserRole = Get<CsUserRole>($"id = {userByWsIdAndPassword.RoleId}");
          if (userByWsIdAndPassword.UserRole != null)
          {
            List<CsUserRoleItems> all = GetAll<CsUserRoleItems>($"userRoleId = {userByWsIdAndPassword.RoleId}");
            // Builds an IN list from the role's items. For example, RoleId 3 with items whose
            // UserRightId values are 4 and 7 gives "id IN (4,7)".
            userByWsIdAndPassword.UserRole.Rights = GetAll<CsUserRight>("id IN (" + string.Join(",", all.Select(x => x.UserRightId.ToString())) + ")");
          }
        }
      }
      return userByWsIdAndPassword;
    }

    /// <summary>
    /// Returns the first user flagged for automatic login, or null.
    /// </summary>
    public static CsUser GetUserForAutoLogin()
    {
      List<CsUser> list = DataCaptureConn.Table<CsUser>().Where(x => x.UseForAutologin).ToList();
      return !list.Any() ? null : list.First();
    }

    /// <summary>
    /// Returns -1 when the type has no position property, and 0 when no rows match or the query
    /// throws. The scalar path checks Exists first because MAX over no rows yields NULL. The
    /// fallback loads the rows holding the maximum and reads the position from the first one.
    /// </summary>
    public static int GetMaxPosition(Type type, string where)
    {
      MappingTable mappingTable = SmartUtil.GetMappingTable(type);
      if (SmartUtil.GetProperty(type, mappingTable.Position) == null)
        return -1;
      int maxPosition;
      try
      {
        if (UseExecuteScalarForSQLite)
        {
          string query = "SELECT MAX (" + mappingTable.Position + ") FROM " + type.Name + (string.IsNullOrEmpty(where) ? "" : " WHERE " + where);
          maxPosition = !Exists(type, where) ? 0 : ExecuteScalar<int>(type, query);
        }
        else
        {
          string query = "SELECT " + mappingTable.Position + " FROM " + type.Name + " WHERE " + mappingTable.Position + " = (SELECT MAX(" + mappingTable.Position + ") FROM " + type.Name + (where != null ? " WHERE " + where : "") + ")";
          List<SDataClass> sdataClassList = SendSQL(type, query);
          maxPosition = sdataClassList.Count == 0 ? 0 : sdataClassList[0].Get<int>(mappingTable.Position);
        }
      }
      catch
      {
        maxPosition = 0;
      }
      return maxPosition;
    }

    /// <summary>
    /// SQLite's TOTAL returns 0.0 for no rows or only NULLs, and any error also yields 0.0. The
    /// fallback adds non-null values in memory, so 2, NULL and 3.5 sum to 5.5.
    /// </summary>
    public static double Sum(Type type, string where, string sumColumn)
    {
      if (UseExecuteScalarForSQLite)
      {
        string query = "SELECT TOTAL (" + sumColumn + ") FROM " + type.Name + (string.IsNullOrEmpty(where) ? "" : " WHERE " + where);
        try
        {
          return ExecuteScalar<double>(type, query);
        }
        catch
        {
          return 0.0;
        }
      }
      string query1 = "SELECT " + sumColumn + " FROM " + type.Name + (string.IsNullOrEmpty(where) ? "" : " WHERE " + where);
      List<SDataClass> source = SendSQL(type, query1);
      return source == null ? 0.0 : source.Where(x => x.Get(sumColumn) != null).Sum(x => Convert.ToDouble(x.Get(sumColumn)));
    }

    /// <summary>
    /// Returns default(T) when no row matches or the scalar query throws.
    /// </summary>
    public static T Max<T>(Type type, string where, string maxColumn)
    {
      string query = "SELECT MAX (" + maxColumn + ") FROM " + type.Name + (string.IsNullOrEmpty(where) ? "" : " WHERE " + where);
      if (!Exists(type, where))
        return default (T);
      try
      {
        return ExecuteScalar<T>(type, query);
      }
      catch
      {
        return default (T);
      }
    }

    /// <summary>
    /// The scalar path returns 0.0 when no row matches or on error. The fallback skips NULL values
    /// before taking the maximum in memory.
    /// </summary>
    public static double Max(Type type, string where, string maxColumn)
    {
      if (UseExecuteScalarForSQLite)
      {
        string query = "SELECT MAX (" + maxColumn + ") FROM " + type.Name + (string.IsNullOrEmpty(where) ? "" : " WHERE " + where);
        if (!Exists(type, where))
          return 0.0;
        try
        {
          return ExecuteScalar<double>(type, query);
        }
        catch
        {
          return 0.0;
        }
      }
      string query1 = "SELECT " + maxColumn + " FROM " + type.Name + (string.IsNullOrEmpty(where) ? "" : " WHERE " + where);
      List<SDataClass> source = SendSQL(type, query1);
      return source == null ? 0.0 : source.Where(x => x.Get(maxColumn) != null).Max(x => Convert.ToDouble(x.Get(maxColumn)));
    }

    /// <summary>
    /// Renumbers positions 1..n in acquisition-time order and writes only the rows whose position
    /// changes. For example, stored positions 1, 3 and 4 lead to updates of the second row to 2 and
    /// the third to 3. Nothing happens unless the type has both the acquisition-time and position
    /// properties.
    /// </summary>
    public static void ReenumeratePositions(Type type, string where)
    {
      MappingTable mappingTable = SmartUtil.GetMappingTable(type);
      if (!SmartUtil.HasProperty(type, mappingTable.AcquisitionTime) || !SmartUtil.HasProperty(type, mappingTable.Position))
        return;
      int nextPosition = 1;
      string query = "SELECT id, position FROM " + type.Name + (where != null ? " WHERE " + where : "") + " ORDER BY " + mappingTable.AcquisitionTime + " ASC";
      foreach (SDataClass sdataClass in SendSQL(type, query))
      {
        int? currentPosition = sdataClass.Get<int?>(mappingTable.Position);
        int position = nextPosition++;
        if (currentPosition != position)
          SendSqlWithoutResult(type, $"UPDATE {type.Name} SET position = {position} WHERE id = {sdataClass.Id}");
      }
    }

    /// <summary>
    /// A given database overrides routing by type. The logged id is the one on the object after
    /// sqlite-net has inserted it.
    /// </summary>
    public static void Insert(SDataClass o, EDatabase? database = null)
    {
      SQLiteConnection sqLiteConnection = !database.HasValue ? GetConnectionByTableType(o.GetType()) : GetConnectionByDatabase(database.Value);
      sqLiteConnection.Insert(o);
      LogUtil.WriteDebugToLog(string.Format("SQL: Insert into table {0}, id = {1}", o.GetType().Name, o.Id));
    }

    /// <summary>
    /// Runs on the connection the object's type routes to.
    /// </summary>
    public static void Update(SDataClass o)
    {
      SQLiteConnection connectionByTableType = GetConnectionByTableType(o.GetType());
      connectionByTableType.Update(o);
      LogUtil.WriteDebugToLog(string.Format("SQL: Update table {0}, id = {1}", o.GetType().Name, o.Id));
    }

    public static void Delete(SDataClass o)
    {
      SQLiteConnection connectionByTableType = GetConnectionByTableType(o.GetType());
      connectionByTableType.Delete(o);
      LogUtil.WriteDebugToLog(string.Format("SQL: Delete table {0}, id = {1}", o.GetType().Name, o.Id));
    }

    /// <summary>
    /// Drops the table and removes it from the cache so TableExists stops reporting it.
    /// </summary>
    public static void DropTable(Type type)
    {
      SendSqlWithoutResult(type, "DROP TABLE IF EXISTS " + type.Name);
      if (ExistingTables == null || !ExistingTables.Contains(type))
        return;
      ExistingTables.Remove(type);
    }

    /// <summary>
    /// With no where, every row in the table is removed.
    /// </summary>
    public static void DeleteAll(Type type, string where = null)
    {
      string query = "DELETE FROM " + type.Name + (string.IsNullOrEmpty(where) ? "" : " WHERE " + where);
      SendSqlWithoutResult(type, query);
    }

    /// <summary>
    /// Runs on the data capture connection regardless of the query's tables.
    /// </summary>
    public static T ExecuteScalar<T>(string query)
    {
      LogUtil.WriteDebugToLog("SendSQL: " + query);
      return DataCaptureConn.ExecuteScalar<T>(query);
    }

    public static T ExecuteScalar<T>(Type tableType, string query)
    {
      LogUtil.WriteDebugToLog("SendSQL: " + query);
      return GetConnectionByTableType(tableType).ExecuteScalar<T>(query);
    }

    public static List<T> SendSQL<T>(string query)
    {
      LogUtil.WriteDebugToLog("SendSQL: " + query);
      Type type = typeof (T);
      SQLiteConnection connectionByTableType = GetConnectionByTableType(type);
      List<object> objectList = connectionByTableType.Query(connectionByTableType.GetMapping(type), query);
      return objectList != null ? objectList.Cast<T>().ToList<T>() : new List<T>();
    }

    /// <summary>
    /// With runInSeparateConnection, a fresh connection is opened with default flags on the file
    /// the type routes to, and closed after the query. Otherwise the shared connection is used.
    /// Rows that are not SDataClass become null entries through the as cast.
    /// </summary>
    public static List<SDataClass> SendSQL(Type tableType, string query, bool runInSeparateConnection = false)
    {
      LogUtil.WriteDebugToLog("SendSQL: " + query);
      SQLiteConnection sqLiteConnection = !runInSeparateConnection ? GetConnectionByTableType(tableType) : new SQLiteConnection(GetDbFilePathByTableType(tableType), false);
      List<object> objectList = sqLiteConnection.Query(sqLiteConnection.GetMapping(tableType), query);
      List<SDataClass> sdataClassList = objectList != null ? objectList.ConvertAll(x => x as SDataClass) : null;
      if (sdataClassList == null)
        sdataClassList = new List<SDataClass>();
      if (runInSeparateConnection)
        sqLiteConnection.Close();
      return sdataClassList;
    }

    public static void SendSqlWithoutResult<T>(string query)
    {
      SendSqlWithoutResult(typeof (T), query);
    }

    /// <summary>
    /// A given database overrides routing by type. Elapsed milliseconds and the affected-row count
    /// are logged after the statement runs.
    /// </summary>
    public static void SendSqlWithoutResult(Type tableType, string query, EDatabase? database = null)
    {
      LogUtil.WriteDebugToLog("SendSQL: " + query);
      Stopwatch stopwatch = Stopwatch.StartNew();
      int rowsAffected = !database.HasValue ? GetConnectionByTableType(tableType).Execute(query) : GetConnectionByDatabase(database.Value).Execute(query);
      LogUtil.WriteDebugToLog(string.Format("SQL executed in {0}ms, rows affected: {1}", stopwatch.ElapsedMilliseconds, rowsAffected));
    }

    /// <summary>
    /// A database must be passed: without one, database.Value throws InvalidOperationException.
    /// </summary>
    public static void Vacuum(EDatabase? database = null)
    {
      SQLiteConnection connectionByDatabase = GetConnectionByDatabase(database.Value);
      connectionByDatabase.Execute("VACUUM");
      LogUtil.WriteDebugToLog("SQL: VACUUM");
    }

    /// <summary>
    /// Adds COLLATE NOCASE to each string-typed column term. For example, with name a string and id
    /// an int, "name DESC, id" becomes "name COLLATE NOCASE DESC,id". Terms already collated, and
    /// non-string or unknown columns, keep their original text. Only an upper-case DESC suffix is
    /// recognized, and anything else becomes ASC.
    /// </summary>
    private static string ChangeOrderByToCaseInsensitive(Type tableType, string orderBy)
    {
      string[] terms = orderBy.Split(new char[1]{ ',' }, StringSplitOptions.RemoveEmptyEntries);
      for (int index = 0; index < terms.Length; ++index)
      {
        string term = terms[index].Trim();
        if (term.IndexOf("COLLATE NOCASE", StringComparison.CurrentCultureIgnoreCase) == -1)
        {
          string direction = term.EndsWith("DESC") ? "DESC" : "ASC";
          string columnName = term.IndexOf(' ') > 0 ? term.Remove(term.IndexOf(' ')) : term;
          PropertyInfo property = SmartUtil.GetProperty(tableType, columnName);
          if (!(property == null) && !(property.PropertyType != typeof (string)))
            terms[index] = columnName + " COLLATE NOCASE " + direction;
        }
      }
      return string.Join(",", terms);
    }

    /// <summary>
    /// Joins user, role, role items and right in data capture. Returns true when the user with this
    /// wsId has an active right with the given value, and the row is mapped as CsUser only to test
    /// that one exists.
    /// </summary>
    public static bool HasUserRight(string wsId, string userRight)
    {
      string query = "SELECT A.id FROM csuser AS A INNER JOIN csuserrole AS B ON B.id = A.roleId INNER JOIN csuserroleitems AS C ON C.userRoleId = B.id INNER JOIN csuserright AS D ON D.id = C.userRightId WHERE A.wsId = ? AND D.isActive = 1 AND D.rightValue = ? LIMIT 1";
      LogUtil.WriteDebugToLog("SendSQL: " + query);
      SQLiteConnection connectionByTableType = GetConnectionByTableType(typeof (CsUser));
      return connectionByTableType.Query(connectionByTableType.GetMapping(typeof (CsUser)), query, wsId, userRight).FirstOrDefault() != null;
    }

    /// <summary>
    /// Follows the same routing as GetConnectionByTableType but returns the file path, which
    /// SendSQL needs for its separate connection.
    /// </summary>
    public static string GetDbFilePathByTableType(Type tableType)
    {
      if (IsLanguageTable(tableType))
        throw new ZalraRixException("Use specific language method!");
      return !IsMasterDataTable(tableType) ? DataCaptureDbFilePath : MasterdataDbFilePath;
    }

    public static SQLiteConnection GetConnectionByTableType(Type tableType)
    {
      if (IsLanguageTable(tableType))
        throw new ZalraRixException("Use specific language method!");
      return !IsMasterDataTable(tableType) ? DataCaptureConn : MasterdataConn;
    }

    /// <summary>
    /// Returns null for an unknown value and for a database that is not open.
    /// </summary>
    public static SQLiteConnection GetConnectionByDatabase(EDatabase database)
    {
      switch (database)
      {
        case EDatabase.DataCapture:
          return DataCaptureConn;
        case EDatabase.Masterdata:
          return MasterdataConn;
        case EDatabase.LanguageCore:
          return LanguageCoreConn;
        case EDatabase.LanguageProject:
          return LanguageProjectConn;
        default:
          return null;
      }
    }

    /// <summary>
    /// Called by Close so GetConnectionByDatabase reports the database as not open.
    /// </summary>
    private static void SetConnectionNull(EDatabase database)
    {
      switch (database)
      {
        case EDatabase.DataCapture:
          DataCaptureConn = null;
          break;
        case EDatabase.Masterdata:
          MasterdataConn = null;
          break;
        case EDatabase.LanguageCore:
          LanguageCoreConn = null;
          break;
        case EDatabase.LanguageProject:
          LanguageProjectConn = null;
          break;
      }
    }
  }
}
