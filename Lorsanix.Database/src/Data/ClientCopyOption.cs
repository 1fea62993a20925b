namespace Lorsanix.Database.Data
{

    /// <summary>
    /// Flags controlling what is removed from the copy when a client database is copied.
    /// </summary>
    public enum ClientCopyOption
    {
        None = 0,
        /// <summary>
        /// Delete documents in the <see cref="IDatabaseInfo.Database"/> database.
        /// </summary>
        DeleteDocumentsInTarget = 1,

        /// <summary>
        /// Delete documents and customers in both the <see cref="IDatabaseInfo.Database"/> 
        /// and <see cref="IClientDatabaseInfo.MasterDatabase"/> databases.
        /// </summary>
        DeleteDocumentsAndCustomersInTarget = 2

    }
}
