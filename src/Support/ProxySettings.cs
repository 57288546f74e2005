namespace Support
{
    /// <summary>
    /// Прокси-сервер: используется ли он, его адрес и порт.
    /// </summary>
    public class ProxySettings
    {
        public bool UseProxy { get; set; }
        public string Address { get; set; }
        public int Port { get; set; }
    }
}
