/*
 * Drives the work-group, machine-type and category screens as a user would, reaching their private
 * buttons, grids and editors by reflection through the ProgramFixture helpers, and checks each
 * result both in the screen and by asking the server through Client. xUnit builds a new instance
 * per test, so the constructor runs before every test. Each test therefore starts logged in as
 * novak, with every message box answered Yes and its text recorded. The screens load their data
 * asynchronously on the test thread's message loop, so every step that reads a list or a tree
 * first waits with PumpUntil until that data is there. Dispose closes the windows a test leaves
 * open, so Opened in the next test cannot return a screen left over from this one.
 */
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using IXNEDEX.Podepisovac.GUI;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.PracovniSkupiny;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.PracovniSkupiny.In;
using IXNEDEX.Selnotor.GUI.PracovniSkupiny.Mechanizace.KategorieTypuStroju;
using IXNEDEX.Selnotor.GUI.PracovniSkupiny.Mechanizace.TypyStroju;
using IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny;
using IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny.Models;
using IXNEDEX.Selnotor.GUI.PracovniSkupiny.ZaznamyPouziti;
using IXNEDEX.Selnotor.GUI.Shared.Models;
using Selnotor.Core.Models;
using WinForms.TreeStructureBrowser;
using WinForms.Utils;
using Xunit;
using static IXNEDEX.Podepisovac.Tests.ProgramFixture;

namespace IXNEDEX.Podepisovac.Tests
{
    // Work groups, machine types and their categories, and the use of a
    // work group on a daily record, through the screens as MainWindow opens them.
    public class PracovniSkupinyTests : IDisposable
    {
        /// <summary>
        /// Texts of the message boxes shown during this test, filled by the fixture's timer while
        /// the loop is pumped; assertions look for whole texts or endings in it.
        /// </summary>
        readonly List<string> boxes;

        public PracovniSkupinyTests()
        {
            LogInAs("novak", "heslo1");
            // Yes lets confirmation prompts go ahead, as the delete in
            // CategoryGetsAChildAndLosesIt needs; each call replaces the previous timer, so only
            // this test's list collects texts.
            boxes = AnswerMessageBoxes(DialogResult.Yes);
        }

        public void Dispose()
        {
            // The list is copied first because closing a window removes it from OpenForms during
            // the loop.
            foreach (var window in Application.OpenForms.OfType<BasicContainerWindow>().ToList())
                window.Close();
        }

        [Fact]
        public void WorkGroupWithTwoPersonsAndAMachineIsCreatedEditedAndListed()
        {
            var uc = Show(new PracovniSkupinyUC { Mode = UserControlMode.ByUserRights });
            ChooseStavba(uc, 1);
            Click(uc, "addButton");
            var insert = Opened<PracovniSkupinaInsertUpdateUC>();
            PumpUntil(() => insert.TypItems.Count > 0);
            Assert.True(insert.TypItems.FindByID(1).ZapocitavaSeDoExportuZhotovitele);
            // Saving with nothing filled must show exactly this text; Assert.Contains on a list
            // compares whole strings.
            Click(insert, "saveButton");
            Assert.Contains("Vyplňte název", boxes);
            (insert.Nazev, insert.Firma, insert.Typ) = ("Četa mostu", insert.FirmaItems.FindByID(1), insert.TypItems.FindByID(1));
            var osoby = Field<OsobyVPracovniSkupineAdministraceUC>(insert, "osobyUC");
            AddPerson(osoby, 1);
            AddPerson(osoby, 3);
            // Person 1 a second time is refused with the message below, and that dialog stays
            // open, which is why it is closed by hand before the machinery is added.
            AddPerson(osoby, 1);
            Assert.Contains("Tato osoba už je v pracovní skupině evidována.", boxes);
            Opened<OsobaVPracovniSkupineInsertUpdateUC>().ParentForm.Close();
            Click(Field<TypyStrojuVPracovniSkupineAdministraceUC>(insert, "mechanizaceUC"), "addButton");
            var stroj = Opened<TypyStrojuVPracovniSkupineInsertUpdateUC>();
            PumpUntil(() => stroj.TypItems.Count > 0);
            stroj.Typ = stroj.TypItems.FindByID(2);
            // Two machines of type 2, checked as Pocet after the save.
            Field<SpinEdit>(stroj, "pocetSpinEdit").EditValue = 2;
            Click(stroj, "confirmButton");
            Click(insert, "saveButton");

            var skupina = Listed(uc, "Četa mostu");
            // Only persons 1 and 3, in the order they were added: the duplicate never reached the
            // group.
            Assert.Equal(new[] { 1, 3 }, skupina.Osoby.Select(o => o.Osoba.ID));
            Assert.Equal(2, skupina.Mechanizace.Single(m => m.TypStroje.ID == 2).Pocet);

            Select(uc, skupina.ID);
            Click(uc, "editButton");
            var edit = Opened<PracovniSkupinaInsertUpdateUC>();
            // Waits until the edit form has loaded both persons before changing anything.
            PumpUntil(() => edit.Osoby.Count == 2);
            edit.Nazev = "Četa mostu P2";
            var osobyEdit = Field<OsobyVPracovniSkupineAdministraceUC>(edit, "osobyUC");
            // Removing person 3 leaves only person 1, as the final assertion expects.
            Select(osobyEdit, 3);
            Click(osobyEdit, "deleteButton");
            Click(edit, "saveButton");

            Assert.Equal(new[] { 1 }, Listed(uc, "Četa mostu P2").Osoby.Select(o => o.Osoba.ID));
        }

        [Fact]
        public void WithoutInsertRightTheGroupsAreOnlyListed()
        {
            // The test expects svoboda to lack the insert and edit rights.
            LogInAs("svoboda", "heslo2");
            var uc = Show(new PracovniSkupinyUC { Mode = UserControlMode.ByUserRights });

            // Waiting for a listed group proves the list still loads without the rights before the
            // buttons are checked.
            Listed(uc, "Četa zemních prací");
            Assert.False(Field<BarItem>(uc, "addButton").Enabled);
            Assert.False(Field<BarItem>(uc, "editButton").Enabled);
        }

        [Fact]
        public void MachineTypeIsAddedAndEditedForAConstruction()
        {
            var uc = Show(new TypyStrojuUC());
            ChooseStavba(uc, 1);
            Click(uc, "addButton");
            var insert = Opened<TypStrojeInsertUpdateUC>();
            // Node 6 is expected to be the category named Hutnicí stroje, as asserted below.
            SelectInTree(insert, 6);
            Field<TextEdit>(insert, "nazevTextEdit").Text = "Vibrační válec";
            Click(insert, "saveButton");
            PumpUntil(() => Rows<TypStrojeGridModel>(uc).Any(t => t.Nazev == "Vibrační válec"));
            // The new type is read back from the server to get its ID and its category, which the
            // assertions need.
            var typ = Await(Client.GetAllTypStrojeAsync(1)).Single(t => t.Nazev == "Vibrační válec");
            Assert.Equal("Hutnicí stroje", typ.Kategorie.Nazev);

            Select(uc, typ.ID);
            Click(uc, "editButton");
            var edit = Opened<TypStrojeInsertUpdateUC>();
            // Save becomes enabled once the edit form has loaded the type, so the rename happens
            // on a loaded form.
            PumpUntil(() => Field<SimpleButton>(edit, "saveButton").Enabled);
            Field<TextEdit>(edit, "nazevTextEdit").Text = "Vibrační válec BW 120";
            Click(edit, "saveButton");

            // Same ID with the new name means the row was updated, not added again.
            PumpUntil(() => Rows<TypStrojeGridModel>(uc).Any(t => t.ID == typ.ID && t.Nazev == "Vibrační válec BW 120"));
        }

        [Fact]
        public void CategoryGetsAChildAndLosesIt()
        {
            var uc = Show(new KategorieTypuStrojuUC());
            SelectInTree(uc, 6);
            Click(uc, "addButton");
            var insert = Opened<KategorieTypuStrojeInsertUpdateUC>();
            PumpUntil(() => Field<SimpleButton>(insert, "saveButton").Enabled);
            Field<TextEdit>(insert, "nazevTextEdit").Text = "Válce";
            Click(insert, "saveButton");
            // The window closes and is disposed only once the insert succeeded.
            PumpUntil(() => insert.IsDisposed);
            // Single fails unless category 6 has exactly one child after the insert.
            var child = Await(Client.GetAllTopLevelKategorieTypuStrojuAsync()).Single(k => k.ID == 6).Children.Single();
            Assert.Equal("Válce", child.Nazev);
            // Selecting the child first waits until the reloaded tree holds it, so the delete of 6
            // below meets a category that has a subcategory.
            SelectInTree(uc, child.ID);
            SelectInTree(uc, 6);
            Click(uc, "deleteButton");
            // A category with children is refused, and the box text names the count of
            // subcategories, here 1.
            PumpUntil(() => boxes.Any(b => b.EndsWith("obsahuje 1 subkategorií.")));

            SelectInTree(uc, child.ID);
            Click(uc, "deleteButton");

            // The child has no children, so after the Yes answer to the prompt it is deleted and a
            // box reports it.
            PumpUntil(() => boxes.Contains("Kategorie typu stroje Válce smazána"));
            Assert.Empty(Await(Client.GetAllTopLevelKategorieTypuStrojuAsync()).Single(k => k.ID == 6).Children);
        }

        [Fact]
        public void ChoosingACategoryEnablesOnlyWhatTheUsersRightsAllow()
        {
            LogInAs("svoboda", "heslo2");
            var uc = Show(new KategorieTypuStrojuUC());
            // Selecting a node must still leave edit and delete disabled for svoboda.
            SelectInTree(uc, 6);
            Assert.False(Field<BarButtonItem>(uc, "editButton").Enabled);
            Assert.False(Field<BarButtonItem>(uc, "deleteButton").Enabled);
        }

        [Fact]
        public void CategoryWithTheNameOfASiblingIsRefused()
        {
            // Opened directly in Insert mode under category 1, which already has a child named
            // Rypadla.
            var insert = Show(new KategorieTypuStrojeInsertUpdateUC { Mode = UserControlMode.Insert, ParentIDToBeSelected = 1 });
            PumpUntil(() => Field<SimpleButton>(insert, "saveButton").Enabled);
            Field<TextEdit>(insert, "nazevTextEdit").Text = "Rypadla";
            Click(insert, "saveButton");
            // Save enabled again marks the end of the refused request; the server rejects a name
            // already used under the same parent.
            PumpUntil(() => Field<SimpleButton>(insert, "saveButton").Enabled);

            // Refused by the server: the window stays open and the tree keeps one category of the name.
            Assert.False(insert.IsDisposed);
            Assert.Single(Await(Client.GetAllTopLevelKategorieTypuStrojuAsync()).Single(k => k.ID == 1).Children, k => k.Nazev == "Rypadla");
        }

        [Fact]
        public void TwoChosenGroupsAreSavedEachWithItsRowsThoughOnlyOneTabWasShown()
        {
            // Creates a group with one person and one machine type on construction 1, so that it
            // brings rows of its own when chosen.
            Await(Client.InsertPracovniSkupinaAsync(new PracovniSkupinaInsertDTO { Nazev = "Četa mostní", StavbaID = 1, TypPracovniSkupinyID = 1, FirmaID = 1,
                Osoby = [new() { UserID = 3, RoleIDs = [], FirmaID = 1 }], TypyStroju = [new() { TypStrojeID = 2, Pocet = 1 }] }));
            var uc = OpenPracovniciMechanizace(102);
            // Calls the private handler of the tab header button, which opens the group chooser;
            // it is called with a null sender and null arguments.
            typeof(PouzitiPracovnichSkupinUC).GetMethod("tabControl_CustomHeaderButtonClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(uc, new object[] { null, null });
            var chooser = Opened<PracovniSkupinyUC>();
            // Both groups are selected at once in the chooser's grid.
            Select(chooser, 1, 2);
            Click(chooser, "confirmButton");
            Click(uc, "saveButton");

            // The server lists a group for the record only once persons or machinery of it are recorded.
            PumpUntil(() => Await(Client.GetZaznamenaneSkupinyAsync(102)).Count == 2);
            uc.ParentForm.Close();
            var tabs = Field<XtraTabControl>(OpenPracovniciMechanizace(102), "tabControl");
            // PumpUntil throws TimeoutException when its condition never holds, so this asserts
            // that the reopened screen shows no tab page within one second.
            Assert.Throws<TimeoutException>(() => PumpUntil(() => tabs.TabPages.Any(), 1000));
        }

        // What the web link for persons and machinery does once the user is checked.
        static PouzitiPracovnichSkupinUC OpenPracovniciMechanizace(int zaznamID)
        {
            Await(Get<MainWindow>().OpenPracovniciMechanizaceWindow(zaznamID));
            var uc = Opened<PouzitiPracovnichSkupinUC>();
            // The record's ID appearing in the text box marks that the screen has loaded it.
            PumpUntil(() => Field<TextEdit>(uc, "zaznamIDTextBox").Text == zaznamID.ToString());
            return uc;
        }

        static void AddPerson(OsobyVPracovniSkupineAdministraceUC osoby, int userID)
        {
            Click(osoby, "addButton");
            var dialog = Opened<OsobaVPracovniSkupineInsertUpdateUC>();
            // Only the roles are waited for; the person and company lists are read right after.
            PumpUntil(() => dialog.RoleItems.Count > 0);
            (dialog.Osoba, dialog.Firma, dialog.Role) = (dialog.OsobyItems.Single(o => o.User.ID == userID), dialog.FirmaItems.FindByID(1), dialog.RoleItems.Where(r => r.ID == 1).ToList());
            Click(dialog, "confirmButton");
        }

        // The group once the list shows it, as the server has it.
        static PracovniSkupina Listed(PracovniSkupinyUC uc, string nazev)
        {
            PumpUntil(() => Rows<PracovniSkupinaGridModel>(uc).Any(g => g.Nazev == nazev));
            // Single fails if the server holds two groups of that name on construction 1.
            return Await(Client.GetAllPracovniSkupinyAsync(1)).Single(g => g.Nazev == nazev);
        }

        static void Select(Control uc, params int[] ids)
        {
            var view = Field<GridView>(uc, "gridView");
            // LocateByValue returns a negative handle for an ID not yet in the grid, so this waits
            // until every ID has loaded; the selection is cleared so only the given rows end up
            // selected.
            PumpUntil(() => ids.All(id => view.LocateByValue("ID", id) >= 0));
            view.ClearSelection();
            foreach (var id in ids)
                view.SelectRow(view.LocateByValue("ID", id));
        }

        static void SelectInTree(Control uc, int id)
        {
            var tree = Field<TreeBrowserUC>(uc, "treeBrowserUC");
            // Once the tree has loaded (a reload may still bring the node).
            PumpUntil(() =>
            {
                // The ID is set again on each pump once the tree's data source holds nodes, so the
                // loop ends only when the selection has taken.
                if (Field<DevExpress.XtraTreeList.TreeList>(tree, "treeList").DataSource is System.ComponentModel.BindingList<TreeStructureBrowserModel> { Count: > 0 })
                    tree.SelectedID = id;
                return tree.SelectedID == id;
            });
        }
    }
}
