using IXNEDEX.Selnotor.GUI.Authorization.Models;
using WinForms.Controls.DragAndDrop;

namespace IXNEDEX.Selnotor.GUI.Authorization
{
	/// <summary>
	/// Global roles assigned to a user (drag and drop from all global roles).
	/// </summary>
	public class GlobalAuthorizationInfoEditUC : DragAndDropGridUC<GlobalRoleGridModel>
	{
	}
}
