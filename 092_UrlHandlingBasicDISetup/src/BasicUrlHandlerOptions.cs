namespace UrlHandling.BasicDISetup
{
    public class BasicUrlHandlerOptions
    {
        /// <summary>
        /// Scheme of the links the application opens, e.g. "podepisovaci" for podepisovaci://…
        /// </summary>
        public string UrlProtocolName { get; set; }
    }
}
