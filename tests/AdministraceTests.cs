/*
 * Runs xUnit tests against the program's administration screens: each test shows a user control,
 * fills its editors, clicks its buttons and then waits until the grid shows the result, sometimes
 * also checking the server through Client. The static helpers from ProgramFixture do the showing,
 * clicking and finding of fields, and every wait is a PumpUntil on a condition, not a sleep. Each
 * test gets its own instance, so the constructor logs in and sets up the message box answerer
 * before every test, and Dispose closes the container windows afterwards. A dialog that opens
 * modally is handled by OnDialog, which has to be set up before the click that opens it.
 */
using System.Windows.Forms;
using System.Reflection;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IXNEDEX.Podepisovac.GUI;
using IXNEDEX.Selnotor.API.Models.Authorization.Global;
using IXNEDEX.Selnotor.API.Models.Authorization.Global.In;
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.API.Models.Authorization.Normal.In;
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.API.Models.Zaznamy.Stitky;
using IXNEDEX.Selnotor.GUI.Authorization;
using IXNEDEX.Selnotor.GUI.Authorization.Models;
using IXNEDEX.Selnotor.GUI.Authorization.Models.Global;
using IXNEDEX.Selnotor.GUI.Authorization.Models.Scoped;
using IXNEDEX.Selnotor.GUI.Firmy;
using IXNEDEX.Selnotor.GUI.Firmy.Models;
using IXNEDEX.Selnotor.GUI.OpravneniOsob.PovoleneRadySOProOborAutorizaceCKAIT;
using IXNEDEX.Selnotor.GUI.OpravneniOsob.PovoleneRadySOProOborAutorizaceCKAIT.Models;
using IXNEDEX.Selnotor.GUI.OpravneniOsob.VyzadovaneTypyOpravneniProRoleProPodpis;
using IXNEDEX.Selnotor.GUI.OpravneniOsob.VyzadovaneTypyOpravneniProRoleProPodpis.Models;
using IXNEDEX.Selnotor.GUI.Shared.Models;
using IXNEDEX.Selnotor.GUI.StranaA.RoleStranaAInfos;
using IXNEDEX.Selnotor.GUI.Users;
using IXNEDEX.Selnotor.GUI.Zaznamy.Stitky;
using IXNEDEX.Selnotor.GUI.Zaznamy.Stitky.Models;
using IXNEDEX.Selnotor.RestApi.Models.Authorization.RoleTypOpravneni;
using Selnotor.RestApi.Client.Exceptions;
using WinForms.Controls.DragAndDrop;
using WinForms.Utils;
using Xunit;
using static IXNEDEX.Podepisovac.Tests.ProgramFixture;

namespace IXNEDEX.Podepisovac.Tests
{
    // Labels, imports, persons, companies, role settings and users' roles, through the
    // screens as MainWindow opens them. Edits other tests rely on are put back afterwards.
    public class AdministraceTests : IDisposable
    {
        /// <summary>
        /// Holds the texts of the message boxes the program shows during a test, collected by the
        /// answerer set up in the constructor; tests look here for an expected text instead of at a
        /// window.
        /// </summary>
        readonly List<string> boxes;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts under the first seeded
        /// login, even if an earlier test switched to another one.
        /// </summary>
        public AdministraceTests()
        {
            PumpUntil(() => true);
            LogInAs("novak", "heslo1");
            boxes = AnswerMessageBoxes(DialogResult.Yes);
        }

        public void Dispose()
        {
            // The list is copied first because closing a window removes it from
            // Application.OpenForms, which must not change while it is being enumerated.
            foreach (var window in Application.OpenForms.OfType<BasicContainerWindow>().ToList())
                window.Close();
        }

        [Fact]
        public void LabelIsAddedAndEditedOnAConstruction()
        {
            var uc = Show(new StitkyUC { UserControlMode = UserControlMode.AddingNewAndModifyingOwn });
            ChooseStavba(uc, 2);
            // OnDialog comes before the click because addButton opens the editor as a modal
            // window, and the click returns only when that window closes; the timer fills in and
            // saves the editor in the meantime.
            OnDialog<StitekInsertUpdateUC>(d =>
            {
                // The type list arrives after the dialog shows, and setting EditValue to 2 before
                // DataSource is set would find no item.
                PumpUntil(() => Field<LookUpEdit>(d, "typLookUpEdit").Properties.DataSource != null);
                Field<TextEdit>(d, "nazevTextEdit").Text = "Ke schválení";
                Field<LookUpEdit>(d, "typLookUpEdit").EditValue = 2;
                Click(d, "saveButton");
            });
            Click(uc, "addButton");
            // Type 2 is listed as Informace, so this one wait checks both the name and the chosen
            // type.
            PumpUntil(() => Rows<StitekGridModel>(uc).Any(s => s.Nazev == "Ke schválení" && s.TypNazev == "Informace"));

            // The new row is selected before the second OnDialog so that editButton opens the
            // editor on this label.
            Select(uc, Rows<StitekGridModel>(uc).Single(s => s.Nazev == "Ke schválení").ID);
            OnDialog<StitekInsertUpdateUC>(d =>
            {
                // Waiting for the old name shows that the editor has loaded the label before its
                // fields are overwritten.
                PumpUntil(() => Field<TextEdit>(d, "nazevTextEdit").Text == "Ke schválení");
                Field<TextEdit>(d, "nazevTextEdit").Text = "Schváleno";
                Field<CheckEdit>(d, "ukoncenoSledovaniCheckEdit").Checked = true;
                Click(d, "saveButton");
            });
            Click(uc, "editButton");
            PumpUntil(() => Rows<StitekGridModel>(uc).Any(s => s.Nazev == "Schváleno"));
            // Reads the labels of construction 2 straight from the server, so the saved tracking
            // flag is checked there and not only in the grid.
            Assert.True(Client.GetAllStitkyAsync(2).Result.Single(s => s.Nazev == "Schváleno").UkoncenoSledovani);
        }

        [Fact]
        public void LabelWithoutANameOrWithTheNameOfAnotherOfMineIsRefused()
        {
            var d = Show(new StitekInsertUpdateUC { UserControlMode = UserControlMode.Insert, StavbaID = 1 });
            PumpUntil(() => Field<LookUpEdit>(d, "typLookUpEdit").Properties.DataSource != null);
            // Saving with the name left empty must bring up the message checked on the next line.
            Click(d, "saveButton");
            Assert.Contains("Vyplňte název štítku", boxes);

            // This check skips the GUI: user 1 already has a label with this name on construction
            // 1, so the server answers 400. GetAwaiter().GetResult() rethrows the ApiException
            // itself, where .Result would wrap it in an AggregateException that ThrowsAny would
            // not match.
            var error = Assert.ThrowsAny<ApiException>(() => Client.InsertStitekAsync(new StitekInsertDTO { Nazev = "Ke kontrole", TypID = 1, UserID = 1, StavbaID = 1 }).GetAwaiter().GetResult());
            Assert.Equal(400, error.StatusCode);
        }

        [Fact]
        public void ImportsReportTheirCountsAndTheImportedDataIsListed()
        {
            var mw = Get<MainWindow>();
            // The lambda runs inside ToList, one button at a time: it notes how many boxes there
            // were, clicks, and waits for one more, so texts[i] is the report of the i-th import
            // in this order.
            var texts = new[] { "importStavebADenikuButton", "importSkupinRoliButton", "importRoliButton", "importOsobButton", "importRoliOsobNaDenikyButton" }.Select(button =>
            {
                var n = boxes.Count;
                Click(mw, button);
                PumpUntil(() => boxes.Count > n);
                return boxes.Last();
            }).ToList();

            Assert.Contains("D11 Jaroměř - Trutnov", texts[0]);
            Assert.Contains("Stavba ID 1: SO 103 Polní cesta", texts[0]);
            Assert.Contains("Stavba ID 2: SO 102 Přeložka silnic III/3552 a III/3553", texts[0]);
            // The count lines are joined by Environment.NewLine, so here the report must begin
            // with one new item and nothing changed or removed.
            Assert.StartsWith($"Nové: 1{Environment.NewLine}Upraveno: 0{Environment.NewLine}Odstraněno: 0", texts[1]);
            Assert.StartsWith($"Nové: 1{Environment.NewLine}Upraveno: 0", texts[2]);
            Assert.StartsWith($"Nové: 1{Environment.NewLine}Upraveno: 1", texts[3]);
            Assert.EndsWith("Aktualizovány role 2 osob.", texts[4]);
            // After the person import the users grid must list the imported person, and user 4's
            // authorization info must have a key with ID 41, which comes from the import of
            // persons' roles.
            var users = Show(new UsersUC());
            PumpUntil(() => Rows<UserGridModel>(users).Any(u => u.FullNameStr.Contains("Tomáš")));
            Assert.Contains(Client.GetAuthorizationInfoForUserAsync(4).Result.Keys, k => k.ID == 41);
        }

        [Fact]
        public void PersonsListTellsWorkersFromUsers()
        {
            var uc = Show(new UsersUC());
            // At least three rows have to be loaded before the users are looked up, because Single
            // throws when a user is missing.
            PumpUntil(() => Rows<UserGridModel>(uc).Count >= 3);

            Assert.True(Rows<UserGridModel>(uc).Single(u => u.ID == 3).Pracovnik);
            Assert.False(Rows<UserGridModel>(uc).Single(u => u.ID == 1).Pracovnik);
        }

        [Fact]
        public void CompanyIsAddedWithALogoAndEditedWithoutIt()
        {
            var uc = Show(new FirmyUC());
            PumpUntil(() => Rows<FirmaWithLogoGridModel>(uc).Count > 0);
            Click(uc, "addButton");
            Field<TextEdit>(uc, "nazevTextEdit").Text = "Mosty Brno a.s.";
            Field<TextEdit>(uc, "icoTextEdit").Text = "11223344";
            // Type 4 is listed as Projektant, which the wait after saving checks along with the
            // logo.
            Field<LookUpEdit>(uc, "typFirmyLookUpEdit").EditValue = 4;
            Field<PictureEdit>(uc, "logoPictureEdit").EditValue = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg==");
            Click(uc, "saveButton");
            PumpUntil(() => Rows<FirmaWithLogoGridModel>(uc).Any(f => f.Nazev == "Mosty Brno a.s." && f.HasLogo && f.TypFirmy == "Projektant"));

            // Editing happens in the same control, so the ICO shown here proves the saved company
            // was loaded back.
            Select(uc, Rows<FirmaWithLogoGridModel>(uc).Single(f => f.Nazev == "Mosty Brno a.s.").ID);
            Click(uc, "editButton");
            Assert.Equal("11223344", Field<TextEdit>(uc, "icoTextEdit").Text);
            Field<TextEdit>(uc, "obecTextEdit").Text = "Brno";
            // The town is changed and the logo removed in one save; the grid must then show the
            // new town with HasLogo false.
            Click(uc, "removeLogoButton");
            Click(uc, "saveButton");
            PumpUntil(() => Rows<FirmaWithLogoGridModel>(uc).Any(f => f.Nazev == "Mosty Brno a.s." && f.Obec == "Brno" && !f.HasLogo));
        }

        [Fact]
        public void WithoutTheRightsCompaniesAreOnlyListed()
        {
            // Switches to a login with fewer rights for this test only; the next test's
            // constructor logs in again.
            LogInAs("svoboda", "heslo2");
            var uc = Show(new FirmyUC());
            PumpUntil(() => Rows<FirmaWithLogoGridModel>(uc).Count > 0);

            // The list still loads, but the add and edit items are hidden.
            Assert.False(Field<BarItem>(uc, "addButton").IsVisible());
            Assert.False(Field<BarItem>(uc, "editButton").IsVisible());
        }

        [Fact]
        public void RequiredPermissionTypesOfARoleAreSavedAndShowAfterReload()
        {
            try
            {
                // The try/finally puts role 3 back to requiring only permission type 2, even when
                // a step fails.
                var uc = Show(new RoleVyzadovaneTypyOpravneniProPodpisZaznamuUC());
                Select(uc, 3);
                Click(uc, "editButton");
                // Opened finds the drag-and-drop editor that editButton opened; setting
                // AssignedItems replaces dragging the types across.
                var edit = Opened<DragAndDropGridUC<TypOpravneniSimpleGridModel>>();
                edit.AssignedItems = edit.AllItems.Where(t => t.ID == 2 || t.ID == 12).ToList();
                Click(edit, "saveButton");
                // The two assigned types, 2 and 12, must show as a count of 2 on role 3 once the
                // grid reloads.
                PumpUntil(() => Rows<PozadovaneTypyOpravneniProRoleKPodpisuZaznamuUIModel>(uc).Any(r => r.ID == 3 && r.PocetPozadovanychTypuOpravneni == 2));
            }
            finally
            {
                Client.SetRoleOpravneniPodepsatZaznamAsync(new RoleOpravneniPodepsatZaznamRestApiMapper().Map(new() { [new Role { ID = 3 }] = [new TypOpravneniSimple { ID = 2 }] })).Wait();
            }
        }

        [Fact]
        public void AllowedSeriesOfAnAuthorisationFieldAreSavedAndShowAfterReload()
        {
            var uc = Show(new PovoleneRadySOProOborAutorizaceCKAITUC());
            Select(uc, 3);
            Click(uc, "editButton");
            var edit = Opened<DragAndDropGridUC<RadaSOGridModel>>();
            // Assigning everything on offer makes the count equal to all the series there are,
            // which is 3 here.
            edit.AssignedItems = edit.AllItems;
            Click(edit, "saveButton");

            PumpUntil(() => Rows<OborOpravneniWithRadaSOGridModel>(uc).Any(r => r.ID == 3 && r.PocetPovolenychRadSO == 3));
        }

        [Fact]
        public void RightsOfADiaryRoleAreSavedAndShowAfterReload()
        {
            // The role is read before the try so that the finally can write back its name and its
            // full list of rights.
            var role = Client.GetAllRolesAsync().Result.Single(r => r.ID == 3);
            try
            {
                var uc = Show(new RolesUC());
                Select(uc, 3);
                Click(uc, "editButton");
                var edit = Opened<RoleEditUC>();
                // Drops right 21 from the rights already assigned, so the grid must show one right
                // fewer than the role had.
                edit.AssignedItems = edit.AssignedItems.Where(r => r.ID != 21).ToList();
                Click(edit, "saveButton");
                PumpUntil(() => Rows<RoleGridModel>(uc).Any(r => r.ID == 3 && r.UserRights.Count == role.Rights.Count - 1));
            }
            finally
            {
                // Writes back the rights read at the start, given as their enum values.
                Client.UpdateRoleAsync(3, new RoleUpdateDTO { Nazev = role.Nazev, UserRights = role.Rights.Select(r => r.EnumValue).ToList() }).Wait();
            }
        }

        [Fact]
        public void FidicTypesAllowedForARoleAreSavedAndShowAfterReload()
        {
            var uc = Show(new RoleStranaAInfosUC());
            Select(uc, 3);
            Click(uc, "editTypyFidicButton");
            var edit = Opened<RoleTypFidicEditUC>();
            // Only FIDIC type 2 is kept, and its text in the grid is Zelený.
            edit.AssignedItems = edit.AllItems.Where(t => t.ID == 2).ToList();
            Click(edit, "saveButton");

            PumpUntil(() => Rows<RoleStranaAInfoGridModel>(uc).Any(r => r.ID == 3 && r.PovoleneTypyFidicText == "Zelený"));
        }

        [Fact]
        public void RightsOfAGlobalRoleAreSavedAndShowAfterReload()
        {
            try
            {
                var uc = Show(new GlobalRolesUC());
                Select(uc, 2);
                Click(uc, "editButton");
                var edit = Opened<GlobalRoleEditUC>();
                // Global role 2 gets exactly rights 2 and 3.
                edit.AssignedItems = edit.AllItems.Where(r => r.ID == 2 || r.ID == 3).ToList();
                Click(edit, "saveButton");
                PumpUntil(() => Rows<GlobalRoleGridModel>(uc).Any(r => r.ID == 2 && r.GlobalUserRights.Count == 2));
            }
            finally
            {
                // Writes global role 2 back with the name and the single right given here.
                Client.UpdateGlobalRoleAsync(2, new GlobalRoleUpdateDTO { Nazev = "Běžný uživatel", UserRights = [GlobalUserRightEnum.Okno_Sledovani_HTTP_Provozu] }).Wait();
            }
        }

        [Fact]
        public void UsersRolesOnConstructionsAreListed()
        {
            var uc = Show(new ScopedAuthorizationInfoUC { Mode = UserControlMode.FullAcccess });

            PumpUntil(() => Rows<UserWithRolesForScopeGridModel>(uc).Any(r => r.ID == 2 && r.Stavba.ID == 1 && r.Role.Contains("Geodet zhotovitele")));
        }

        [Fact]
        public void GlobalRolesOfAUserAreSavedAndShowAfterReload()
        {
            // OnDialog is set up before editButton opens the modal editor, which then keeps only
            // global role 2 for user 3.
            var uc = Show(new GlobalAuthorizationInfoUC { Mode = UserControlMode.FullAcccess });
            Select(uc, 3);
            OnDialog<GlobalAuthorizationInfoEditUC>(d =>
            {
                d.AssignedItems = d.AllItems.Where(r => r.ID == 2).ToList();
                Click(d, "saveButton");
            });
            Click(uc, "editButton");

            PumpUntil(() => Rows<UserWithGlobalRolesGridModel>(uc).Any(u => u.ID == 3 && u.GlobalRoles.Any(r => r.ID == 2)));
            // The server must agree: user 3 now has exactly one global role, and Single throws if
            // there are more.
            Assert.Equal(2, Client.GetAuthorizationInfoForUserAsync(3).Result.GlobalRoles.Single().ID);
        }

        // A modal window keeps its own message loop, so what the test does in it runs from a timer once it shows.
        static void OnDialog<T>(Action<T> act) where T : Control
        {
            // A WinForms timer raises Tick on this thread through its message loop, so it keeps
            // ticking while the modal dialog's own loop runs.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The newest container window holding a T is used, so an older T behind the dialog
                // is not picked.
                var uc = Application.OpenForms.OfType<BasicContainerWindow>().Select(w => w.Content).OfType<T>().LastOrDefault();
                // The window can be listed before its content is visible, so the tick waits for
                // that.
                if (uc == null || !uc.Visible) return;
                // The timer is disposed before act because act clicks save and can run further
                // loops, during which a live timer would tick and act a second time.
                timer.Dispose();
                act(uc);
            };
            timer.Start();
        }

        static void Select(Control uc, int id)
        {
            // Every grid on these screens is a field named gridView.
            var view = Field<GridView>(uc, "gridView");
            // LocateByValue returns a negative handle until a row with that ID has loaded, so this
            // waits for the data.
            PumpUntil(() => view.LocateByValue("ID", id) >= 0);
            // Clearing first leaves only this row selected, so the button clicked next acts on
            // this row alone.
            view.ClearSelection();
            view.SelectRow(view.LocateByValue("ID", id));
        }
    }
}
