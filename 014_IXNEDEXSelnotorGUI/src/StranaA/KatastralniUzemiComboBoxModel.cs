using System.ComponentModel.DataAnnotations;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.GUI.StranaA {
	public class KatastralniUzemiComboBoxModel: NamedEntity {
		/// <summary>
		/// ID stays hidden from generated grid columns and editors.
		/// </summary>
		[Display(AutoGenerateField = false)]
		public override int ID { get; set; }

		[Display(Name = "Název")]
		public override string Nazev { get; set; }

		[Display(Name = "Kód")]
		public int CuzkKod { get; set; }

		[Display(Name = "Obec")]
		public string Obec { get; set; }

		[Display(Name = "Kraj")]
		public string Kraj { get; set; }

		[Display(AutoGenerateField = false)]
		public string DisplayValue { get => $"{Nazev} (č. {CuzkKod})"; }
	}
}
