/*
 * Opens the shell for the tenant chosen earlier. It loads the tenant from the master database and
 * points a SQL Server connection at that tenant's database. If a test connection opens, that
 * string becomes the client session store, the mode is set to Default and the admin flag is set.
 * If no tenant is found, the mode stays as it was. In every case DisplayShell is then set and null
 * is returned, which ends the chain of states.
 */
using System;
using System.Data.SqlClient;
using Lorsanix.Data.Contracts.Master;
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.Xpo;
using DevExpress.XtraEditors;

namespace TelviTo.WinForms.BootProcessActivities
{
    internal sealed class MainFormState : BootProcessState
    {
        internal MainFormState(IBootProcessManager bootProcess)
        {
            BootProcessManager = bootProcess;
        }

        public IBootProcessManager BootProcessManager { get; }

        public override BootProcessState ProcessState()
        {
            ResumePerformanceTimer();

            var sessionManager = IoC.Resolve<SessionManager>();
            using (var session = sessionManager.MasterSessionStore.CreateSession())
            {
                var tenantRepository = IoC.Resolve<ITenantRepository>(session);
                var userRepository = IoC.Resolve<IUserRepository>(session);
                var tenant = tenantRepository.Get(ApplContext.Instance.TenantId);

                if (tenant != null)
                {
                    var factory = System.Data.Common.DbProviderFactories.GetFactory("System.Data.SqlClient");
                    // Only InitialCatalog is swapped, so server and credentials match the master
                    // connection. For a tenant whose DatabaseName is TenantA, only the Initial
                    // Catalog part changes.
                    var connectionStringBuilder = new SqlConnectionStringBuilder { ConnectionString = Settings.Default.GetSessionStore("MasterConnection").ConnectionString };
                    connectionStringBuilder.InitialCatalog = tenant.DatabaseName;

                    try
                    {
                        using (var conn = factory.CreateConnection())
                        {
                            conn.ConnectionString = connectionStringBuilder.ConnectionString;
                            // Opening and closing at once only tests the connection; if it fails,
                            // the client session store is not set up.
                            conn.Open();
                            conn.Close();
                        }

                        sessionManager.InitializeClientSessionStore(connectionStringBuilder.ConnectionString);
                        BootProcessManager.ApplicationMode = ApplicationMode.Default;
                        ApplContext.Instance.IsAdmin = userRepository.IsAdmin(ApplContext.Instance.UserId, ApplContext.Instance.TenantId);
                    }
                    catch (Exception ex)
                    {
                        // On any error the mode falls back to SystemManagement, and the shell is
                        // still shown below.
                        this.Log().Error("Error while processing main form state.", ex);
                        BootProcessManager.ApplicationMode = ApplicationMode.SystemManagement;
                    }
                }
            }

            BootProcessManager.DisplayShell = true;
            return null;
        }
    }
}
