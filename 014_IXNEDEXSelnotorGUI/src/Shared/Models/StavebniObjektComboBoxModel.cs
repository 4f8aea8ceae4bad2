using System.ComponentModel.DataAnnotations;

namespace IXNEDEX.Selnotor.GUI.Shared.Models;

/// <summary>
/// Reprezentuje model pro Combobox SO
/// </summary>
public class StavebniObjektComboBoxModel
{
	/// <summary>
	/// ID SO
	/// </summary>
	[Display(AutoGenerateField = false)]
	public int ID { get; set; }

	/// <summary>
	/// Název SO
	/// </summary>
	[Display(Name = "Název")]
	public string? Nazev { get; set; }

	/// <summary>
	/// Řada SO
	/// </summary>
	[Display(Name = "Řada")]
	public string? Rada { get; set; }

	/// <summary>
	/// TypFIDIC SO
	/// </summary>
	[Display(Name = "Typ FIDIC")]
	public string? TypFIDIC { get; set; }

	/// <summary>
	/// Uzamčení deníku
	/// </summary>
	[Display(Name = "Deník uzamčen")]
	public bool DenikUzamcen { get; set; }
}
