namespace EnduraAPI.Endura
{
    /// <summary>
    /// A System Manager, by the host name or address (with ":port" when it is not 80) that its
    /// web service answers on.
    /// </summary>
    public class SystemManager
    {
        public string DnsAddr { get; set; }
    }
}
