/*
 * Plain data holder with two strings, an integer and a string list, and no validation.
 */
using System.Collections.Generic;

namespace AutorizaceAZIInfo.API
{
    public class AutorizaceAZI
    {
		public string Jmeno { get; set; }
		public string Prijmeni { get; set; }
		public int CisloOpravneni { get; set; }
		public List<string> OboryOpravneni { get; set; }
    }
}
