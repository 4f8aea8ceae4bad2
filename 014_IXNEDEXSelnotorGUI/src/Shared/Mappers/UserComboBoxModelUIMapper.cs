/*
 * Copies an API user's name parts, titles and email into a combobox model that computes FullName
 * and Name from them.
 */
using IXNEDEX.Selnotor.GUI.Shared.Models;

namespace IXNEDEX.Selnotor.GUI.Shared.Mappers;

public class UserComboBoxModelUIMapper
{
	public static UserComboBoxModel Map(API.Models.Users.User data)
	{
		return new UserComboBoxModel
		{
			ID = data.ID,
			Jmeno = data.Jmeno,
			Prijmeni = data.Prijmeni,
			TitulyPredJmenem = data.TitulyPredJmenem,
			Email = data.Email
		};
	}
}
