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
    /// Ein <see cref="CommandScriptRunner"/> ist für das Ausführen von Skript-Dateien die reine Befehle enhalten verantwortlich.
    /// </summary>
    public class CommandScriptRunner
    {
        /// <summary>
        /// Die Skripte.
        /// </summary>
        private IEnumerable<SqlScript> scripts;

        /// <summary>
        /// Die Logging-Information.
        /// </summary>
        private Action<string, string, string> logInfo;

        /// <summary>
        /// Die Logging-Fehler.
        /// </summary>
        private Action<string, Exception, string, string> logError;

        /// <summary>
        /// Das Informations-Präfix.
        /// </summary>
        private string infoPrefix = "SQL_INFO>";

        /// <summary>
        /// Das Fehler-Präfix.
        /// </summary>
        private string errorPrefix = "SQL_ERROR>";

        /// <summary>
        /// Initialisiert eine neue <see cref="CommandScriptRunner"/>-Instanz.
        /// </summary>
        /// <param name="scripts">Liste von Skripten.</param>
        /// <param name="logInfo">Action delegate für ausgabe von Informationen.</param>
        /// <param name="logError">Action delegate für ausgabe von Informationen.</param>
        /// <param name="infoPrefix">Das Informations-Präfix.</param>
        /// <param name="errorPrefix">Das Fehler-Präfix.</param>
        public CommandScriptRunner(IEnumerable<SqlScript> scripts, Action<string, string, string> logInfo, Action<string, Exception, string, string> logError, string infoPrefix = "SQL_INFO>", string errorPrefix = "SQL_ERROR>")
        {
            this.scripts = scripts;
            this.logInfo = logInfo;
            this.logError = logError;
            this.infoPrefix = infoPrefix;
            this.errorPrefix = errorPrefix;
        }

        /// <summary>
        /// Initialisiert eine neue <see cref="CommandScriptRunner"/>-Instanz.
        /// </summary>
        /// <param name="scripts">Liste von Skripten als <see cref="IDatabaseScript"/>s.</param>
        /// <param name="logInfo">Action delegate für Ausgabe von Informationen.</param>
        /// <param name="logError">Action delegate für Ausgabe von Informationen.</param>
        /// <param name="infoPrefix">Das Informations-Präfix.</param>
        /// <param name="errorPrefix">Das Fehler-Präfix.</param>
        public CommandScriptRunner(IReadOnlyList<IDatabaseScript> scripts,  Action<string, string, string> logInfo, Action<string, Exception, string, string> logError, string infoPrefix = "SQL_INFO>", string errorPrefix = "SQL_ERROR>")
        {
            // Scripts are ordered by SortOrder and mapped lazily, so the mapping runs again each
            // time the sequence is enumerated.
            this.scripts = scripts.OrderBy(x => x.SortOrder).Select(x => SqlScript.Create(x.DisplayName, x.Script));
            this.logInfo = logInfo;
            this.logError = logError;
            this.infoPrefix = infoPrefix;
            this.errorPrefix = errorPrefix;
        }

        #region Methods

        /// <summary>
        /// Ausführen der Skript-Dateien.
        /// </summary>
        /// <param name="command">Interface für Datenbank-Befehle.</param>
        public void Run(IDatabaseCommand command)
        {
            // Null arguments, an empty list or scripts made only of whitespace all return without
            // logging anything.
            if (command == null || this.scripts == null || !this.scripts.Any() || this.scripts.All(x => string.IsNullOrWhiteSpace(x.Script)))
            {
                // Keine Scripting-Informationen, nothing to do!
                return;
            }

            // This filter uses IsNullOrEmpty, not the whitespace test above, so a script of only
            // whitespace is still sent once another script has content.
            foreach (var item in this.scripts.Where(x => !string.IsNullOrEmpty(x.Script)))
            {
                try
                {
                    // The script name is logged before it runs, so after a failure the last logged
                    // name is the failing script.
                    this.logInfo($"Script: '{item.Name}'", string.Empty, this.infoPrefix);
                    command.ExecuteNonQuery(item);
                }
                catch (SqlException ex)
                {
                    // SqlException gets its line number in the message; every error is rethrown,
                    // so later scripts never run.
                    this.logError($"Fehler in Script '{item.Name}' (Zeile {ex.LineNumber}): {ex.Message}", ex, string.Empty, this.errorPrefix);

                    throw;
                }
                catch (Exception ex)
                {
                    this.logError($"Fehler in Script '{item.Name}': {ex.Message}", ex, string.Empty, this.errorPrefix);

                    throw;
                }
            }
        }

        #endregion
    }
}
