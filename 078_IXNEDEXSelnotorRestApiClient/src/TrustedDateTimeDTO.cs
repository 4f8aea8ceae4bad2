using System;

namespace IXNEDEX.Selnotor.RestApi.Client
{
    /// <summary>
    /// Server ("trusted") time, used as signing time when no timestamp authority is used.
    /// </summary>
    public class TrustedDateTimeDTO
    {
        public DateTime DateTime { get; set; }
    }
}
