using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.Xpo.Metadata;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Common;
using Lorsanix.Data.Contracts.Master;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Data.Master;
using Lorsanix.Data.OrderMgmt;
using Lorsanix.Database;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using Lorsanix.Master.Business.Entities;

namespace Licensing.Tests
{
    /// <summary>
    /// A master and a tenant database on the SQL Server stand-in with the tables the licence jobs
    /// read (application, offers, orders, invoices, text bricks), and the program's session stores,
    /// repositories and database factory registered and connected to them as the program's start
    /// does (022 UnityLoader, 018 boot states).
    /// </summary>
    public sealed class ProgramDatabases : IDisposable
    {
        public static readonly Guid ApplicationId = new Guid("73bfe820-4a89-4f14-935a-7ada7320cbdc");

        public SqlServerFixture Server { get; } = new SqlServerFixture();

        public ProgramDatabases()
        {
            Server.Execute("master", "CREATE DATABASE [LicenceMaster]");
            Server.Execute("master", "CREATE DATABASE [LicenceClient]");
            // The program's create scripts (015) are not there yet: the tables are made from the
            // entities' mapping, as the scripts would make them.
            CreateTables("LicenceMaster", typeof(ApplicationInfo).Assembly, typeof(ApplicationInfo));
            CreateTables("LicenceClient", typeof(Offerte).Assembly, typeof(Offerte), typeof(Auftrag), typeof(Rechnung), typeof(TextbausteinDefinition));
            Server.Execute("LicenceMaster", "INSERT INTO [MasterMainData].[Applications] ([Id], [ProductActivationId]) VALUES (@id, @activation)",
                new SqlParameter("@id", ApplicationId), new SqlParameter("@activation", Guid.NewGuid()));

            typeof(ApplContext).GetProperty(nameof(ApplContext.ApplicationId)).SetValue(ApplContext.Instance, ApplicationId);

            IoC.RegisterType<IMasterSessionStore, MasterSessionStore>();
            IoC.RegisterType<IClientSessionStore, ClientSessionStore>();
            IoC.RegisterType<IApplicationRepository, ApplicationRepository>();
            IoC.RegisterType<IOfferRepository, OfferRepository>();
            IoC.RegisterType<IOrderRepository, OrderRepository>();
            IoC.RegisterType<IInvoiceRepository, InvoiceRepository>();
            var sessionManager = new SessionManager();
            IoC.RegisterInstance(sessionManager);
            sessionManager.InitializeMasterSessionStore(Server.ConnectionString("LicenceMaster"));
            sessionManager.InitializeClientSessionStore(Server.ConnectionString("LicenceClient"));
            DatabaseFactory.CreateDatabaseFactory().InitializeConnection(Server.ConnectionString("LicenceMaster"));
        }

        /// <summary>Adds rows (only their keys) to the table of an entity.</summary>
        public void AddRows(Type entity, int count)
        {
            var classInfo = Dictionary(entity.Assembly).GetClassInfo(entity);
            bool typed = classInfo.RootClass.HasObjectTypeColumn;
            for (int i = 0; i < count; i++)
            {
                Server.Execute("LicenceClient",
                    $"INSERT INTO {Quote(classInfo.TableName)} ([{classInfo.KeyProperty.MappingField}]{(typed ? ", [ObjectType]" : "")}) VALUES (@id{(typed ? ", @type" : "")})",
                    new SqlParameter("@id", Guid.NewGuid()), new SqlParameter("@type", classInfo.FullName));
            }
        }

        public void Execute(string sql, params SqlParameter[] parameters) => Server.Execute("LicenceMaster", sql, parameters);

        private static ReflectionDictionary Dictionary(System.Reflection.Assembly assembly)
        {
            var dictionary = new ReflectionDictionary();
            dictionary.CollectClassInfos(assembly);
            new CreateTrackingInfoTask(dictionary).Execute();
            return dictionary;
        }

        private void CreateTables(string database, System.Reflection.Assembly assembly, params Type[] entities)
        {
            var dictionary = Dictionary(assembly);
            var tables = new Dictionary<string, List<string>>();
            foreach (var classInfo in entities.Select(dictionary.GetClassInfo))
            {
                var root = classInfo.RootClass;
                foreach (var c in dictionary.Classes.Cast<XPClassInfo>().Where(x => x.IsPersistent && x.RootClass == root).SelectMany(x => new[] { x }.Concat(Ancestors(x))).Distinct())
                {
                    foreach (var member in c.OwnMembers.Where(m => m.IsPersistent && m.TableOwner != null))
                    {
                        var table = member.TableOwner.TableName;
                        if (!tables.TryGetValue(table, out var columns))
                        {
                            tables[table] = columns = new List<string>();
                            columns.Add($"[{root.KeyProperty.MappingField}] {SqlType(root.KeyProperty.StorageType)} PRIMARY KEY");
                            if (root.HasObjectTypeColumn && table == root.TableName)
                                columns.Add("[ObjectType] nvarchar(400)");
                        }
                        var column = $"[{member.MappingField}] ";
                        if (!member.IsKey && !columns.Any(x => x.StartsWith(column, StringComparison.OrdinalIgnoreCase)))
                            columns.Add(column + SqlType(member.StorageType));
                    }
                }
            }
            foreach (var schema in tables.Keys.Where(t => t.Contains('.')).Select(t => t.Split('.')[0]).Distinct())
                Server.Execute(database, $"CREATE SCHEMA [{schema}]");
            foreach (var table in tables)
                Server.Execute(database, $"CREATE TABLE {Quote(table.Key)} ({string.Join(", ", table.Value)})");
        }

        private static IEnumerable<XPClassInfo> Ancestors(XPClassInfo c)
        {
            for (var b = c.BaseClass; b != null; b = b.BaseClass)
                yield return b;
        }

        private static string Quote(string table) => "[" + table.Replace(".", "].[") + "]";

        private static string SqlType(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(Guid)) return "uniqueidentifier";
            if (type == typeof(bool)) return "bit";
            if (type == typeof(int) || type == typeof(short) || type == typeof(byte)) return "int";
            if (type == typeof(long)) return "bigint";
            if (type == typeof(DateTime)) return "datetime";
            if (type == typeof(decimal)) return "decimal(28, 8)";
            if (type == typeof(double) || type == typeof(float)) return "float";
            if (type == typeof(byte[])) return "varbinary(max)";
            return "nvarchar(max)";
        }

        public void Dispose()
        {
            Server.Dispose();
        }
    }
}
