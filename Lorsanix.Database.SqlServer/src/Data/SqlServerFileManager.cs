using BCL = System.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace Lorsanix.Database.SqlServer.Data
{
    /// <summary>
    /// Implementation für einen <see cref="SqlServerFileManager"/>.
    /// </summary>
    public sealed class SqlServerFileManager : IDisposable
    {
        #region Fields

        /// <summary>
        /// Flag that holds if this instance is already disposed.
        /// </summary>
        private bool disposed = false;
        /// <summary>
        /// Der ConnectionString für den Zugriff.
        /// </summary>
        private readonly string connectionString;

        #endregion Fields

        #region Constants

        /// <summary>
        /// SqlStatement zum Enumerieren der Laufwerke.
        /// </summary>
        private const string SqlEnumDrives = "Exec master.sys.xp_availablemedia";

        /// <summary>
        /// SqlStatement zum Enumerieren der Unterverzeichnisse.
        /// </summary>
        private const string SqlEnumSubfolders = "Exec master.sys.xp_dirtree '{0}', 1, 0";

        /// <summary>
        /// SqlStatement zum Enumerieren der Unterverzeichnisse und Dateien.
        /// </summary>
        private const string SqlEnumSubfoldersAndFiles = "Exec master.sys.xp_dirtree '{0}', 1, 1";

        /// <summary>
        /// SqlStatement zum Prüfen der Existens einer Datei.
        /// </summary>
        private const string SqlFileExists = "EXEC master.sys.xp_fileexist '{0}'";

        #endregion Constants

        #region Construction

        /// <summary>
        /// Initialisiert eine neue <see cref="SqlServerFileManager"/>-Instanz.
        /// </summary>
        /// <param name="connectionString">Der Connectionstring gegen den der <see cref="SqlServerFileManager"/>-Instanz arbeitet.</param>
        public SqlServerFileManager(string connectionString)
        {
            // The field must be set before Initialize, which opens a connection from it; a
            // connection open fails the constructor.
            this.connectionString = connectionString;
            Initialize();
        }

        /// <summary>
        /// Initialisiert eine neue <see cref="SqlServerFileManager"/>-Instanz.
        /// </summary>
        /// <param name="connection">Die bereits existierende Connection.</param>
        public SqlServerFileManager(IDbConnection connection)
        {
            // A passed-in connection is used as it is and never opened here; it must be open
            // before the first query, and Dispose closes it even though this class did not create
            // it.
            Connection = connection;
        }

        #endregion Construction

        #region Properties

        /// <summary>
        /// Die Connection.
        /// </summary>
        public IDbConnection Connection
        {
            get;
            private set;
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Initialisiert das Objekt.
        /// </summary>
        private void Initialize()
        {
            // Check if connection isn'T Initialized.
            if(this.Connection == null)
            {
                // Initalize Connection.
                this.Connection = new BCL.SqlConnection(connectionString);
                this.Connection.Open();
            }
        }

        /// <summary>
        /// Maskiert einen Wert für die Verwendung in einem SQL-String-Literal.
        /// </summary>
        /// <param name="value">Der Wert.</param>
        /// <returns>Der maskierte Wert.</returns>
        private static string EscapeSqlLiteral(string value) => value?.Replace("'", "''");

        /// <summary>
        /// Disposes the internally managed resources.
        /// </summary>
        /// <param name="disposing">Determines wether to dispose managed or unmanaged resources.</param>
        private void Dispose(bool disposing)
        {
            // Check wether this instance is not disposed.
            if (!this.disposed)
            {
                if (disposing)
                {
                    // Only the connection is closed, not disposed; Close errors are dropped so
                    // Dispose never throws.
                    if (this.Connection != null && this.Connection.State != ConnectionState.Closed)
                    {
                        // Close connection.
                        try
                        {
                            this.Connection.Close();
                        }
                        catch (Exception)
                        {
                            // Hinweis: Absichtlich alle Fehler übergehen!
                        }
                    }
                }
                this.disposed = true;
            }
        }

        /// <summary>
        /// Ermittelt die auf dem System verfügbaren Drive-Laufwerke.
        /// </summary>
        /// <returns>Liste/Enumeration der verfügbaren Laufwerke.</returns>
        public IEnumerable<string> GetFixedDrives()
        {
            IEnumerable<string> drives = new List<string>();

            using (var command = this.Connection.CreateCommand())
            {
                command.CommandText = SqlEnumDrives;

                var table = new DataTable();
                // Only the first column of xp_availablemedia is read, reduced to its root path.
                table.Load(command.ExecuteReader());

                // Liste mit allen System-Drives zurückgeben!
                drives = table.AsEnumerable().Select(row => Path.GetPathRoot(row.Field<string>(0)));
            }

            return drives;
        }

        /// <summary>
        /// Ermittelt sub-Verzeichnisse eines Ordners.
        /// </summary>
        /// <param name="path">Die Ausgabgsbasis.</param>
        /// <returns>Die Unterverzeichnisse des <paramref name="path"/>.</returns>
        public IEnumerable<string> GetSubfolders(string path)
        {
            IEnumerable<string> foldersInfo = new List<string>();

            using (var command = this.Connection.CreateCommand())
            {
                // Depth 1 and file flag 0 make xp_dirtree list only direct subfolders.
                command.CommandText = string.Format(SqlEnumSubfolders, EscapeSqlLiteral(path));

                var table = new DataTable();
                table.Load(command.ExecuteReader());
                // The returned names are relative, so they are joined to the requested path.
                foldersInfo = table.AsEnumerable().Select(row => Path.Combine(path, row.Field<string>(0)));
            }

            return foldersInfo;
        }

        /// <summary>
        /// Ermittelt alle Dateien eines Ordners.
        /// </summary>
        /// <param name="path">Die Ausgabgsbasis.</param>
        /// <returns>Die Dateien des <paramref name="path"/>.</returns>
        public IEnumerable<string> GetFiles(string path)
        {
            IEnumerable<string> fileInfo = new List<string>();

            using (var command = this.Connection.CreateCommand())
            {
                // File flag 1 makes xp_dirtree return folders and files with a "file" column; only
                // rows with file = 1 are kept.
                command.CommandText = string.Format(SqlEnumSubfoldersAndFiles, EscapeSqlLiteral(path));

                var table = new DataTable();
                table.Load(command.ExecuteReader());
                fileInfo = table.AsEnumerable()
                    .Where(row => row.Field<int>("file") == 1)
                    .Select(row => Path.Combine(path, row.Field<string>(0)));
            }

            return fileInfo;
        }

        /// <summary>
        /// Prüft ober eine Datei exisitiert.
        /// </summary>
        /// <param name="file">Der Dateiname.</param>
        /// <returns>Flag, dass angibt ob die Datei existiert.</returns>
        public bool FileExists(string file)
        {
            bool result = false;

            using (var command = this.Connection.CreateCommand())
            {
                command.CommandText = string.Format(SqlFileExists, EscapeSqlLiteral(file));

                var table = new DataTable();
                table.Load(command.ExecuteReader());

                // Only the first row is read; if xp_fileexist returns no rows, Rows[0] throws.
                result = table.Rows[0].Field<byte>("File Exists") == 1;
            }

            return result;
        }

        /// <summary>
        /// Prüft ober ein Verzeichnis exisitiert.
        /// </summary>
        /// <param name="directory">Der Verzeichnisname.</param>
        /// <returns>Flag, dass angibt ob das Verzeichnis existiert.</returns>
        public bool FolderExists(string directory)
        {
            // Hinweis: Dieser Fake ist notwenidg, weil SqlServer das ausführen von "directories exists" nicht unterstützt.
            var folderCheck = directory.EndsWith("nul") ? directory : Path.Combine(directory, "nul");
            return this.FileExists(folderCheck);
        }

        /// <summary>
        /// Releases all managed and unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            // Dispose without finalization.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion Methods
    }
}
