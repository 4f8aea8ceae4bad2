using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using IXNEDEX.Selnotor.API.Models.Authorization;
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.API.Models.Users;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.GUI.Shared.Models;

/// <summary>
/// Reprezentuje model pro Combobox pro Uživatele s Rolemi
/// </summary>
public class UserWithRolesComboBoxModel
{
	/// <summary>
	/// Originální Uživatel
	/// </summary>
	[Display(AutoGenerateField = false)]
	public User User { get; set; }

	/// <summary>
	/// Originální seznam Rolí
	/// </summary>
	[Display(AutoGenerateField = false)]
	public List<Role> Roles { get; set; }

	/// <summary>
	/// Jméno Uživatele
	/// </summary>
	[Display(Name = "Jméno")]
	public string UserFullName { get; set; }

	/// <summary>
	/// Názvy Rolí
	/// </summary>
	[Display(Name = "Role")]
	public string RoleNames { get; set; }
}
