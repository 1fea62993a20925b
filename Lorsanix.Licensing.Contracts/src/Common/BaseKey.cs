namespace Lorsanix.Licensing.Common
{
    /// <summary>
    /// Names of the entries of a licence request's dictionaries, shared by the client that builds
    /// the request and the licence service that reads it.
    /// </summary>
    public static class BaseKey
    {
        public const string ProductIdKeyName = "ProductId";

        public const string ProductActivationIdKeyName = "ProductActivationId";

        public const string SqlServerKeyName = "SqlServer";
    }
}
