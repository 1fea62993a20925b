/*
 * Deletes all document and customer data in a client database with one script. It disables
 * constraints and triggers on every table, clears the matching tables, and removes addresses whose
 * Id has no Stammdaten.Firmen row. It then re-enables constraints and triggers.
 */
using System.Collections.Generic;
using System.Linq;
using Lorsanix.Database.Migrations;
using Lorsanix.Database.Migrations.Update;
using Lorsanix.Database.Model;
using Lorsanix.Database.TSql;

namespace Lorsanix.Database.SqlServer.Tasks
{
    public class DeleteDocumentsAndCustomersTask : DeleteDataTaskBase
    {
        public DeleteDocumentsAndCustomersTask(ServerInfo sqlServer, string clientDatabaseName)
            : base(sqlServer, clientDatabaseName)
        {
        }

        protected override IEnumerable<SqlScript> GetScripts()
        {
            yield return SqlScript.Create("Lösche alle Dokumente (Offerten, Aufträge, Lieferscheine, Rechnungen, Zahlungen, Mahnungen) und alle Kunden/Kontaktpersonen", SqlDeleteDocuments);
        }

        /// <summary>
        /// A table matches when its [schema].[table] name equals the ? placeholder and it lies in
        /// AuftragMgmt, Dummy or DebitorenMgmt or is one of the listed customer tables. Quotes are
        /// doubled because the body sits inside a string literal.
        /// </summary>
        public static readonly string SqlDeleteDocuments =
            @"
exec sp_MSforeachtable 'ALTER TABLE ? NOCHECK CONSTRAINT ALL' 
exec sp_MSforeachtable 'ALTER TABLE ? DISABLE TRIGGER ALL'

exec sp_MSforeachtable '
IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES
   WHERE ''['' + TABLE_SCHEMA + ''].['' + TABLE_NAME + '']'' = ''?'' 
      AND (TABLE_SCHEMA IN (''AuftragMgmt'', ''Dummy'', ''DebitorenMgmt'') 
      OR TABLE_NAME IN (''KundenklassierungsLinks'', ''KundenUserfields'', ''KontaktpersonenUserfields'', ''Kontaktpersonen'', ''Kunden'')))
BEGIN
   PRINT ''Lösche Daten in Tabelle Table: ?''
   DELETE FROM ?
END
' 

PRINT 'Lösche Kunden-Adressen'
delete from Stammdaten.Adressen where Id not in (Select Id from Stammdaten.Firmen)


exec sp_MSforeachtable 'ALTER TABLE ? CHECK CONSTRAINT ALL' 
exec sp_MSforeachtable 'ALTER TABLE ? ENABLE TRIGGER ALL'
";
    }
}
