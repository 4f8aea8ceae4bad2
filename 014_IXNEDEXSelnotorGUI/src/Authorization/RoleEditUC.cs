using IXNEDEX.Selnotor.GUI.Authorization.Models.Scoped;
using WinForms.Controls.DragAndDrop;

namespace IXNEDEX.Selnotor.GUI.Authorization
{
	/// <summary>
	/// Rights assigned to a diary role (drag and drop from all rights).
	/// </summary>
	public class RoleEditUC : DragAndDropGridUC<UserRightGridModel>
	{
	}
}
