namespace Lorsanix.Database.SqlServer.Migrations
{
    /// <summary>
    /// Stores all relevant paths to load TSql migration scripts from specific embedded resource scripts.
    /// </summary>
    public static class ScriptPath
    {
        /// <summary>
        /// Represents the migration scripts path relative to the TSql database assembly.
        /// </summary>
        private static readonly string MigrationScriptsPath = "Lorsanix.Database.Migrations";

        /// <summary>
        /// Represents the main path to obtain all DDL scripts to create client databases relative to the <see cref="ScriptRepositoryBase.DatabaseAssembly"/>.
        /// </summary>
        public static readonly string CreateClientScriptsPath = $"{MigrationScriptsPath}.CreateClient";

        /// <summary>
        /// Represents the main path to obtain all DDL scripts to create master databases relative to the <see cref="ScriptRepositoryBase.DatabaseAssembly"/>.
        /// </summary>
        public static readonly string CreateMasterScriptsPath = $"{MigrationScriptsPath}.CreateMaster";

        /// <summary>
        /// Represents the main path to obtain all DDL scripts to update client databases relative to the <see cref="ScriptRepositoryBase.DatabaseAssembly"/>.
        /// </summary>
        public static readonly string UpdateClientScriptsPath = $"{MigrationScriptsPath}.UpdateClient";

        /// <summary>
        /// Represents the main path to obtain all DDL scripts to update master databases relative to the <see cref="ScriptRepositoryBase.DatabaseAssembly"/>.
        /// </summary>
        public static readonly string UpdateMasterScriptsPath = $"{MigrationScriptsPath}.UpdateMaster";
    }
}
