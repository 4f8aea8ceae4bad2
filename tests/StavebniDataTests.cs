/*
 * Drives the construction data screens by calling their private event handlers directly, then
 * checks the results against the server. Each test logs in off the UI thread, shows a control in a
 * BasicContainerWindow and pumps messages until its data has loaded. Server reads go through
 * Server, so the test thread never blocks on work it would have to run itself. Modal boxes and
 * dialogs are handled by MessageBoxes, whose timer fires inside their modal loop. Files the
 * screens open are caught by a fake xdg-open placed first on PATH, which logs the requested path.
 * Windows are closed in finally.
 */
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.API.Models.GeodetickaEvidence;
using IXNEDEX.Selnotor.API.Models.StranaA.PrilohyKeStavebnimuDeniku;
using IXNEDEX.Selnotor.GUI.GeodetickaEvidence;
using IXNEDEX.Selnotor.GUI.PrilohyKDeniku;
using IXNEDEX.Selnotor.GUI.Shared.Mappers;
using IXNEDEX.Selnotor.GUI.StavebniObjekty;
using IXNEDEX.Selnotor.GUI.StranaA;
using IXNEDEX.Selnotor.GUI.StranaA.Dokumentace;
using IXNEDEX.Selnotor.GUI.StranaA.KopirovaniStranyA;
using IXNEDEX.Selnotor.GUI.StranaA.UcastniciVystavby;
using Selnotor.RestApi.Client.Exceptions;
using WinForms.Utils;
using Xunit;
using static IXNEDEX.Podepisovac.Tests.ProgramFixture;

namespace IXNEDEX.Podepisovac.Tests
{
    // The construction data screens opened as MainWindow opens them, driven through their
    // handlers against the server replacement.
    public class StavebniDataTests
    {
        /// <summary>
        /// Binding flags for finding private instance handlers, fields and properties by
        /// reflection.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Invokes a private handler by name with a null sender and null arguments, as a click
        /// would. GetMethod returns null for a wrong name, so Invoke then throws and the test
        /// fails.
        /// </summary>
        static void Click(object o, string handler) => o.GetType().GetMethod(handler, Private).Invoke(o, new object[] { null, null });

        /// <summary>
        /// Does not wait for the row, so callers first pump until the items contain the ID.
        /// </summary>
        static void Select(object uc, string view, int id)
        {
            var v = Field<GridView>(uc, view);
            v.ClearSelection();
            v.SelectRow(v.LocateByValue("ID", id));
        }

        /// <summary>
        /// Returns the content of the most recently opened container window of type T, or null when
        /// none is open. Tests poll it because dialogs open asynchronously.
        /// </summary>
        static T Window<T>() where T : Control =>
            Application.OpenForms.OfType<BasicContainerWindow>().Select(w => w.Content).OfType<T>().LastOrDefault();

        // Message boxes are modal: a timer of their message loop answers them and keeps their texts.
        sealed class MessageBoxes : IDisposable
        {
            /// <summary>
            /// Texts in the order the timer found the boxes.
            /// </summary>
            public readonly List<string> Texts = new();
            /// <summary>
            /// The 50 ms interval bounds how long a box waits before it is answered.
            /// </summary>
            readonly System.Windows.Forms.Timer timer = new() { Interval = 50 };

            public MessageBoxes(DialogResult answer = DialogResult.Yes, Action onTick = null)
            {
                timer.Tick += (s, e) =>
                {
                    // onTick runs before any box is answered, so a test can fill in a modal dialog
                    // that is not a message box from inside the same loop.
                    onTick?.Invoke();
                    // Box forms are found by type name and read through a private field because
                    // their type is not referenced here. ToList copies the list, since setting
                    // DialogResult closes a modal form.
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        Texts.Add((string)f.GetType().GetField("msgbox_text", Private).GetValue(f));
                        f.DialogResult = answer;
                    }
                };
                timer.Start();
            }

            /// <summary>
            /// Disposing stops the timer, so boxes shown afterwards stay open until something else
            /// answers them.
            /// </summary>
            public void Dispose() => timer.Dispose();
        }

        // xdg-open of the test run writes the paths it was asked to open into a log.
        static string FakeOpener()
        {
            var dir = Path.Combine(Path.GetTempPath(), "i9-opener");
            Directory.CreateDirectory(dir);
            var log = Path.Combine(dir, "opened.txt");
            File.WriteAllText(Path.Combine(dir, "xdg-open"), $"#!/bin/sh\necho \"$1\" >> {log}\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(dir, "xdg-open")).WaitForExit();
            // The directory is added only once per process, so repeated calls do not make PATH
            // longer.
            if (!Environment.GetEnvironmentVariable("PATH").StartsWith(dir))
                Environment.SetEnvironmentVariable("PATH", dir + ":" + Environment.GetEnvironmentVariable("PATH"));
            File.WriteAllText(log, "");
            return log;
        }

        /// <summary>
        /// Task.Run keeps the login's awaits off the test thread, whose WinForms context is not
        /// pumped while Wait blocks.
        /// </summary>
        static void LogIn() => Task.Run(() => LogInAs("novak", "heslo1")).Wait();

        // Off the UI thread: the WinForms context of the test thread is not pumped while it waits.
        static T Server<T>(Func<Task<T>> call) => Task.Run(call).GetAwaiter().GetResult();

        /// <summary>
        /// The whole log trimmed, which is a single path when one file was opened, or empty before
        /// anything was opened.
        /// </summary>
        static string Opened(string log) => File.Exists(log) ? File.ReadAllText(log).Trim() : "";

        [Fact]
        public void StavebniObjektyListsTheUsersObjectsAndPrintsThoseOfTheSelectedConstruction()
        {
            LogIn();
            var log = FakeOpener();
            var uc = new StavebniObjektyUC();
            var window = BasicContainerWindow.Show(uc, "Stavební objekty", false);
            try
            {
                // Items stays null until the first load completes.
                PumpUntil(() => uc.Items != null);
                // Compares sorted ID sets: the grid must hold exactly the objects of every Stavba
                // the user is authorized for.
                Assert.Equal(Server(() => Client.GetAuthorizedStavbyAsync()).SelectMany(s => s.StavebniObjekty).Select(so => so.ID).OrderBy(i => i), uc.Items.Select(i => i.ID).OrderBy(i => i));
                Assert.Contains(uc.Items, i => i.ID == 21 && i.StavbaNazev == "I/37 Obchvat Chrudimi");

                // Selecting object 21 makes the print cover its Stavba; the expected file name has
                // the slash of the name replaced by an underscore.
                Select(uc, "gridView", 21);
                Click(uc, "printButton_ItemClick");
                PumpUntil(() => Opened(log) != "");
                Assert.EndsWith("Stavební objekty stavby I_37 Obchvat Chrudimi.pdf", Opened(log));
                // The opened file starts with the PDF signature, so an actual PDF was written
                // rather than only a path logged.
                Assert.StartsWith("%PDF", File.ReadAllText(Opened(log)));
            }
            finally { window.Close(); }
        }

        /// <summary>
        /// Shows the screen in the given mode. In ByUserRights mode it also picks Stavba 1 and the
        /// Zhotovitel evidence type once they have loaded, so the list matches what
        /// GetGeodetickeProtokolyAsync returns for that pair.
        /// </summary>
        static GeodetickaEvidenceUC OpenGeodetickaEvidence(UserControlMode mode)
        {
            var uc = new GeodetickaEvidenceUC { Mode = mode };
            BasicContainerWindow.Show(uc, "Geodetická evidence", false);
            if (mode == UserControlMode.ByUserRights)
            {
                PumpUntil(() => uc.StavbyItems?.Count > 0);
                uc.Stavba = uc.StavbyItems.Single(s => s.ID == 1);
                // t?.ID guards against a null entry in the type items.
                uc.TypEvidence = uc.TypEvidenceItems.Single(t => t?.ID == (int)TypGeodetickeEvidenceEnum.Zhotovitel);
            }
            return uc;
        }

        [Fact]
        public void GeodetickaEvidenceAddsFromExistingEditsTheNoteAndDeletesAProtocol()
        {
            LogIn();
            var uc = OpenGeodetickaEvidence(UserControlMode.ByUserRights);
            using var boxes = new MessageBoxes();
            try
            {
                var count = Server(() => Client.GetGeodetickeProtokolyAsync(TypGeodetickeEvidenceEnum.Zhotovitel, 1)).Count;
                // count > 0 ensures there is a protocol to copy; the grid matches the server count
                // only once it has loaded.
                PumpUntil(() => uc.Items?.Count == count && count > 0);
                Assert.True(uc.AddButtonVisible && uc.EditPoznamkaButtonVisible && uc.DeleteButtonVisible);

                // New protocol from an existing one: only the number (unique per verifier) is changed.
                var source = uc.Items.First();
                Select(uc, "gridView", source.ID);
                // Opens the insert dialog prefilled from the selected protocol.
                Click(uc, "copyFieldsToInsertFormButton_ItemClick");
                PumpUntil(() => Window<GeodetickyProtokolInsertUC>()?.TechnologieMereniItems?.Count > 0);
                var insert = Window<GeodetickyProtokolInsertUC>();
                PumpUntil(() => insert.Overil != null);
                Assert.Equal(source.Nazev, insert.Nazev);
                Assert.Equal(source.Original.Overil.ID, insert.Overil.User.ID);
                Click(insert, "saveButton_Click");
                // The first save keeps the copied number, which the screen refuses with one box;
                // the dialog stays open for a second try.
                PumpUntil(() => boxes.Texts.Count == 1);
                Assert.StartsWith("V systému už existuje protokol s pořadovým číslem", boxes.Texts[0]);
                Assert.Contains(insert.Overil, insert.OverilItems); // shown as the lookup's choice

                // A different number makes the copy distinct, so the second save succeeds and adds
                // one row.
                insert.PoradoveCisloVEvidenciAzi = "999/2025";
                Click(insert, "saveButton_Click");
                PumpUntil(() => uc.Items.Count == count + 1);
                var added = Server(() => Client.GetGeodetickeProtokolyAsync(TypGeodetickeEvidenceEnum.Zhotovitel, 1)).Single(p => p.PoradoveCisloVEvidenciAZI == "999/2025");
                // Name and verifier carry over from the source protocol.
                Assert.Equal((source.Nazev, source.Original.Overil.ID), (added.Nazev, added.Overil.ID));

                Select(uc, "gridView", added.ID);
                Click(uc, "editPoznamkaButton_ItemClick");
                var poznamka = Window<GeodetickaEvidencePoznamkaUpdateUC>();
                Field<MemoEdit>(poznamka, "poznamkaMemoEdit").Text = "Kopie pro kontrolu";
                Click(poznamka, "saveButton_Click");
                // The note is checked on Original, the server model behind the row, once the
                // screen has reloaded.
                PumpUntil(() => uc.Items.Any(i => i.ID == added.ID && i.Original.Poznamka == "Kopie pro kontrolu"));

                Select(uc, "gridView", added.ID);
                Click(uc, "deleteButton_ItemClick");
                // Back to the starting count, and the copy is gone from the server too.
                PumpUntil(() => uc.Items.Count == count);
                Assert.DoesNotContain(Server(() => Client.GetGeodetickeProtokolyAsync(TypGeodetickeEvidenceEnum.Zhotovitel, 1)), p => p.ID == added.ID);
            }
            finally
            {
                foreach (var w in Application.OpenForms.OfType<BasicContainerWindow>().ToList()) w.Close();
            }
        }

        [Fact]
        public void MonthFilterKeepsProtocolsStartedInTheMonthAndTheOptionOnlyThoseAlsoFinished()
        {
            LogIn();
            var uc = OpenGeodetickaEvidence(UserControlMode.ByUserRights);
            try
            {
                PumpUntil(() => uc.Items?.Count > 0);
                var all = Server(() => Client.GetGeodetickeProtokolyAsync(TypGeodetickeEvidenceEnum.Zhotovitel, 1));
                // To is the first day of the next month; without "včetně posledního dne" it ends the day before.
                uc.From = new DateTime(2025, 4, 1);
                uc.To = new DateTime(2025, 5, 1);
                // Only protocols whose Od falls in that month remain, in the order the server
                // returned them.
                Assert.Equal(all.Where(p => p.VztahujeSeKObdobiOd.Month == 4 && p.VztahujeSeKObdobiOd.Year == 2025).Select(p => p.ID), uc.Items.Select(i => i.ID));
                Assert.NotEmpty(uc.Items);

                var april = uc.Items.Select(i => i.ID).ToList();
                // Reload is private and returns a Task; the same IDs must be shown after it, so
                // the filter survives a reload.
                Await((Task)uc.GetType().GetMethod("Reload", Private).Invoke(uc, null));
                Assert.Equal(april, uc.Items.Select(i => i.ID));

                // Also requires Do to be before the exclusive end, which drops protocols that run
                // past the month.
                uc.DateFromToFilterIncludeOnlyFinished = true;
                Assert.All(uc.Items, i => Assert.True(i.VztahujeSeKObdobiDo < new DateTime(2025, 5, 1)));

                Click(uc, "removeDateFilterButton_ItemClick");
                // With the filter removed, every protocol the server returned is shown.
                Assert.Equal(all.Count, uc.Items.Count);
            }
            finally { uc.ParentForm.Close(); }
        }

        [Fact]
        public void AllProtocolsListIsReadOnly()
        {
            LogIn();
            // ReadOnlyAll chooses no Stavba and lists every protocol from
            // GetAllGeodetickeProtokolyAsync.
            var uc = OpenGeodetickaEvidence(UserControlMode.ReadOnlyAll);
            try
            {
                var count = Server(() => Client.GetAllGeodetickeProtokolyAsync()).Count;
                PumpUntil(() => uc.Items?.Count == count);
                Assert.True(uc.ReloadButtonVisible);
                // Only reload stays visible; every editing button is hidden.
                Assert.False(uc.AddButtonVisible || uc.AddFromExistingButtonVisible || uc.EditPoznamkaButtonVisible || uc.DeleteButtonVisible);
            }
            finally { uc.ParentForm.Close(); }
        }

        [Fact]
        public void StranaAShowsTheDiaryAddsDocumentationAndParticipantAndExportsPdf()
        {
            LogIn();
            var log = FakeOpener();
            var uc = new StranaAStavebnihoDenikuUC();
            var window = BasicContainerWindow.Show(uc, "Správa Strany A", false);
            try
            {
                // s?.ID below lets Single skip a null entry in the items.
                PumpUntil(() => uc.StavbaItems?.Count > 1);
                uc.Stavba = uc.StavbaItems.Single(s => s?.ID == 1);
                // Setting the diary from object 11 of the chosen Stavba loads its Strana A, and
                // the tab control is enabled once that has finished.
                uc.StavebniDenik = StavebniObjektComboBoxModelUIMapper.Map(uc.Stavba.Original.StavebniObjekty.Single(so => so.ID == 11));
                PumpUntil(() => Field<DevExpress.XtraTab.XtraTabControl>(uc, "tabControl").Enabled);
                Assert.Equal("Opatovice nad Labem - Časy", Find<TextEdit>(uc, "mistoStavbyTextEdit").Text);
                Assert.Contains(Field<IXNEDEX.Selnotor.GUI.StranaA.Doklady.DokladyUC>(uc, "dokladyUC").Items, d => d.Nazev == "Stavební povolení");

                var dokumentace = Field<DokumentaceUC>(uc, "dokumentaceUC");
                var count = dokumentace.Items.Count;
                Click(dokumentace, "addButton_ItemClick");
                var insert = Window<DokumentaceInsertUpdateUC>();
                PumpUntil(() => insert.TypDokumentaceItems?.Count > 0);
                insert.Nazev = "Technologický předpis zemních prací";
                insert.TypDokumentace = insert.TypDokumentaceItems.Single(t => t.ID == 2);
                insert.DatumVydani = new DateTime(2024, 3, 1);
                insert.AutorOdpovednyProjektant = "Ing. Pavel Malý";
                insert.AutorFirma = "Projekt Plus s.r.o.";
                // The scope answers the save's box only while the save is running.
                using (new MessageBoxes())
                {
                    Click(insert, "saveButton_Click");
                    PumpUntil(() => dokumentace.Items.Count == count + 1);
                }
                // The insert dialog is closed here once the new item is listed.
                insert.ParentForm.Close();
                Assert.Contains(Server(() => Client.GetStranaAInfoAsync(11)).Dokumentace, d => d.Nazev == "Technologický předpis zemních prací");

                // The participant dialog is modal: the timer fills it in from inside its message loop.
                var ucastnici = Server(() => Client.GetStranaAInfoAsync(11)).UcastniciVystavby.Count;
                // filled makes the dialog be filled in only once, since the timer keeps ticking
                // while the dialog's own save is running.
                var filled = false;
                using (new MessageBoxes(DialogResult.OK, () =>
                {
                    var add = Window<UcastnikVystavbyInsertUC>();
                    // Waits until the dialog exists and its firm list has loaded before touching
                    // it.
                    if (filled || add == null || add.FirmaItems.Count == 0) return;
                    filled = true;
                    add.Firma = add.FirmaItems.Single(f => f.ID == 2);
                    // The participant type list and its selected value are private properties, so
                    // they are reached by reflection.
                    var typy = (List<TypUcastnikaVystavbyComboboxModel>)add.GetType().GetProperty("TypUcastnikaVystavbyItems", Private).GetValue(add);
                    add.GetType().GetProperty("TypUcastnikaVystavby", Private).SetValue(add, typy.First());
                    Click(add, "saveButton_Click");
                }))
                    Click(uc, "addUcastnikVystavbyItem_Click");
                // The server's participant count rising by one shows that the save inside the
                // modal dialog reached the server.
                PumpUntil(() => Server(() => Client.GetStranaAInfoAsync(11)).UcastniciVystavby.Count == ucastnici + 1);

                // The export is opened through xdg-open; the test then checks the file name and
                // looks for an expected firm name in its text.
                Click(uc, "pdfExportButton_ItemClick");
                PumpUntil(() => Opened(log) != "");
                Assert.EndsWith("Stavební deník SO 101 Hlavní trasa - identifikační údaje.pdf", Opened(log));
                Assert.Contains("Geo Brno s.r.o.", File.ReadAllText(Opened(log)));
            }
            finally { window.Close(); }
        }

        [Fact]
        public void CopyStranaAToAnotherDiaryChangesItOnTheServer()
        {
            LogIn();
            // Only a Stavba whose Strana A the user may read is offered, and diary 11 of Stavba 1
            // is the source.
            var stavba = Server(() => Client.GetAuthorizedStavbyForRightAsync(UserRightEnum.STRANA_A_SELECT)).Single(s => s.ID == 1);
            var uc = new KopirovaniStranyAUC(11, stavba);
            var window = BasicContainerWindow.Show(uc, "Kopírování identifikačních údajů části stavby (\"Strany A\")", false);
            using var boxes = new MessageBoxes();
            try
            {
                PumpUntil(() => Field<DevExpress.XtraGrid.GridControl>(uc, "cileGrid").DataSource != null);
                Click(uc, "kopirovatButton_ItemClick");
                // Copying with no target chosen is refused with a single box.
                PumpUntil(() => boxes.Texts.Count == 1);
                Assert.Equal("Vyberte deníky, na které se mají identifikační údaje zkopírovat.", boxes.Texts[0]);

                // Target diary 12 is chosen by ID, while the first two copy options are chosen by
                // row position.
                Select(uc, "cileGridView", 12);
                var moznosti = Field<GridView>(uc, "moznostiGridView");
                moznosti.ClearSelection();
                moznosti.SelectRow(0);
                moznosti.SelectRow(1);
                Click(uc, "kopirovatButton_ItemClick");
                // Two more boxes follow the copy, making three in all.
                PumpUntil(() => boxes.Texts.Count == 3);
                var cil = Server(() => Client.GetStranaAInfoAsync(12));
                // Diary 12 on the server now holds the place and the contractor association name
                // that diary 11 has.
                Assert.Equal("Opatovice nad Labem - Časy", cil.MistoStavby.MistoStavby);
                Assert.Equal("Sdružení D35 Opatovice", cil.NazevSdruzeniZhotovitelu);
            }
            finally { window.Close(); }
        }

        /// <summary>
        /// Waits for the type lookup to load, then chooses Stavba 1 and diary 11, and waits for
        /// that diary's attachments, so callers get a screen that lists at least one item.
        /// </summary>
        static PrilohyKDenikuUC OpenPrilohy()
        {
            var uc = new PrilohyKDenikuUC();
            BasicContainerWindow.Show(uc, "Přílohy k deníku", false);
            PumpUntil(() => Find<LookUpEdit>(uc, "typLookUpEdit").Properties.DataSource != null);
            uc.Stavba = StavbaComboBoxModelMapper.Map(Server(() => Client.GetAuthorizedStavbyAsync()).Single(s => s.ID == 1));
            uc.StavebniDenik = StavebniObjektComboBoxModelUIMapper.Map(uc.Stavba.Original.StavebniObjekty.Single(so => so.ID == 11));
            PumpUntil(() => uc.Items?.Count > 0);
            return uc;
        }

        [Fact]
        public void PrilohyAddsEditsOpensAndDeletesAnAttachment()
        {
            LogIn();
            var log = FakeOpener();
            var uc = OpenPrilohy();
            using var boxes = new MessageBoxes();
            try
            {
                Assert.Contains(uc.Items, p => p.Nazev == "Harmonogram prací 2025");
                var file = Path.Combine(Path.GetTempPath(), "i9-foto.jpg");
                // Three known bytes let the test check later that the opened file holds the same
                // data.
                File.WriteAllBytes(file, new byte[] { 1, 2, 3 });
                uc.Nazev = "foto.jpg";
                uc.Typ = Find<LookUpEdit>(uc, "typLookUpEdit").GetLookUpEditItems<TypPrilohyKeStavebnimuDenikuComboBoxModel>().Single(t => t.ID == 2);
                uc.Soubor = file;
                Click(uc, "addButton_ItemClick");
                PumpUntil(() => uc.Items.Any(p => p.Nazev == "foto.jpg"));
                var id = uc.Items.Single(p => p.Nazev == "foto.jpg").ID;

                // With the row selected, the new Nazev is saved to that attachment.
                Select(uc, "gridView", id);
                uc.Nazev = "foto z výkopu.jpg";
                Click(uc, "saveButton_ItemClick");
                PumpUntil(() => Server(() => Client.GetPrilohyKeStavebnimuDenikuAsync(11)).Any(p => p.ID == id && p.Nazev == "foto z výkopu.jpg"));

                // The grid is waited on separately because the selection below needs the refreshed
                // row.
                PumpUntil(() => uc.Items.Any(p => p.ID == id && p.Nazev == "foto z výkopu.jpg"));
                Select(uc, "gridView", id);
                Click(uc, "openButton_ItemClick");
                PumpUntil(() => Opened(log) != "");
                // The file handed to xdg-open holds exactly the bytes uploaded above.
                Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Opened(log)));

                Select(uc, "gridView", id);
                Click(uc, "deleteButton_ItemClick");
                // The attachment is gone from both the grid and the server.
                PumpUntil(() => uc.Items.All(p => p.ID != id));
                Assert.DoesNotContain(Server(() => Client.GetPrilohyKeStavebnimuDenikuAsync(11)), p => p.ID == id);
            }
            finally { uc.ParentForm.Close(); }
        }

        [Fact]
        public void AttachmentWithoutNameIsRefusedByTheScreenAndTheServer()
        {
            LogIn();
            var uc = OpenPrilohy();
            using var boxes = new MessageBoxes();
            try
            {
                var count = uc.Items.Count;
                // A name of only a space is refused by the screen before any request, so the
                // server count stays the same.
                uc.Nazev = " ";
                Click(uc, "addButton_ItemClick");
                PumpUntil(() => boxes.Texts.Count == 1);
                Assert.Equal("Vyplňte název přílohy", boxes.Texts[0]);
                Assert.Equal(count, Server(() => Client.GetPrilohyKeStavebnimuDenikuAsync(11)).Count);

                // Sent directly, bypassing the screen, an empty name is refused by the server with
                // status 400.
                var ex = Assert.ThrowsAny<ApiException>(() => Task.Run(() => Client.InsertPrilohaKeStavebnimuDenikuAsync(new PrilohaKeStavebnimuDenikuInsertDTO
                    { Nazev = "", TypID = 1, StavebniObjektID = 11, Data = new byte[] { 1 } })).GetAwaiter().GetResult());
                Assert.Equal(400, ex.StatusCode);
            }
            finally { uc.ParentForm.Close(); }
        }
    }
}
