using System.ComponentModel.DataAnnotations;

namespace IXNEDEX.Selnotor.GUI.Shared.Models;

/// <summary>
/// Reprezentuje model pro Combobox Uživatel
/// </summary>
public class UserComboBoxModel
{
	/// <summary>
	/// ID Uživatele
	/// </summary>
	[Display(AutoGenerateField = false)]
	public int ID { get; set; }

	/// <summary>
	/// Jméno Uživatele
	/// </summary>
	[Display(AutoGenerateField = false)]
	public string Jmeno { get; set; }

	/// <summary>
	/// Tituly před jménem Uživatele
	/// </summary>
	[Display(AutoGenerateField = false)]
	public string TitulyPredJmenem { get; set; } = string.Empty;

	/// <summary>
	/// Příjmení Uživatele
	/// </summary>
	[Display(AutoGenerateField = false)]
	public string Prijmeni { get; set; }

	/// <summary>
	/// Email Uživatele
	/// </summary>
	[Display(AutoGenerateField = false)]
	public string Email { get; set; }

	/// <summary>
	/// Obsahuje formátované jméno a příjmení odděleně mezerou. Bez titulů. Používá se tam, kde to má technické využití - např. k vyhledání.
	/// </summary>
	[Display(AutoGenerateField = false)]
	public string Name => Jmeno + " " + Prijmeni;

	/// <summary>
	/// Celé jméno Uživatele
	/// </summary>
	[Display(Name = "Jméno")]
	public string FullName => GetTitulyPredJmenemStr() + Jmeno + " " + Prijmeni;

	/// <summary>
	/// Adds the separating space only when there are titles, so a user without titles gets no
	/// leading space in FullName.
	/// </summary>
	private string GetTitulyPredJmenemStr()
	{
		// Null, empty or whitespace-only titles all count as no titles.
		if (string.IsNullOrWhiteSpace(TitulyPredJmenem))
			return string.Empty;

		return TitulyPredJmenem + " ";
	}

	/// <inheritdoc />
	public override string ToString()
	{
		// Returns Name without titles, so text matching on ToString ignores academic titles.
		return Name;
	}
}
