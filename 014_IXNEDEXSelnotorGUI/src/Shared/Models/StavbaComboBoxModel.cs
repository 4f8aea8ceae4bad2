using System.ComponentModel.DataAnnotations;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.GUI.Shared.Models;

/// <summary>
/// Reprezentuje model pro Combobox Stavby
/// </summary>
public class StavbaComboBoxModel : NamedEntity
{
	/// <summary>
	/// Originální iniciační objekt pro využití v BE
	/// </summary>
	[Display(AutoGenerateField = false)]
	public Stavba Original { get; set; }

	/// <summary>
	/// ID Stavby
	/// </summary>
	[Display(AutoGenerateField = false)]
	public override int ID { get; set; }

	/// <summary>
	/// Název Stavby
	/// </summary>
	[Display(Name = "Název")]
	public override string Nazev { get; set; }
}
