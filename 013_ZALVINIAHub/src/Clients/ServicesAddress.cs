namespace ZALVINIA.Hub.Clients
{
    /// <summary>
    /// Addresses of the hub's ports: B2B v5 read and write, authentication v1, messages v4 and the
    /// registry (anagrafica) v2.
    /// </summary>
    public class ServicesAddress
    {
        public string HubReadServiceAddress { get; set; }
        public string HubWriteServiceAddress { get; set; }
        public string AuthenticationServiceAddress { get; set; }
        public string MessageServiceAddress { get; set; }
        public string SubjectServiceAddress { get; set; }
    }
}
