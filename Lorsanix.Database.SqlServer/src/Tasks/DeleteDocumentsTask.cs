/*
 * Deletes all document data in a client database by clearing every table in the AuftragMgmt, Dummy
 * and DebitorenMgmt schemas. Constraints and triggers on all tables are disabled during the delete
 * and re-enabled afterwards.
 */
using System.Collections.Generic;
using Lorsanix.Database.Migrations;
using Lorsanix.Database.Migrations.Update;
using Lorsanix.Database.Model;
using Lorsanix.Database.TSql;

namespace Lorsanix.Database.SqlServer.Tasks
{
    public class DeleteDocumentsTask : DeleteDataTaskBase
    {
        public DeleteDocumentsTask(ServerInfo sqlServer, string clientDatabaseName)
            : base(sqlServer, clientDatabaseName)
        {
        }

        protected override IEnumerable<SqlScript> GetScripts()
        {
            yield return SqlScript.Create("Lösche alle Dokumente (Offerten, Aufträge, Lieferscheine, Rechnungen, Zahlungen, Mahnungen)", SqlDeleteDocuments);
        }

        /// <summary>
        /// Disabling constraints first lets DELETE run in whatever order sp_MSforeachtable visits
        /// tables without foreign key errors. The check compares the [schema].[table] form with the
        /// ? placeholder.
        /// </summary>
        public static readonly string SqlDeleteDocuments =
            @"
exec sp_MSforeachtable 'ALTER TABLE ? NOCHECK CONSTRAINT ALL' 
exec sp_MSforeachtable 'ALTER TABLE ? DISABLE TRIGGER ALL'

exec sp_MSforeachtable '
IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES
   WHERE ''['' + TABLE_SCHEMA + ''].['' + TABLE_NAME + '']'' = ''?'' 
      AND (TABLE_SCHEMA IN (''AuftragMgmt'', ''Dummy'', ''DebitorenMgmt'')))
BEGIN
   PRINT ''Lösche Daten in Tabelle Table: ?''
   DELETE FROM ?
END
' 
exec sp_MSforeachtable 'ALTER TABLE ? CHECK CONSTRAINT ALL' 
exec sp_MSforeachtable 'ALTER TABLE ? ENABLE TRIGGER ALL'
";
    }
}
