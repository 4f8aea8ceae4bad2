using System.ComponentModel.DataAnnotations;
using IXNEDEX.Selnotor.API.Models.Firmy;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.GUI.Shared.Models;

/// <summary>
/// Reprezentuje model pro Combobox Firmy
/// </summary>
public class FirmaComboboxModel : Entity
{
	/// <summary>
	/// Originální iniciační objekt pro využití v BE
	/// </summary>
	[Display(AutoGenerateField = false)]
	public Firma Original { get; set; }

	/// <summary>
	/// ID Firmy
	/// </summary>
	[Display(AutoGenerateField = false)]
	public override int ID { get; set; }

	/// <summary>
	/// Název Firmy
	/// </summary>
	[Display(Name = "Název")]
	public string Nazev { get; set; }
}
