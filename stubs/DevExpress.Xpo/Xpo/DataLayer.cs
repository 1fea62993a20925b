// Stand-in for DevExpress XPO data layer: connection provider over System.Data.SqlClient, SimpleDataLayer,
// the object-layer interfaces, XpoDefault, statements for ModifyData and the async callback shapes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Text;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo.DB
{
    public enum AutoCreateOption { DatabaseAndSchema, SchemaOnly, None, SchemaAlreadyExists }

    public enum SortingDirection { Ascending, Descending }

    public enum SortDirection { None, Ascending, Descending }

    public enum UpdateSchemaResult { SchemaExists, FirstTableNotExists }

    public enum DBColumnType
    {
        Unknown, Boolean, Byte, SByte, Char, Decimal, Double, Single, Int32, UInt32, Int16, UInt16, Int64, UInt64,
        String, DateTime, Guid, TimeSpan, ByteArray
    }

    public class DBTable
    {
        public DBTable() { }
        public DBTable(string name) { Name = name; }
        public string Name { get; set; }
        public override string ToString() => Name;
    }

    public class DBColumn
    {
        public DBColumn() { }
        /// <summary>
        /// The dbTypeName argument is ignored in this stub, while XPO's DBColumn keeps it in its
        /// DBTypeName property.
        /// </summary>
        public DBColumn(string name, bool isKey, string dbTypeName, int size, DBColumnType type)
        {
            Name = name;
            IsKey = isKey;
            ColumnType = type;
            Size = size;
        }

        public string Name { get; set; }
        public bool IsKey { get; set; }
        public int Size { get; set; }
        public DBColumnType ColumnType { get; set; }

        public static DBColumnType GetColumnType(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsEnum) type = Enum.GetUnderlyingType(type);
            if (type == typeof(byte[])) return DBColumnType.ByteArray;
            if (type == typeof(Guid)) return DBColumnType.Guid;
            if (type == typeof(TimeSpan)) return DBColumnType.TimeSpan;
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Boolean: return DBColumnType.Boolean;
                case TypeCode.Byte: return DBColumnType.Byte;
                case TypeCode.SByte: return DBColumnType.SByte;
                case TypeCode.Char: return DBColumnType.Char;
                case TypeCode.Decimal: return DBColumnType.Decimal;
                case TypeCode.Double: return DBColumnType.Double;
                case TypeCode.Single: return DBColumnType.Single;
                case TypeCode.Int32: return DBColumnType.Int32;
                case TypeCode.UInt32: return DBColumnType.UInt32;
                case TypeCode.Int16: return DBColumnType.Int16;
                case TypeCode.UInt16: return DBColumnType.UInt16;
                case TypeCode.Int64: return DBColumnType.Int64;
                case TypeCode.UInt64: return DBColumnType.UInt64;
                case TypeCode.String: return DBColumnType.String;
                case TypeCode.DateTime: return DBColumnType.DateTime;
                default: return DBColumnType.Unknown;
            }
        }
    }

    /// <summary>A column in a statement for ModifyData.</summary>
    public class QueryOperand : CriteriaOperator
    {
        public QueryOperand() { }
        public QueryOperand(string columnName, string nodeAlias) { ColumnName = columnName; NodeAlias = nodeAlias; }
        public QueryOperand(string columnName, string nodeAlias, DBColumnType columnType) : this(columnName, nodeAlias) { ColumnType = columnType; }

        public string ColumnName { get; set; }
        public string NodeAlias { get; set; }
        public DBColumnType ColumnType { get; set; }

        // A column stands for a member of the same name when evaluated or written as text.
        public override T Accept<T>(ICriteriaVisitor<T> visitor) => Client(visitor).Visit(new OperandProperty(ColumnName));
    }

    public abstract class ModificationStatement
    {
        public DBTable Table { get; set; }
        public string Alias { get; set; }
        public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();
        public List<OperandValue> Parameters { get; } = new List<OperandValue>();
        public CriteriaOperator Condition { get; set; }
        public int RecordsAffected { get; set; }
    }

    public class UpdateStatement : ModificationStatement
    {
        public UpdateStatement() { }
        public UpdateStatement(DBTable table, string alias) { Table = table; Alias = alias; }
    }

    public class InsertStatement : ModificationStatement
    {
        public InsertStatement() { }
        public InsertStatement(DBTable table, string alias) { Table = table; Alias = alias; }
    }

    public class DeleteStatement : ModificationStatement
    {
        public DeleteStatement() { }
        public DeleteStatement(DBTable table, string alias) { Table = table; Alias = alias; }
    }

    public class ModificationResult
    {
        public ModificationResult(int recordsAffected) { RecordsAffected = recordsAffected; }
        public int RecordsAffected { get; }
    }

    public class SelectStatementResultRow
    {
        public SelectStatementResultRow(object[] values) { Values = values; }
        public object[] Values { get; }
    }

    public class SelectStatementResult
    {
        public SelectStatementResult(IEnumerable<object[]> rows) { Rows = rows.Select(r => new SelectStatementResultRow(r)).ToArray(); }
        public SelectStatementResultRow[] Rows { get; }
    }

    public class SelectedData
    {
        public SelectedData(params SelectStatementResult[] results) { ResultSet = results; }
        public SelectStatementResult[] ResultSet { get; }
    }

    /// <summary>The store a data layer reads and writes rows through.</summary>
    public interface IDataStore
    {
        AutoCreateOption AutoCreateOption { get; }
    }

    /// <summary>A store over an ADO.NET connection. Statements are plain SQL with parameters.</summary>
    public abstract class ConnectionProviderSql : IDataStore, IDisposable
    {
        private readonly object sync = new object();

        protected ConnectionProviderSql(IDbConnection connection, AutoCreateOption autoCreateOption)
        {
            Connection = connection;
            // The option is only stored in this stub and never acted on, so no database, table or
            // column is ever created. XPO's connection providers create a missing database or
            // schema when the option allows it.
            AutoCreateOption = autoCreateOption;
        }

        public IDbConnection Connection { get; }
        public AutoCreateOption AutoCreateOption { get; }
        internal object SyncRoot => sync;

        private StoreTransaction activeExplicitTransaction;

        /// <summary>
        /// Opens a separate connection with its own transaction (explicit session transactions). While it
        /// is open, the store's other statements run in it too, as on the one connection of a data layer.
        /// </summary>
        internal StoreTransaction BeginExplicitTransaction(IsolationLevel level)
        {
            var connection = CreateConnection();
            connection.Open();
            StoreTransaction transaction = null;
            transaction = new StoreTransaction(connection, connection.BeginTransaction(level), true,
                () => Interlocked.CompareExchange(ref activeExplicitTransaction, null, transaction));
            activeExplicitTransaction = transaction;
            return transaction;
        }

        protected abstract IDbConnection CreateConnection();

        internal T Run<T>(StoreTransaction transaction, bool transactional, Func<IDbConnection, IDbTransaction, T> work)
        {
            transaction = transaction ?? activeExplicitTransaction;
            if (transaction != null)
                return work(transaction.Connection, transaction.Transaction);
            lock (sync)
            {
                if (Connection.State != ConnectionState.Open)
                {
                    if (Connection.State != ConnectionState.Closed) Connection.Close();
                    Connection.Open();
                }
                if (!transactional)
                    return work(Connection, null);
                var tx = Connection.BeginTransaction();
                try
                {
                    var result = work(Connection, tx);
                    tx.Commit();
                    return result;
                }
                catch
                {
                    try { tx.Rollback(); } catch (Exception) { }
                    throw;
                }
            }
        }

        internal static IDbCommand CreateCommand(IDbConnection connection, IDbTransaction transaction, string sql, IList<object> parameters)
        {
            var command = connection.CreateCommand();
            command.CommandText = sql;
            command.Transaction = transaction;
            if (parameters != null)
            {
                for (int i = 0; i < parameters.Count; i++)
                {
                    var p = command.CreateParameter();
                    p.ParameterName = "@p" + i;
                    var value = parameters[i];
                    if (value is TypedNull typedNull)
                    {
                        p.DbType = typedNull.DbType;
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = value ?? DBNull.Value;
                        if (value is string s)
                        {
                            p.DbType = DbType.String;
                            p.Size = s.Length > 4000 ? -1 : 4000;
                        }
                        else if (value is byte[] b)
                        {
                            p.DbType = DbType.Binary;
                            p.Size = -1;
                        }
                        else if (value is DateTime)
                        {
                            p.DbType = DbType.DateTime;
                        }
                    }
                    command.Parameters.Add(p);
                }
            }
            return command;
        }

        internal List<object[]> Query(StoreTransaction transaction, string sql, IList<object> parameters, out string[] columns)
        {
            string[] names = null;
            var rows = Run(transaction, false, (connection, tx) =>
            {
                using (var command = CreateCommand(connection, tx, sql, parameters))
                using (var reader = command.ExecuteReader())
                {
                    names = Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToArray();
                    var list = new List<object[]>();
                    while (reader.Read())
                    {
                        var values = new object[reader.FieldCount];
                        reader.GetValues(values);
                        for (int i = 0; i < values.Length; i++)
                            if (values[i] is DBNull) values[i] = null;
                        list.Add(values);
                    }
                    return list;
                }
            });
            columns = names;
            return rows;
        }

        internal int Execute(StoreTransaction transaction, string sql, IList<object> parameters)
        {
            return Run(transaction, false, (connection, tx) =>
            {
                using (var command = CreateCommand(connection, tx, sql, parameters))
                    return command.ExecuteNonQuery();
            });
        }

        internal object Scalar(StoreTransaction transaction, string sql, IList<object> parameters)
        {
            return Run(transaction, false, (connection, tx) =>
            {
                using (var command = CreateCommand(connection, tx, sql, parameters))
                {
                    var value = command.ExecuteScalar();
                    return value is DBNull ? null : value;
                }
            });
        }

        public virtual void Dispose()
        {
            Connection?.Dispose();
        }
    }

    /// <summary>A null parameter that still carries its column type (SQL Server will not turn nvarchar into varbinary).</summary>
    internal sealed class TypedNull
    {
        public TypedNull(DbType dbType) { DbType = dbType; }
        public DbType DbType { get; }
    }

    internal sealed class StoreTransaction : IDisposable
    {
        private readonly bool ownsConnection;
        private readonly Action ended;

        public StoreTransaction(IDbConnection connection, IDbTransaction transaction, bool ownsConnection, Action ended = null)
        {
            Connection = connection;
            Transaction = transaction;
            this.ownsConnection = ownsConnection;
            this.ended = ended;
        }

        public IDbConnection Connection { get; }
        public IDbTransaction Transaction { get; }

        public void Commit() => Transaction.Commit();
        public void Rollback() => Transaction.Rollback();

        public void Dispose()
        {
            ended?.Invoke();
            Transaction.Dispose();
            if (ownsConnection) Connection.Dispose();
        }
    }

    /// <summary>The SQL Server store (System.Data.SqlClient).</summary>
    public class MSSqlConnectionProvider : ConnectionProviderSql
    {
        public const string XpoProviderTypeString = "MSSqlServer";

        // Kept as given: an opened SqlConnection no longer shows its password.
        private readonly string connectionString;

        public MSSqlConnectionProvider(IDbConnection connection, AutoCreateOption autoCreateOption) : base(connection, autoCreateOption)
        {
            connectionString = connection.ConnectionString;
        }

        protected override IDbConnection CreateConnection() => new SqlConnection(connectionString);

        /// <summary>
        /// Both overloads give a plain SqlClient connection string. XPO's
        /// MSSqlConnectionProvider.GetConnectionString also puts an "XpoProvider=MSSqlServer" part
        /// in front, which GetConnectionProvider below drops again anyway.
        /// </summary>
        public static string GetConnectionString(string server, string database) =>
            new SqlConnectionStringBuilder { DataSource = server, InitialCatalog = database, IntegratedSecurity = true }.ConnectionString;

        public static string GetConnectionString(string server, string userId, string password, string database) =>
            new SqlConnectionStringBuilder { DataSource = server, InitialCatalog = database, UserID = userId, Password = password }.ConnectionString;
    }
}

namespace DevExpress.Xpo.Helpers
{
    public interface IDataLayerProvider
    {
        IDataLayer DataLayer { get; }
    }

    public interface ICommandChannel
    {
        object Do(string command, object args);
    }

    public interface IObjectMap
    {
        object Get(object key);
        void Add(object theObject, object key);
        int Count { get; }
    }

    public class ObjectDictionary<T> : Dictionary<object, T>
    {
    }

    public class MemberPathCollection : List<XPMemberInfo>
    {
    }

    public static class SessionStateStack
    {
        public static bool SuppressCrossThreadFailuresDetection { get; set; }
    }
}

namespace DevExpress.Xpo
{
    public interface IDataLayer : IDisposable, IXPDictionaryProvider
    {
        IDbConnection Connection { get; }
        AutoCreateOption AutoCreateOption { get; }
        ModificationResult ModifyData(params ModificationStatement[] dmlStatements);
    }

    public interface IObjectLayer : IXPDictionaryProvider
    {
        bool CanLoadCollectionObjects { get; }
        void CommitChanges(Session session, ICollection fullListForDelete, ICollection completeListForSave);
        object CommitChangesAsync(Session session, ICollection fullListForDelete, ICollection completeListForSave, AsyncCommitCallback callback);
        void CreateObjectType(XPObjectType objectType);
        Dictionary<XPClassInfo, XPObjectType> GetObjectLayerWideObjectTypes();
        ICollection[] GetObjectsByKey(Session session, ObjectsByKeyQuery[] queries);
        IObjectMap GetStaticCache(XPClassInfo info);
        bool IsStaticType(XPClassInfo type);
        object[] LoadCollectionObjects(Session session, XPMemberInfo refProperty, object ownerObject);
        ICollection[] LoadObjects(Session session, ObjectsQuery[] queries);
        object LoadObjectsAsync(Session session, ObjectsQuery[] queries, AsyncLoadObjectsCallback callback);
        PurgeResult Purge();
        void RegisterStaticTypes(params XPClassInfo[] types);
        List<object[]> SelectData(Session session, ObjectsQuery query, CriteriaOperatorCollection properties, CriteriaOperatorCollection groupProperties, CriteriaOperator groupCriteria);
        object SelectDataAsync(Session session, ObjectsQuery query, CriteriaOperatorCollection properties, CriteriaOperatorCollection groupProperties, CriteriaOperator groupCriteria, AsyncSelectDataCallback callback);
        void SetObjectLayerWideObjectTypes(Dictionary<XPClassInfo, XPObjectType> loadedTypes);
    }

    public interface IObjectLayerEx : IObjectLayer
    {
        AutoCreateOption AutoCreateOption { get; }
        IDbConnection Connection { get; }
        ObjectDictionary<object> LoadDelayedProperties(Session session, IList objects, XPMemberInfo property);
        object[] LoadDelayedProperties(Session session, object theObject, MemberPathCollection props);
        UpdateSchemaResult UpdateSchema(bool dontCreateIfFirstTableNotExist, params XPClassInfo[] types);
        event SchemaInitEventHandler SchemaInit;
    }

    public interface IObjectLayerProvider
    {
        IObjectLayer ObjectLayer { get; }
    }

    public delegate void AsyncCommitCallback(Exception exception);
    public delegate void AsyncLoadObjectsCallback(ICollection[] result, Exception exception);
    public delegate void AsyncSelectDataCallback(List<object[]> result, Exception exception);
    public delegate void AsyncFindObjectCallback(object result, Exception exception);
    public delegate void AsyncEnumerateCallback<T>(IEnumerable<T> result, Exception exception);

    public class SchemaInitEventArgs : EventArgs
    {
        public SchemaInitEventArgs(string tableName) { TableName = tableName; }
        public string TableName { get; }
    }

    public delegate void SchemaInitEventHandler(object sender, SchemaInitEventArgs e);

    public class XPObjectType
    {
        public XPObjectType() { }
        public XPObjectType(string assemblyName, string typeName) { AssemblyName = assemblyName; TypeName = typeName; }
        public string AssemblyName { get; set; }
        public string TypeName { get; set; }
    }

    public class PurgeResult
    {
        public PurgeResult(int processed, int purged) { Processed = processed; Purged = purged; }
        public int Processed { get; }
        public int Purged { get; }
    }

    public class ObjectsQuery
    {
        public ObjectsQuery(XPClassInfo classInfo, CriteriaOperator criteria, SortingCollection sorting, int skipSelectedRecords, int topSelectedRecords, bool selectDeleted, bool force)
        {
            ClassInfo = classInfo;
            Criteria = criteria;
            Sorting = sorting;
            SkipSelectedRecords = skipSelectedRecords;
            TopSelectedRecords = topSelectedRecords;
            SelectDeleted = selectDeleted;
            Force = force;
        }

        public ObjectsQuery(XPClassInfo classInfo, CriteriaOperator criteria, SortingCollection sorting, int topSelectedRecords, bool selectDeleted, bool force)
            : this(classInfo, criteria, sorting, 0, topSelectedRecords, selectDeleted, force) { }

        public XPClassInfo ClassInfo { get; }
        public CriteriaOperator Criteria { get; }
        public SortingCollection Sorting { get; }
        public int SkipSelectedRecords { get; }
        public int TopSelectedRecords { get; }
        public bool SelectDeleted { get; }
        public bool Force { get; }
    }

    public class ObjectsByKeyQuery
    {
        public ObjectsByKeyQuery(XPClassInfo classInfo, ICollection idCollection)
        {
            ClassInfo = classInfo;
            IdCollection = idCollection;
        }

        public XPClassInfo ClassInfo { get; }
        public ICollection IdCollection { get; }
    }

    /// <summary>Binds a dictionary to a store; statements reach the store through it.</summary>
    public class SimpleDataLayer : IDataLayer, IDataLayerProvider
    {
        public static bool SuppressReentrancyAndThreadSafetyCheck { get; set; }

        public SimpleDataLayer(IDataStore provider) : this(new ReflectionDictionary(), provider) { }

        public SimpleDataLayer(XPDictionary dictionary, IDataStore provider)
        {
            Dictionary = dictionary ?? new ReflectionDictionary();
            ConnectionProvider = provider;
        }

        public XPDictionary Dictionary { get; }
        public IDataStore ConnectionProvider { get; }
        IDataLayer IDataLayerProvider.DataLayer => this;
        public AutoCreateOption AutoCreateOption => ConnectionProvider.AutoCreateOption;
        public IDbConnection Connection => (ConnectionProvider as ConnectionProviderSql)?.Connection;

        internal ConnectionProviderSql Sql =>
            ConnectionProvider as ConnectionProviderSql ?? throw new InvalidOperationException("The data layer has no SQL connection.");

        public ModificationResult ModifyData(params ModificationStatement[] dmlStatements) => ModifyData(null, dmlStatements);

        internal ModificationResult ModifyData(StoreTransaction transaction, params ModificationStatement[] dmlStatements)
        {
            int total = 0;
            foreach (var statement in dmlStatements)
            {
                var parameters = new List<object>();
                var sql = SqlText.ForStatement(statement, parameters);
                // In this stub each statement runs on its own and commits at once, unless a
                // transaction is passed in or an explicit one is open. XPO's ModifyData runs the
                // whole batch in one transaction, so a failing statement rolls back the earlier
                // ones too.
                statement.RecordsAffected = Sql.Execute(transaction, sql, parameters);
                total += statement.RecordsAffected;
            }
            return new ModificationResult(total);
        }

        /// <summary>
        /// The body is empty in this stub, so the store and its connection stay open after the data
        /// layer is disposed. XPO's data layer releases its data store when it is disposed.
        /// </summary>
        public void Dispose()
        {
        }
    }

    /// <summary>Builds the SQL text of statements and simple conditions.</summary>
    internal static class SqlText
    {
        public static string Quote(string name) => "[" + name.Replace("]", "]]") + "]";

        /// <summary>"Schema.Table" as [Schema].[Table]; no schema gives [dbo].</summary>
        public static string Table(string tableName)
        {
            int dot = tableName.IndexOf('.');
            return dot < 0 ? "[dbo]." + Quote(tableName) : Quote(tableName.Substring(0, dot)) + "." + Quote(tableName.Substring(dot + 1));
        }

        public static string ForStatement(ModificationStatement statement, List<object> parameters)
        {
            var sb = new StringBuilder();
            var columns = statement.Operands.Select(ColumnOf).ToList();
            if (statement is UpdateStatement)
            {
                sb.Append("UPDATE ").Append(Table(statement.Table.Name)).Append(" SET ");
                for (int i = 0; i < columns.Count; i++)
                {
                    if (i > 0) sb.Append(", ");
                    sb.Append(Quote(columns[i])).Append(" = ").Append(Param(statement.Parameters[i].Value, parameters));
                }
            }
            else if (statement is InsertStatement)
            {
                sb.Append("INSERT INTO ").Append(Table(statement.Table.Name)).Append(" (")
                    .Append(string.Join(", ", columns.Select(Quote))).Append(") VALUES (")
                    .Append(string.Join(", ", statement.Parameters.Select(p => Param(p.Value, parameters)))).Append(")");
                return sb.ToString();
            }
            else
            {
                sb.Append("DELETE FROM ").Append(Table(statement.Table.Name));
            }
            if (!ReferenceEquals(statement.Condition, null))
                sb.Append(" WHERE ").Append(Condition(statement.Condition, parameters));
            return sb.ToString();
        }

        private static string ColumnOf(CriteriaOperator op)
        {
            switch (op)
            {
                case QueryOperand q: return q.ColumnName;
                case OperandProperty p: return p.PropertyName;
                default: throw new NotSupportedException("A column is expected, not " + op + ".");
            }
        }

        public static string Param(object value, List<object> parameters)
        {
            parameters.Add(value);
            return "@p" + (parameters.Count - 1);
        }

        /// <summary>Column comparisons joined by And/Or, as the ModifyData callers write them.</summary>
        public static string Condition(CriteriaOperator condition, List<object> parameters)
        {
            switch (condition)
            {
                case GroupOperator g:
                    return "(" + string.Join(g.OperatorType == GroupOperatorType.And ? " AND " : " OR ",
                        g.Operands.Where(o => !ReferenceEquals(o, null)).Select(o => Condition(o, parameters))) + ")";
                case BinaryOperator b:
                    {
                        var column = Quote(ColumnOf(b.LeftOperand));
                        var value = (b.RightOperand as OperandValue)?.Value;
                        if (value is Enum) value = Convert.ToInt64(value);
                        if (value == null)
                        {
                            if (b.OperatorType == BinaryOperatorType.Equal) return column + " IS NULL";
                            if (b.OperatorType == BinaryOperatorType.NotEqual) return column + " IS NOT NULL";
                        }
                        return column + " " + Sign(b.OperatorType) + " " + Param(value, parameters);
                    }
                case UnaryOperator u when u.OperatorType == UnaryOperatorType.IsNull:
                    return Quote(ColumnOf(u.Operand)) + " IS NULL";
                case UnaryOperator u when u.OperatorType == UnaryOperatorType.Not:
                    return "NOT (" + Condition(u.Operand, parameters) + ")";
                case InOperator i:
                    return Quote(ColumnOf(i.LeftOperand)) + " IN (" +
                        string.Join(", ", i.Operands.Select(o => Param((o as OperandValue)?.Value, parameters))) + ")";
                default:
                    throw new NotSupportedException("The condition '" + condition + "' cannot be written as SQL.");
            }
        }

        public static string Sign(BinaryOperatorType type)
        {
            switch (type)
            {
                case BinaryOperatorType.Equal: return "=";
                case BinaryOperatorType.NotEqual: return "<>";
                case BinaryOperatorType.Greater: return ">";
                case BinaryOperatorType.Less: return "<";
                case BinaryOperatorType.GreaterOrEqual: return ">=";
                case BinaryOperatorType.LessOrEqual: return "<=";
                case BinaryOperatorType.Like: return "LIKE";
                default: throw new NotSupportedException("The operator " + type + " cannot be written as SQL.");
            }
        }
    }

    /// <summary>Defaults shared by the program's sessions.</summary>
    public static class XpoDefault
    {
        public static IDataLayer DataLayer { get; set; }
        public static Session Session { get; set; }
        /// <summary>
        /// The default is an empty string in this stub, so GetSession falls through to a plain
        /// Session when nothing else is set. XPO's default is a connection string for a local
        /// Access database.
        /// </summary>
        public static string ConnectionString { get; set; } = string.Empty;
        public static XPDictionary Dictionary { get; set; }
        public static OptimisticLockingReadBehavior OptimisticLockingReadBehavior { get; set; } = OptimisticLockingReadBehavior.Default;

        /// <summary>A store over SQL Server for a plain connection string (an "XpoProvider=..." part is dropped).</summary>
        public static IDataStore GetConnectionProvider(string connectionString, AutoCreateOption autoCreateOption)
        {
            var parts = (connectionString ?? string.Empty).Split(';')
                .Where(p => !p.Trim().StartsWith("XpoProvider", StringComparison.OrdinalIgnoreCase));
            var plain = string.Join(";", parts);
            // This stub always returns a SQL Server store, whatever XpoProvider names, and the
            // connection stays closed until the first statement runs. XPO reads the XpoProvider
            // part to choose which provider to create.
            return new MSSqlConnectionProvider(new SqlConnection(plain), autoCreateOption);
        }

        public static IDataLayer GetDataLayer(string connectionString, AutoCreateOption autoCreateOption) =>
            new SimpleDataLayer(Dictionary ?? new ReflectionDictionary(), GetConnectionProvider(connectionString, autoCreateOption));

        internal static Session GetSession()
        {
            if (Session != null) return Session;
            if (DataLayer != null) return new Session(DataLayer);
            if (!string.IsNullOrEmpty(ConnectionString)) return new Session(GetDataLayer(ConnectionString, AutoCreateOption.None));
            return new Session();
        }
    }
}
