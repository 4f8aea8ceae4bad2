/*
 * Builds a combobox row for a user with roles, keeping both originals and precomputing the display
 * name and role list.
 */
using System.Linq;
using IXNEDEX.Selnotor.API.Models.Authorization;
using IXNEDEX.Selnotor.GUI.Shared.Models;
using Selnotor.Core.Extensions;

namespace IXNEDEX.Selnotor.GUI.Shared.Mappers;

public class UserWithRolesComboBoxModelMapper
{
	public static UserWithRolesComboBoxModel Map(UserWithRoles data)
	{
		return new UserWithRolesComboBoxModel {
			User = data.User,
			Roles = data.Roles,
			UserFullName = data.User.FullName,
			RoleNames = string.Join(", ", data.Roles.Select(role => role.Nazev)).Ellipsis(200, "..."),
		};
	}
}
