/*
 * Runs the certificate, timestamp source and permission screens of the program and checks the
 * results both in the grids and through Client, using a local certificate made by a script and the
 * outside register services. Windows that open during a click are handled by WhenOpened, which
 * must be set up before the click. Server calls go through Wait, which pumps the message loop
 * until the task finishes. Each test gets a new instance that logs in and answers message boxes
 * with OK; tests that must confirm a deletion replace that answerer with one that answers Yes.
 */
using System.Diagnostics;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using AutorizaceAZIInfo.API;
using AutorizaceCKAITInfo.GUI;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IXNEDEX.Selnotor.API.Models.Certifikaty.In;
using IXNEDEX.Selnotor.GUI.Certifikaty;
using IXNEDEX.Selnotor.GUI.Certifikaty.Models;
using IXNEDEX.Selnotor.GUI.Certifikaty.ZdrojeCasovychRazitek;
using IXNEDEX.Selnotor.GUI.OpravneniOsob.OpravneniOsob;
using IXNEDEX.Selnotor.GUI.OpravneniOsob.OpravneniOsob.Models;
using IXNEDEX.Selnotor.GUI.Podpisy;
using OpravneniBriteNia.API;
using Selnotor.Certificates.UI;
using Selnotor.Certificates.UI.Models;
using Selnotor.RestApi.Client.Exceptions;
using WinForms.Utils;
using Xunit;
using static IXNEDEX.Podepisovac.Tests.ProgramFixture;

namespace IXNEDEX.Podepisovac.Tests
{
    // Certificates, timestamp sources, permissions and the outside registers, through the screens as
    // MainWindow opens them.
    public class CertifikatyTests : IDisposable
    {
        /// <summary>
        /// The first signature image that AddLocalCertificate gives a new certificate.
        /// </summary>
        static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAAC0lEQVR4nGNgAAIAAAUAAXpeqz8AAAAASUVORK5CYII=");
        /// <summary>
        /// Not readonly, because tests that confirm deletions put a Yes-answering list in its
        /// place.
        /// </summary>
        List<string> boxes;

        public CertifikatyTests()
        {
            PumpUntil(() => true);
            LogInAs("novak", "heslo1");
            boxes = AnswerMessageBoxes(DialogResult.OK);
        }

        public void Dispose()
        {
            // The CKAIT check window is shown on its own rather than in a container, so it is
            // closed here as well; ToList copies OpenForms, which closing changes.
            foreach (var window in Application.OpenForms.OfType<Form>().Where(f => f is BasicContainerWindow || f is KontrolaAutorizaceCkaitWindow).ToList())
                window.Close();
        }

        [Fact]
        public void LocalCertificateIsAddedOnceGetsAnImageAndIsDeleted()
        {
            // Made before the try, so the finally always has the certificate to remove from the
            // store.
            var cert = LocalCertificate();
            try
            {
                var uc = Show(new CertifikatyUC { Mode = UserControlMode.AddingNewAndModifyingOwn });
                PumpUntil(() => Field<BarButtonItem>(uc, "reloadButton").Enabled && uc.Items != null);
                AddLocalCertificate(uc, cert.Thumbprint, true);
                PumpUntil(() => boxes.Any(b => b.Contains("byl vložen a byl navázán")), 60000);
                // Thumbprints and stored hashes can differ in letter case, so the match ignores
                // case. The stored certificate must have timestamp source 1, which
                // AddLocalCertificate picks, and the permission number found for its owner.
                var stored = Wait(Client.GetAllCertifikatyAsync()).Single(c => c.Sha1Hash.Equals(cert.Thumbprint, StringComparison.OrdinalIgnoreCase));
                Assert.Equal(1, stored.ZdrojKvalifikovanychCasovychRazitek.ID);
                Assert.Equal("0012345", stored.Opravneni.Cislo);

                // Adding the same hash again ends in the message below without the image or source
                // windows, so isNew is false.
                AddLocalCertificate(uc, cert.Thumbprint, false);
                PumpUntil(() => boxes.Contains("Tento certifikát už je v evidenci."));

                var image = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg==");
                Select(uc, stored.ID);
                // Set up before editSignatureImageButton opens the image editor; the server must
                // then return exactly these bytes.
                WhenOpened<CertifikatZmenaObrazkuPodpisuUC>(u =>
                {
                    u.Image = image;
                    Click(u, "saveButton");
                    return true;
                });
                Click(uc, "editSignatureImageButton");
                PumpUntil(() => boxes.Any(b => b.StartsWith("Obrázek podpisu nastaven")), 60000);
                Assert.Equal(image, Wait(Client.GetCertifikatObrazekPodpisuAsync(stored.ID)));

                // Deletion asks for confirmation, so a Yes answerer replaces the OK one; reloading
                // must be enabled again before the row is selected.
                boxes = AnswerMessageBoxes(DialogResult.Yes);
                PumpUntil(() => Field<BarButtonItem>(uc, "reloadButton").Enabled);
                Select(uc, stored.ID);
                Click(uc, "deleteButton");
                PumpUntil(() => uc.Items.All(i => i.ID != stored.ID));
                Assert.DoesNotContain(Wait(Client.GetAllCertifikatyAsync()), c => c.ID == stored.ID);
            }
            finally
            {
                // Removes the certificate that the script put in the user's My store, whether or
                // not the test got through.
                using var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                store.Open(OpenFlags.ReadWrite);
                store.Remove(cert);
            }
        }

        [Fact]
        public void CertificateUsedForSignedRecordsIsNotDeleted()
        {
            boxes = AnswerMessageBoxes(DialogResult.Yes);
            var uc = Show(new CertifikatyUC { Mode = UserControlMode.AddingNewAndModifyingOwn });
            // Takes the certificate from the first signing record the server lists, so it is one
            // that has signed a record and must not be deletable.
            var signing = Wait(Client.GetZaznamyPodepsaniZaznamuAsync(1, null, null, null, false)).First().Certifikat.ID;
            Select(uc, signing);
            Click(uc, "deleteButton");
            PumpUntil(() => boxes.Any(b => b.StartsWith("Certifikát nelze odstranit")));
            Assert.Contains(Wait(Client.GetAllCertifikatyAsync()), c => c.ID == signing);
        }

        [Fact]
        public void TimestampSourceIsAddedEditedAndDeleted()
        {
            boxes = AnswerMessageBoxes(DialogResult.Yes);
            var uc = Show(new ZdrojKvalifikovanychCasovychRazitekUC());
            PumpUntil(() => uc.Items?.Count > 0);
            Click(uc, "addButton");
            var editor = Opened<ZdrojKvalifikovanychCasovychRazitekInsertUpdateUC>();
            Field<TextEdit>(editor, "urlTextEdit").Text = "http://127.0.0.1:1/tsa-j26";
            Field<TextEdit>(editor, "loginTextEdit").Text = "j26";
            // This first save has no password, so the program refuses it with the message below
            // and the editor stays open for the second save.
            Click(editor, "saveButton");
            PumpUntil(() => boxes.Contains("Vyplňte adresu pro čerpání časových razítek, přihlašovací jméno a heslo."));
            Field<TextEdit>(editor, "passwordTextEdit").Text = "heslo";
            Click(editor, "saveButton");
            PumpUntil(() => uc.Items.Any(i => i.URL == "http://127.0.0.1:1/tsa-j26"));
            // Original is the source behind the grid row; its ID is what the later delete checks
            // against.
            var zdroj = uc.Items.Single(i => i.URL == "http://127.0.0.1:1/tsa-j26").Original;

            Select(uc, zdroj.ID);
            Click(uc, "editButton");
            editor = Opened<ZdrojKvalifikovanychCasovychRazitekInsertUpdateUC>();
            Field<TextEdit>(editor, "loginTextEdit").Text = "j26b";
            Click(editor, "saveButton");
            PumpUntil(() => uc.Items.Any(i => i.Login == "j26b"));

            Select(uc, zdroj.ID);
            Click(uc, "deleteButton");
            PumpUntil(() => uc.Items.All(i => i.Original.ID != zdroj.ID));
            Assert.DoesNotContain(Wait(Client.GetAllZdrojeKvalifikovanychCasovychRazitekAsync()), z => z.ID == zdroj.ID);
        }

        [Fact]
        public void SourceOfACertificateIsNotDeletedAndOnlyTheOwnerEditsIt()
        {
            // Source 1 is used by certificates, so the server refuses to delete it and says so in
            // the message.
            var e = Assert.ThrowsAny<ApiException>(() => Wait(Client.DeleteZdrojKvalifikovanychCasovychRazitekAsync(1)));
            Assert.Contains("používají certifikáty", e.Message);
            // The second login owns no source: it lists none and may not change source 1.
            LogInAs("svoboda", "heslo2");
            Assert.Empty(Wait(Client.GetAllZdrojeKvalifikovanychCasovychRazitekAsync()));
            Assert.ThrowsAny<ApiException>(() => Wait(Client.UpdateZdrojKvalifikovanychCasovychRazitekAsync(1, new ZdrojKvalifikovanychCasovychRazitekUpdateDTO { ZdrojCasovychRazitekUrl = "http://x/", Login = "x", Password = "x" })));
        }

        [Fact]
        public void CertificatesOfAllUsersAreListed()
        {
            var uc = Show(new CertifikatyUzivateluUC());
            // Waits for rows of at least two different users, so the list is known to cover more
            // than the logged-in user.
            PumpUntil(() => uc.Items?.Select(i => i.User.ID).Distinct().Count() >= 2);
            Assert.Contains(uc.Items, i => i.UserName == "Petr Svoboda");
        }

        [Fact]
        public void OnlyUnauthorisedSignaturesAreListedFirst()
        {
            var uc = Show(new ZaznamyPodepsaniZaznamuUC());
            PumpUntil(() => uc.Items?.Count > 0);
            // The list opens filtered to signatures outside the signer's CKAIT field of
            // authorisation, and record 110 is one of them.
            Assert.Contains(uc.Items, i => i.ZaznamID == 110);
            Assert.All(uc.Items, i => Assert.True(i.PoruseniOboruAutorizaceCkait));
            // With the filter off the reload brings more rows, ordered by descending ID.
            uc.ZobrazitPouzeNeopravnene = false;
            Click(uc, "reloadButton");
            PumpUntil(() => uc.Items.Count > 1);
            Assert.Equal(uc.Items.Select(i => i.ID).OrderByDescending(id => id), uc.Items.Select(i => i.ID));
        }

        [Fact]
        public void PermissionIsCheckedInTheRegisterListedAndDeleted()
        {
            boxes = AnswerMessageBoxes(DialogResult.Yes);
            var uc = Show(new OpravneniUC { Mode = UserControlMode.AddingNewAndModifyingOwn });
            PumpUntil(() => uc.Items?.Count > 0);
            // In this mode only the logged-in user's own permissions (user 1) are listed.
            Assert.All(uc.Items, i => Assert.Equal(1, i.User.ID));
            Click(uc, "addButton");
            var insert = Opened<OpravneniInsertUC>();
            // Type 12 with this number is checked in the register on save, and the validity end
            // shown comes from the register's answer, matching the KOO value asserted in the
            // register test.
            Fill(insert, 12, "Nov/123/KOO/2023");
            Click(insert, "saveButton");
            PumpUntil(() => uc.Items.Any(i => i.Cislo == "Nov/123/KOO/2023"));
            var added = uc.Items.Single(i => i.Cislo == "Nov/123/KOO/2023");
            Assert.Equal(new DateTime(2028, 6, 30), added.PlatnostDo);

            Select(uc, added.ID);
            Click(uc, "deleteButton");
            PumpUntil(() => uc.Items.All(i => i.ID != added.ID));
            Assert.DoesNotContain(Wait(Client.GetAllOpravneniAsync()), o => o.ID == added.ID);
        }

        [Theory]
        [InlineData(17, "Xyz/1/PREV/2024", "nebylo v seznamu osvědčení (PREV) nalezeno")]
        [InlineData(1, "0004321", "má ukončenou platnost")]
        [InlineData(2, "1234/2015", "patří osobě Petr Svoboda")]
        public void PermissionNotMatchingTheRegisterIsRefused(int typ, string cislo, string message)
        {
            // Each case must be refused with its own message: a number the register does not know,
            // an expired permission, and one that belongs to another person. The count on the
            // server must stay the same.
            var count = Wait(Client.GetAllOpravneniAsync()).Count;
            var insert = Show(new OpravneniInsertUC());
            Fill(insert, typ, cislo);
            Click(insert, "saveButton");
            PumpUntil(() => boxes.Any(b => b.Contains(message)));
            Assert.Equal(count, Wait(Client.GetAllOpravneniAsync()).Count);
        }

        [Fact]
        public void PermissionsOfAllPersonsAreListed()
        {
            var uc = Show(new OpravneniUC { Mode = UserControlMode.FullAcccess });
            PumpUntil(() => uc.Items?.Any(i => i.User.ID == 2) == true);
            // Full access lists every person's permissions, yet the add button stays hidden.
            Assert.False(Field<BarButtonItem>(uc, "addButton").IsVisible());
        }

        [Fact]
        public void CkaitNumberIsFoundOrNot()
        {
            // This window is created and shown directly, which is why Dispose closes it by its
            // type.
            var window = new KontrolaAutorizaceCkaitWindow();
            window.Show();
            var vysledek = Field<MemoEdit>(window, "vysledekMemoEdit");
            Field<TextEdit>(window, "cisloTextEdit").Text = "0012345";
            Click(window, "overitButton");
            // The result box starts with Jméno only once a person has been found for the number.
            PumpUntil(() => vysledek.Text.StartsWith("Jméno"));
            Assert.Equal("Jméno: Ing. Jan Novák\r\nČíslo autorizace: 0012345\r\nTyp člena komory: autorizovaná osoba\r\nObory autorizace:\r\nID00 - dopravní stavby\r\nIM00 - mosty a inženýrské konstrukce", vysledek.Text);
            Field<TextEdit>(window, "cisloTextEdit").Text = "0099999";
            Click(window, "overitButton");
            // An unknown number gives one line saying that the number was not found.
            PumpUntil(() => vysledek.Text == "Autorizace ČKAIT číslo 0099999 nebyla nalezena.");
        }

        [Fact]
        public void RegistersFindTheSeededPeopleAndNotUnknownNumbers()
        {
            // Get returns the register services the program uses; each finds the seeded people by
            // number or by name and returns null for unknown ones, such as AZI number 999.
            var azi = Get<IAutorizaceAZIService>();
            Assert.Equal(new[] { "a", "b", "c" }, Wait(azi.Get(1234)).OboryOpravneni);
            Assert.Equal(new[] { "a", "b" }, Wait(azi.Get(2077)).OboryOpravneni);
            Assert.Null(Wait(azi.Get(999)));
            Assert.Equal(new DateTime(2028, 6, 30), Wait(Get<IOpravneniKOOService>().Get("Jan", "Novák")).KonecPlatnosti);
            Assert.Null(Wait(Get<IOpravneniKOOService>().Get("Abc/1/KOO/2020")));
            Assert.Equal("Novák", Wait(Get<IOpravneniPREVService>().Get("Nov/45/PREV/2024")).Prijmeni);
            Assert.Null(Wait(Get<IOpravneniPREVService>().Get("Petr", "Svoboda")));
        }

        // Adds the test certificate to Mono's CurrentUser/My store with tests/make-cert.sh (a key of its own, so its hash is new).
        static X509Certificate2 LocalCertificate()
        {
            // Walks up from the working directory until the script is in the folder or in its
            // tests subfolder; at the root Parent is null, and the walk throws.
            var dir = new DirectoryInfo(Environment.CurrentDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "make-cert.sh")) && !File.Exists(Path.Combine(dir.FullName, "tests", "make-cert.sh")))
                dir = dir.Parent ?? throw new FileNotFoundException("tests/make-cert.sh");
            var script = File.Exists(Path.Combine(dir.FullName, "make-cert.sh")) ? Path.Combine(dir.FullName, "make-cert.sh") : Path.Combine(dir.FullName, "tests", "make-cert.sh");
            var start = new ProcessStartInfo("bash", script) { UseShellExecute = false, RedirectStandardOutput = true };
            // IXNEDEX_CERT_DIR tells the script to use a folder under the temp path.
            start.EnvironmentVariables["IXNEDEX_CERT_DIR"] = Path.Combine(Path.GetTempPath(), "ixnedex-cert-j25");
            using var process = Process.Start(start);
            // The script prints the new thumbprint. Output is read to the end before WaitForExit,
            // because waiting first could stall on a full output pipe.
            var hash = process.StandardOutput.ReadToEnd().Trim();
            process.WaitForExit();
            using var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            // If no certificate has that thumbprint, indexing [0] throws.
            return store.Certificates.Find(X509FindType.FindByThumbprint, hash, false)[0];
        }

        // Picks the certificate in the local store window, then (for a new one) a signature image and the seeded timestamp source.
        static void AddLocalCertificate(CertifikatyUC uc, string hash, bool isNew)
        {
            // All handlers are set up before addButton because the windows follow one another;
            // each handler returns false, so it is tried again, until its window has loaded.
            WhenOpened<LocalCertificatesOverviewWindow>(w =>
            {
                var view = Field<GridView>(w, "gridView");
                var rows = Field<GridControl>(w, "grid").DataSource as IEnumerable<CertificateGridModel>;
                // The position in the data source serves as the row to select; it is -1 while the
                // list is empty or lacks the hash.
                var index = rows?.ToList().FindIndex(r => string.Equals(r.Sha1Hash, hash, StringComparison.OrdinalIgnoreCase)) ?? -1;
                if (index < 0) return false;
                view.ClearSelection();
                view.SelectRow(index);
                Click(w, "chooseCertificateButton");
                return true;
            });
            if (isNew)
            {
                WhenOpened<CertifikatInicialniVyberObrazkuPodpisuUC>(u =>
                {
                    Field<PictureEdit>(u, "pictureEdit").EditValue = Png;
                    Click(u, "confirmButton");
                    return true;
                });
                WhenOpened<ZdrojKvalifikovanychCasovychRazitekUC>(u =>
                {
                    if (!(u.Items?.Count > 0)) return false;
                    // Timestamp source 1 is chosen, and the first test then checks it on the
                    // stored certificate.
                    Select(u, 1);
                    Click(u, "chooseButton");
                    return true;
                });
            }
            // The click comes last; the timers do the rest inside the windows' own loops.
            Click(uc, "addButton");
        }

        static void Fill(OpravneniInsertUC uc, int typ, string cislo)
        {
            var typy = Field<LookUpEdit>(uc, "typLookUpEdit");
            // The types arrive after the control shows, so they are waited for first; EditValue
            // takes the list item itself, not an ID.
            PumpUntil(() => typy.GetLookUpEditItems<TypOpravneniComboBoxModel>().Count > 0);
            typy.EditValue = typy.GetLookUpEditItems<TypOpravneniComboBoxModel>().Single(t => t.Original.ID == typ);
            Field<TextEdit>(uc, "cisloTextEdit").Text = cislo;
            var obory = Field<LookUpEdit>(uc, "oboryLookUpEdit");
            // Only the first field of permission offered is selected.
            obory.SetSelectedItems(obory.GetLookUpEditItems<OborOpravneniComboBoxModel>().Take(1).ToList());
        }

        // Acts on a window (or the content of one) once it is open, also while a modal window runs; act says when it is done.
        static void WhenOpened<T>(Func<T, bool> act) where T : Control
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Looks at each open form and, for container windows, at their content too, so T
                // can be a window or a user control; the newest match wins.
                var found = Application.OpenForms.Cast<Form>().SelectMany(f => new[] { f, (f as BasicContainerWindow)?.Content }).OfType<T>().LastOrDefault();
                // The timer is stopped while act runs, so a nested loop inside act cannot trigger
                // it again; it restarts when act returns false.
                timer.Stop();
                if (found != null && act(found)) timer.Dispose();
                else timer.Start();
            };
            timer.Start();
        }

        // Awaits a task on the test thread while its loop runs (the program's awaits continue on it).
        static void Wait(Task task)
        {
            // Blocking on .Result here would halt the loop that the task's continuations need.
            PumpUntil(() => task.IsCompleted);
            // GetResult rethrows the task's own exception, such as an ApiException, not an
            // AggregateException, which is what Assert.ThrowsAny<ApiException> needs.
            task.GetAwaiter().GetResult();
        }

        static T Wait<T>(Task<T> task)
        {
            Wait((Task)task);
            // Result no longer blocks here, and a failed task has already thrown inside Wait.
            return task.Result;
        }

        // Selects the row of the grid "gridView" whose item has the given ID (or Original.ID).
        static void Select(Control uc, int id)
        {
            var view = Field<GridView>(uc, "gridView");
            // Scans every row handle for the ID and gives -1 while none matches.
            int Row() => Enumerable.Range(0, view.RowCount).Where(h => RowID(view.GetRow(h)) == id).DefaultIfEmpty(-1).First();
            PumpUntil(() => Row() >= 0);
            view.ClearSelection();
            view.SelectRow(Row());
        }

        /// <summary>
        /// A row either has its own ID or wraps its item in Original, and the lookup then recurses
        /// into Original, so a timestamp source row gives Original.ID. A row with neither property
        /// fails on the null that GetProperty returns.
        /// </summary>
        static int RowID(object row) => row.GetType().GetProperty("ID") is { } id ? (int)id.GetValue(row) : RowID(row.GetType().GetProperty("Original").GetValue(row));
    }
}
