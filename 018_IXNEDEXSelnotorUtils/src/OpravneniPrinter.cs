/*
 * Renders an Opravneni as text: a header line of type name and number, then, if any Obory exist,
 * the scope label and the Obory; both public overloads feed one private formatter.
 */
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.Utils.API;
using System;
using System.Collections.Generic;
using System.Linq;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.Utils
{
	public class OpravneniPrinter : IOpravneniPrinter
	{
		public string GetString(OpravneniSimple opravneni)
		{
			return GetString(opravneni.Typ, opravneni.Obory, opravneni.Cislo);
		}

		public string GetString(Opravneni opravneni)
		{
			var info = (OpravneniInfoBase)opravneni;
			return GetString((TypOpravneniSimple)info.Typ, info.Obory, info.Cislo);
		}

		private string GetString(TypOpravneniSimple typ, List<OborOpravneni> obory, string cisloOpravneni)
		{
			var builder = typ.Nazev + " " + cisloOpravneni + Environment.NewLine;
			// With no Obory, only the header line, with its trailing newline, is returned.
			if (obory.Count == 0)
			{
				return builder;
			}
			builder += typ.NazevRozsahuOpravneni + ": ";
			// Type ID 2 puts Kod values comma-separated on the scope line; other types list Obory
			// on new lines.
			if (typ.ID == 2)
			{

				builder += String.Join(", ", obory.Select(o => o.Kod));
			}
			else
			{
				builder += Environment.NewLine;

				//jsou obory bez kódu
				if (obory.Any(o => String.IsNullOrWhiteSpace(o.Kod)))
				{
					builder += obory.GetNamesMultiline();
				}
				else
				{
					// Each line reads "Kod - Nazev", with no trailing newline.
					builder += String.Join(Environment.NewLine, obory.Select(o => o.Kod + " - " + o.Nazev) );
				}

			}
			return builder;
		}
	}
}
