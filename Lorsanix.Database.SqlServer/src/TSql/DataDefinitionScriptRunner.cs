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
    /// Ein <see cref="DataDefinitionScriptRunner"/> ist für das Ausführen von Skript-Dateien NUR für DDL (Data Definition Language) verwendet wird.
    /// </summary>
    public class DataDefinitionScriptRunner
    {
        /// <summary>
        /// Die DDL-Skripte.
        /// </summary>
        private IEnumerable<SqlScript> dataDefinitionScripts;

        /// <summary>
        /// Die Logging-Information.
        /// </summary>
        private Action<string, string, string> logInfo;

        /// <summary>
        /// Die Logging-Fehler.
        /// </summary>
        private Action<string, Exception, string, string> logError;

        #region Construction

        /// <summary>
        /// Initialisiert eine neue <see cref="DataDefinitionScriptRunner"/>-Instanz.
        /// </summary>
        /// <param name="dataDefinitionScripts">Liste von Skripten.</param>
        /// <param name="logInfo">Action delegate für Ausgabe von Informationen.</param>
        /// <param name="logError">Action delegate für Ausgabe von Informationen.</param>
        public DataDefinitionScriptRunner(IEnumerable<SqlScript> dataDefinitionScripts, Action<string, string, string> logInfo, Action<string, Exception, string, string> logError)
        {
            this.dataDefinitionScripts = dataDefinitionScripts;
            this.logInfo = logInfo;
            this.logError = logError;
        }

        /// <summary>
        /// Initialisiert eine neue <see cref="DataDefinitionScriptRunner"/>-Instanz.
        /// </summary>
        /// <param name="scripts">Liste von <see cref="IDatabaseScript"/>-Skripte.</param>
        /// <param name="logInfo">Action delegate für Ausgabe von Informationen.</param>
        /// <param name="logError">Action delegate für Ausgabe von Informationen.</param>
        public DataDefinitionScriptRunner(IReadOnlyList<IDatabaseScript> scripts, Action<string, string, string> logInfo, Action<string, Exception, string, string> logError)
        {
            // The scripts are ordered by SortOrder; the sequence is lazy and is enumerated again
            // by Count and foreach in Run.
            this.dataDefinitionScripts = scripts.OrderBy(x => x.SortOrder).Select(x => SqlScript.Create(x.DisplayName, x.Script));
            this.logInfo = logInfo;
            this.logError = logError;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Ausführen der Skript-Dateien.
        /// </summary>
        /// <param name="command">Interface für Datenbank-Befehle.</param>
        public void Run(IDatabaseCommand command)
        {
            // Null arguments or an empty list return at once; scripts with empty text are not
            // filtered out and are sent as they are.
            if (this.dataDefinitionScripts == null || command == null || this.dataDefinitionScripts.Count() <= 0)
            {
                // Keine Scripting-Informationen, nothing to do!
                return;
            }

            foreach (var item in this.dataDefinitionScripts)
            {
                try
                {
                    this.logInfo($"Script: '{item.Name}'", string.Empty, "SQL_DDL_INFO>");
                    command.ExecuteNonQuery(item);
                }
                catch (SqlException ex)
                {
                    // The error is logged and rethrown, so the first failing script stops all
                    // later ones.
                    this.logError($"Fehler in Script '{item.Name}' (Zeile {ex.LineNumber}): {ex.Message}", ex, string.Empty, "SQL_DDL_ERROR>");

                    throw;
                }
                catch (Exception ex)
                {
                    this.logError($"Fehler in Script '{item.Name}': {ex.Message}", ex, string.Empty, "SQL_DDL_ERROR>");

                    throw;
                }
            }
        }

        #endregion
    }
}
