using System;
using System.Data.SqlClient;
using System.Linq;
using Lorsanix.Common;
using Lorsanix.Data.CustomerMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;

namespace Data.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in (SqlServer.Tests' fixture), makes a master and a tenant database with the
    /// program's create scripts (the Lorsanix.Database.Migrations resources) and connects the program's session stores and
    /// repositories to them as its start does (Lorsanix.Initialize UnityLoader, TelviTo.WinForms boot states).
    /// </summary>
    public sealed class ProgramDatabases : IDisposable
    {
        readonly SqlServer.Tests.SqlServerFixture server = new SqlServer.Tests.SqlServerFixture();

        public string DataFolder => server.DataFolder;

        public ProgramDatabases()
        {
            Execute("master", "CREATE DATABASE [DataMaster]");
            Execute("master", "CREATE DATABASE [DataClient]");
            server.RunScripts("DataMaster", "CreateMaster._15.Schema.", "CreateMaster._15.Data.");
            server.RunScripts("DataClient", "CreateClient._18.Schema.", "CreateClient._18.Data.");

            RegisterRepositories();
            var sessionManager = new SessionManager();
            IoC.RegisterInstance(sessionManager);
            sessionManager.InitializeMasterSessionStore(ConnectionString("DataMaster"));
            sessionManager.InitializeClientSessionStore(ConnectionString("DataClient"));
        }

        public string ConnectionString(string database) => server.ConnectionString(database);

        public object Scalar(string database, string sql, params SqlParameter[] parameters)
        {
            using (var connection = new SqlConnection(ConnectionString(database)))
            using (var command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddRange(parameters);
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        public void Execute(string database, string sql, params SqlParameter[] parameters) => server.Execute(database, sql, parameters);

        /// <summary>The session stores and every repository under its contract, as UnityLoader registers them one by one.</summary>
        public static void RegisterRepositories()
        {
            IoC.RegisterType<IMasterSessionStore, MasterSessionStore>();
            IoC.RegisterType<IClientSessionStore, ClientSessionStore>();
            var register = typeof(IoC).GetMethod(nameof(IoC.RegisterType));
            foreach (var type in typeof(CustomerRepository).Assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract && !t.IsGenericTypeDefinition))
            {
                foreach (var contract in type.GetInterfaces().Where(i => i.Namespace != null && i.Namespace.StartsWith("Lorsanix.Data.Contracts") && i.Name == "I" + type.Name))
                {
                    register.MakeGenericMethod(contract, type).Invoke(null, null);
                }
            }
        }

        public void Dispose() => server.Dispose();
    }
}
