/*
 * Global role editor that reuses the generic drag-and-drop grid, with global user rights as rows.
 */
using IXNEDEX.Selnotor.GUI.Authorization.Models;
using WinForms.Controls.DragAndDrop;

namespace IXNEDEX.Selnotor.GUI.Authorization
{
	public partial class GlobalRoleEditUC : DragAndDropGridUC<GlobalUserRightGridModel>
	{
		public GlobalRoleEditUC()
		{
			InitializeComponent();
		}
	}
}
