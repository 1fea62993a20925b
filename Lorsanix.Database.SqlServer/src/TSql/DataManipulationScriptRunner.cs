using Lorsanix.Database.Contracts;
using Lorsanix.Database.Migrations;
using Lorsanix.Database.TSql;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Lorsanix.Database.SqlServer.TSql
{
    /// <summary>
    /// Ein <see cref="DataManipulationScriptRunner"/> ist für das Ausführen von Skript-Dateien NUR für DML (Data Manipulation Language) verwendet wird.
    /// </summary>
    public class DataManipulationScriptRunner
    {
        /// <summary>
        /// Die DML-Skripte.
        /// </summary>
        private IEnumerable<SqlScript> dataManipulationScripts;

        /// <summary>
        /// Die Logging-Information.
        /// </summary>
        private Action<string, string, string> logInfo;

        /// <summary>
        /// Die Logging-Fehler.
        /// </summary>
        private Action<string, Exception, string, string> logError;

        /// <summary>
        /// Initialisiert eine neue <see cref="DataManipulationScriptRunner"/>-Instanz.
        /// </summary>
        /// <param name="dataManipulationScripts">Liste von Skripten.</param>
        /// <param name="logInfo">Action delegate für Ausgabe von Informationen.</param>
        /// <param name="logError">Action delegate für Ausgabe von Informationen.</param>
        public DataManipulationScriptRunner(IEnumerable<SqlScript> dataManipulationScripts, Action<string, string, string> logInfo, Action<string, Exception, string, string> logError)
        {
            this.dataManipulationScripts = dataManipulationScripts;
            this.CheckIntegrity = true;
            this.DeleteAllData = false;
            this.DisableConstraintsForDMLScripts = true; // Default true 
            this.logInfo = logInfo;
            this.logError = logError;
        }

        /// <summary>
        /// Initialisiert eine neue <see cref="DataManipulationScriptRunner"/>-Instanz.
        /// </summary>
        /// <param name="scripts">Liste von <see cref="IDatabaseScript"/>-Skripte.</param>
        /// <param name="logInfo">Action delegate für Ausgabe von Informationen.</param>
        /// <param name="logError">Action delegate für Ausgabe von Informationen.</param>
        public DataManipulationScriptRunner(IReadOnlyList<IDatabaseScript> scripts, Action<string, string, string> logInfo, Action<string, Exception, string, string> logError)
        {
            // The scripts are ordered by SortOrder and mapped lazily, so each enumeration in Run
            // maps them again.
            this.dataManipulationScripts = scripts.OrderBy(x => x.SortOrder).Select(x => SqlScript.Create(x.DisplayName, x.Script));
            this.CheckIntegrity = true;
            this.DeleteAllData = false;
            this.DisableConstraintsForDMLScripts = true; // Default true
            this.logInfo = logInfo;
            this.logError = logError;
        }

        /// <summary>
        /// Holt oder setzt die Angabe, dass die Integritätsprüfung durchgeführt werden soll.
        /// </summary>
        public bool CheckIntegrity
        {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die Angabe, dass die DML-Skripte zu Beginn allle Tabellendatan mit DELETE löschen soll.
        /// </summary>
        public bool DeleteAllData
        {
            get;
            set;
        }

        /// <summary>
        /// Holt oder setzt die Angabe, dass die Constraints für DML-Skripte zu Beginn deaktiviert und am Ende aktiviert werden sollen.
        /// </summary>
        /// <remarks>
        /// Hinweis: Das Deaktivieren der Constraints funktioniert NICHT bei Checked-Constraints - DUMBBIRNE!
        /// Dafür müssen leider explizit ALLE Skripte umgestellt werden
        /// <para>ALTER TABLE [Customer] NOCHECK CONSTRAINT ALL</para>
        /// </remarks>
        public bool DisableConstraintsForDMLScripts
        {
            get;
            set;
        }

        #region Methods

        /// <summary>
        /// Ausführen der Skript-Dateien.
        /// </summary>
        /// <param name="command">Interface für Datenbank-Befehle.</param>
        public void Run(IDatabaseCommand command)
        {
            if (this.dataManipulationScripts == null || command == null || this.dataManipulationScripts.Count() <= 0)
            {
                // Keine Scripting-Informationen, nothing to do!
                return;
            }

            // The disable header runs before any delete, so the deletes and inserts are not
            // blocked by constraints.
            if (this.DisableConstraintsForDMLScripts)
            {
                this.logInfo($"Deaktiviere Constraints.", string.Empty, "SQL_DML_INFO>");
                command.ExecuteNonQuery(SqlScripts.DisableConstraintsHeader);
            }

            if (this.DeleteAllData)
            {
                // The delete script is not logged and not caught; when it fails, constraints stay
                // disabled.
                command.ExecuteNonQuery(SqlScripts.DeleteAllData);
            }

            // A failing script is rethrown, so the enable footer and the integrity check below are
            // skipped and constraints stay disabled.
            foreach (var item in this.dataManipulationScripts)
            {
                try
                {
                    this.logInfo($"Script: '{item.Name}'", string.Empty, "SQL_DML_INFO>");
                    command.ExecuteNonQuery(item);
                }
                catch (SqlException ex)
                {
                    this.logError($"Fehler in Script '{item.Name}' (Zeile {ex.LineNumber}): {ex.Message}", ex, string.Empty, "SQL_DML_ERROR>");

                    throw;
                }
                catch (Exception ex)
                {
                    this.logError($"Fehler in Script '{item.Name}': {ex.Message}", ex, string.Empty, "SQL_DML_ERROR>");

                    throw;
                }
            }

            // Constraints are enabled again only after every script has succeeded.
            if (this.DisableConstraintsForDMLScripts)
            {
                this.logInfo($"Aktiviere Constraints.", string.Empty, "SQL_DML_INFO>");
                command.ExecuteNonQuery(SqlScripts.EnableConstraintsFooter);
            }

            // The integrity check runs after the constraints are enabled again, so it checks the
            // final data.
            if (this.CheckIntegrity)
            {
                this.logInfo($"Üeberprüfe Daten Integrität.", string.Empty, "SQL_DML_INFO>");
                command.ExecuteNonQuery(SqlScripts.CheckDatabaseIntegrity);
            }
        }

        #endregion
    }
}
