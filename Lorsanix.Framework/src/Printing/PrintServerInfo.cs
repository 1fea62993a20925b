namespace Lorsanix.Framework.Printing
{
    /// <summary>
    /// PrintServerInfo provides basic print server information.
    /// </summary>
    public class PrintServerInfo
    {
        /// <summary>
        /// Server name as reported by the server list.
        /// </summary>
        public string Name { get; set; }
    }
}
