/*
 * Shows the signed-in user's details. The constructor gets the auth state from the DI container
 * and limits the signing-history list to that user's ID, and Load fills the four text fields from
 * the same user object. Each group's "open in window" header button calls OpenContentInWindow,
 * which lifts the group's child control into a separate window and puts it back when that window
 * closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using DIHelpers;
using IXNEDEX.Selnotor.GUI.Authorization;
using IXNEDEX.Selnotor.GUI.Certifikaty;
using IXNEDEX.Selnotor.GUI.OpravneniOsob.OpravneniOsob;
using IXNEDEX.Selnotor.GUI.Podpisy;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.GUI.Certifikaty.ZdrojeCasovychRazitek;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.Users
{
    public partial class UserDetailUC : XtraUserControl
    {
        private readonly AuthState authState;

        public UserDetailUC(
        )
        {
            // Must come first: the lines below write to controls that the designer creates here.
            InitializeComponent();

            authState = DIContainer.Get<AuthState>();

            // Only the signing-history list is given the user ID here; the designer leaves UserID
            // null on every embedded list.
            zaznamyPodepsaniZaznamuUC.UserID = authState.User.ID;
        }

        private void UserDetailUC_Load(object sender, EventArgs e)
        {
            // Filled at Load rather than in the constructor, so the fields show authState.User as
            // it is when the control first loads.
            nameTextEdit.Text = authState.User.FullName;
            emailTextEdit.Text = authState.User.Email;
            phoneTextEdit.Text = authState.User.Telefon;
            companyNameTextEdit.Text = authState.User.Firma;
        }

        private void certifikatyGroupControl_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            OpenContentInWindow(certifikatyGroupControl);
        }

        /// <summary>
        /// Moves the group's single child into its own window and puts it back into the same group
        /// when that window closes. A group whose child is already in a window is left as it is.
        /// </summary>
        private static void OpenContentInWindow(GroupControl groupControl)
        {
            if (groupControl.Controls.Count == 0) return;
            var content = groupControl.Controls[0];
            var currentParentContainer = content.Parent;

            // Taking the control out leaves the group empty, so a second button click returns
            // early at the count check.
            content.Parent = null;

            var window = BasicContainerWindow.Show(content, groupControl.Text);

            // Closing the window adds the control back to its group, so the same button can open
            // it again.
            window.FormClosed += (s, e) => { groupControl.Controls.Add(content); };
        }

        private void opravneniGroupControl_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            OpenContentInWindow(opravneniGroupControl);
        }

        private void podepsaneZaznamyGroupControl_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            OpenContentInWindow(podepsaneZaznamyGroupControl);
        }

        private void roleNaStavbachGroupControl_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            OpenContentInWindow(roleNaStavbachGroupControl);
        }
    }
}
