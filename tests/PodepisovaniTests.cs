/*
 * Tests signing, downloading, listing, labelling and merging of records through the same controls
 * MainWindow opens. Each test logs in as user 1, collects message-box texts and uses a local
 * certificate that is registered with the server only if absent. The pickers that signing and
 * labelling open are modal. When handles them by registering a timer before the click that opens
 * one, and the timer finds the window and answers it from inside its loop. One signed copy of
 * record 108 is made lazily and shared by the tests that inspect signatures. Dispose closes the
 * container windows each test left open.
 */
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IXNEDEX.Podepisovac.GUI.Models.Signatures;
using IXNEDEX.Podepisovac.GUI.UIServices;
using IXNEDEX.Podepisovac.GUI.UserControls;
using IXNEDEX.Podepisovac.GUI.Windows;
using IXNEDEX.Selnotor.API.Models.Certifikaty;
using IXNEDEX.Selnotor.API.Models.Certifikaty.In;
using IXNEDEX.Selnotor.GUI.Certifikaty;
using IXNEDEX.Selnotor.GUI.Zaznamy.Stitky;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Utilities.Encoders;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Selnotor.Certificates.UI;
using Selnotor.Certificates.UI.Models;
using Selnotor.RestApi.Client.Exceptions;
using WinForms.FileHelpers.FilePickers.Models;
using WinForms.Utils;
using Xunit;
using static IXNEDEX.Podepisovac.Tests.ProgramFixture;

namespace IXNEDEX.Podepisovac.Tests
{
    // Signing records with the local certificate of novak (tests/make-cert.sh) and the stub TSA,
    // through the screens as MainWindow opens them; the modal pickers are answered from a timer.
    public class PodepisovaniTests : IDisposable
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Static and lazy: xUnit builds a new instance for every test, and ??= lets only the first
        /// constructor create it. Record 108 is then signed at most once, on the first access to
        /// Value.
        /// </summary>
        static Lazy<byte[]> signedPdf;
        readonly List<string> boxes;
        readonly Certifikat cert;

        public PodepisovaniTests()
        {
            PumpUntil(() => true);
            LogInAs("novak", "heslo1");
            boxes = AnswerMessageBoxes(DialogResult.OK);
            cert = RegisteredLocalCertificate();
            // Run pumps messages until the signing task completes, so continuations posted to the
            // UI context can run during the wait.
            signedPdf ??= new(() => Run(Get<IxnedexPdfSigner>().TrySignWithVisualSignature(Client.GetZaznamPdfAsync(108).Result, cert, null, boxes.Add)).Data);
        }

        public void Dispose()
        {
            // ToList copies the collection first, because closing a form removes it from
            // Application.OpenForms during the loop.
            foreach (var window in Application.OpenForms.OfType<BasicContainerWindow>().ToList())
                window.Close();
        }

        [Fact]
        public void RecordIsDownloadedByIdSignedWithTimestampAndUploaded()
        {
            var uc = Show(new IxnedexPodepisovaniZaznamuUC());
            uc.SetDocumentIDInputText(101);
            Field<SimpleButton>(uc, "downloadPdfButton").PerformClick();
            PumpUntil(() => uc.Pdf != null);
            ChooseCertificate();
            Field<DropDownButton>(uc, "signAndSubmitDropDownButton").PerformClick();
            // Signing with a timestamp and uploading can take long, hence the 60-second limit; the
            // message box text is the sign of completion.
            PumpUntil(() => boxes.Contains("Podepsané PDF záznamu ID 101 bylo odesláno do systému."), 60000);

            // The signed list for diary 11 over the last year must now hold record 101.
            Assert.Contains(Client.GetAllPodepsaneZaznamyAsync(11, DateTime.Now.AddYears(-1), DateTime.Now).Result, z => z.ID == 101);
            var signature = Get<global::Selnotor.Pdf.Signatures.API.Services.IPdfSignatureService>().GetSignatures(Client.GetSignedZaznamPdfAsync(101).Result).Single();
            // The signature's reason carries the hash of the certificate used, compared without
            // regard to case.
            Assert.Equal("Hash certifikátu: " + cert.Sha1Hash, signature.Reason, ignoreCase: true);
        }

        [Fact]
        public void UnknownRecordIdEndsWithTheServersErrorAndAnEmptyForm()
        {
            var uc = Show(new IxnedexPodepisovaniZaznamuUC());
            uc.SetDocumentIDInputText(99999);
            // The download is started directly to get its task, whose exception wraps the
            // ApiException thrown for the unknown ID.
            var download = uc.TryDownloadPdf();
            PumpUntil(() => download.IsCompleted);

            var error = Assert.IsAssignableFrom<ApiException>(download.Exception.InnerException);
            Assert.Equal("Záznam ID 99999 neexistuje.", ProblemDetailsHelperEx.ProblemDetailsParserEx.ParseProblemDetails(error).Detail);
            Assert.Null(uc.Pdf);
            // After the failure the form has no PDF and the download button is enabled again.
            Assert.True(uc.DownloadButtonEnabled);
        }

        [Fact]
        public void TwoSelectedRecordsAreSignedInBatch()
        {
            // A null diary leaves the diary unselected; the list is then loaded for the whole
            // construction through its button.
            var uc = Records(new ZaznamyUC { OnlyToBeSignedRecords = true }, null);
            Click(uc, "loadAllStavebniObjektyZaznamyButton_ItemClick");
            PumpUntil(() => uc.Items?.Any(z => z.ID == 106) == true);
            SelectRows(uc, 102, 106);
            ChooseCertificate();
            Click(uc, "signAllSelectedRecordsButton_ItemClick");
            PumpUntil(() => boxes.Contains("Všech 2 podepsaných PDF záznamů odesláno do systému."), 60000);

            // Signed records leave a list limited to records still to be signed.
            Assert.DoesNotContain(uc.Items, z => z.ID == 102 || z.ID == 106);
            Assert.Contains(Client.GetAllPodepsaneZaznamyAsync(11, DateTime.Now.AddYears(-1), DateTime.Now).Result, z => z.ID == 102);
            Assert.Contains(Client.GetAllPodepsaneZaznamyAsync(12, DateTime.Now.AddYears(-1), DateTime.Now).Result, z => z.ID == 106);
        }

        [Fact]
        public void TwoSignedRecordsAreSavedAsOnePdfWithTheirFilesAttached()
        {
            var uc = Records(new ZaznamyUC { IncludeSignedRecords = true }, 11);
            // With only signed records included, record 101 is absent. After unsigned ones are
            // included and the list reloaded, both 101 and 103 appear.
            Assert.DoesNotContain(uc.Items, z => z.ID == 101);
            uc.IncludeUnsignedRecords = true;
            Click(uc, "reloadBarButtonItem_ItemClick");
            PumpUntil(() => uc.Items.Any(z => z.ID == 101) && uc.Items.Any(z => z.ID == 103));
            SelectRows(uc, 103, 105);
            var path = Path.Combine(Path.GetTempPath(), "podepisovani-zaznamy.pdf");
            File.Delete(path);
            string offered = null;
            // Answers the save dialog: it takes the file-name combo whose text starts with the
            // offered name, records that name, replaces it with the test path and clicks Save.
            When(f =>
            {
                var name = All(f).OfType<ComboBox>().FirstOrDefault(c => c.Text.StartsWith("IXNEDEX"));
                if (name == null) return false;
                (offered, name.Text) = (name.Text, path);
                All(f).OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                return true;
            });
            // FakeOpener prepends to PATH, so the original value is kept and restored in the
            // finally.
            var systemPath = Environment.GetEnvironmentVariable("PATH");
            var opened = FakeOpener();
            try
            {
                Click(uc, "openSignedPdfButton_ItemClick");
                // The fake opener writes its argument to a file; the assertion below shows it was
                // given the folder of the saved PDF.
                PumpUntil(() => File.Exists(opened), 30000);
            }
            finally { Environment.SetEnvironmentVariable("PATH", systemPath); }

            Assert.StartsWith("IXNEDEX - 2 záznamy z období", offered);
            Assert.Equal(Path.GetDirectoryName(path), File.ReadAllText(opened).Trim());
            // One page per record, and the two record PDFs are embedded files. Their names are the
            // PdfString entries of the /Names array in the catalog's /EmbeddedFiles tree, sorted
            // before comparing.
            using var merged = PdfReader.Open(path, PdfDocumentOpenMode.Import);
            Assert.Equal(2, merged.PageCount);
            var names = merged.Internals.Catalog.Elements.GetDictionary("/Names").Elements.GetDictionary("/EmbeddedFiles").Elements.GetArray("/Names");
            Assert.Equal(new[] { "D35 Opatovice - Časy SO 101 Hlavní trasa záznam 103.pdf", "D35 Opatovice - Časy SO 101 Hlavní trasa záznam 105.pdf" },
                names.Elements.OfType<PdfString>().Select(s => s.Value).OrderBy(s => s));
        }

        [Fact]
        public void LabelIsAddedToAndRemovedFromSelectedRecords()
        {
            var uc = Records(new ZaznamyUC { IncludeSignedRecords = true }, 11);
            bool Labelled() => uc.Items.Single(z => z.ID == 105).Stitky.Any(s => s.ID == 1);
            SelectRows(uc, 105);
            PickLabel(1);
            Click(uc, "addZaznamyStitekButton_ItemClick");
            PumpUntil(Labelled);
            Assert.Contains(Field<GridView>(uc, "gridView").Columns, c => c.Caption == "Štítek Ke kontrole");
            Assert.Contains(105, Client.GetAllStitkyAsync(1).Result.Single(s => s.ID == 1).ZaznamIDs);

            SelectRows(uc, 105);
            PickLabel(1);
            Click(uc, "removeZaznamStitekButton_ItemClick");
            PumpUntil(() => !Labelled());
            Assert.DoesNotContain(105, Client.GetAllStitkyAsync(1).Result.Single(s => s.ID == 1).ZaznamIDs);
        }

        [Fact]
        public void SignaturesWindowShowsSignerAndTime()
        {
            var row = Signatures(signedPdf.Value).Single();

            Assert.Equal("Ing. Jan Novák", row.SignerName);
            // The signing time must fall within the last ten minutes, with one minute of tolerance
            // for clock skew.
            Assert.InRange(row.SigningTime.Value, DateTimeOffset.Now.AddMinutes(-10), DateTimeOffset.Now.AddMinutes(1));
        }

        // The signed record signed twice more in the window: every signature's byte range still verifies (BouncyCastle over the file).
        [Fact]
        public void SignaturesAddedInTheWindowKeepTheEarlierOnesValid()
        {
            // The window starts from the shared signed record, which already holds one signature.
            using var window = new DocumentSignaturesOverviewWindow { File = new FileModel { Name = "zaznam.pdf", Path = "/tmp/zaznam.pdf", Data = signedPdf.Value } };
            X509Certificate2 local = null;
            for (int i = 1; i <= 2; i++)
            {
                // Registered before the click because the click opens the certificate picker as a
                // modal window; When's timer selects the registered certificate there and keeps
                // its X509 object for verification.
                When(f =>
                {
                    var rows = f is LocalCertificatesOverviewWindow ? Field<GridControl>(f, "grid").DataSource as IList<CertificateGridModel> : null;
                    var row = rows?.ToList().FindIndex(r => r.Sha1Hash == cert.Sha1Hash) ?? -1;
                    if (row < 0) return false;
                    local = rows[row].Original;
                    Field<GridView>(f, "gridView").SelectRow(row);
                    Click(f, "chooseCertificateButton_Click");
                    return true;
                });
                Click(window, "addSignatureButton_ItemClick");
                // The count of success boxes is cumulative, so the i-th pass waits for the i-th
                // message.
                PumpUntil(() => boxes.Count(b => b == "Podpis byl přidán.") == i, 30000);
            }

            // One original signature plus the two added ones.
            Assert.Equal(3, ((IEnumerable<DocumentSignatureGridModel>)Field<GridControl>(window, "grid").DataSource).Count());
            var pdf = window.File.Data;
            // ASCII decoding yields one character per byte, so offsets in the text match offsets
            // in the byte array.
            var text = System.Text.Encoding.ASCII.GetString(pdf);
            // Each /ByteRange [a b c d] names the signed bytes a to a+b and c to c+d; the gap
            // between them holds the hex-encoded signature.
            var ranges = System.Text.RegularExpressions.Regex.Matches(text, @"/ByteRange\s*\[\s*(\d+) (\d+) (\d+) (\d+)").Cast<System.Text.RegularExpressions.Match>()
                .Select(m => Enumerable.Range(1, 4).Select(g => int.Parse(m.Groups[g].Value)).ToArray()).ToList();
            Assert.Equal(3, ranges.Count);
            var signer = new Org.BouncyCastle.X509.X509CertificateParser().ReadCertificate(local.RawData);
            foreach (var r in ranges)
            {
                var signed = pdf.Skip(r[0]).Take(r[1]).Concat(pdf.Skip(r[2]).Take(r[3])).ToArray();
                // The gap runs from the '<' at offset b to the '>' at offset c-1. For b = 1000 and
                // c = 1010 the substring is characters 1001 to 1008, eight hex digits.
                // Asn1InputStream reads a single object, so anything after it is ignored.
                var contents = new Asn1InputStream(Hex.Decode(text.Substring(r[1] + 1, r[2] - r[1] - 2))).ReadObject(); // without the zero padding
                // The signature is detached, so the signed bytes are supplied as the content to
                // verify against.
                var cms = new CmsSignedData(new CmsProcessableByteArray(signed), Org.BouncyCastle.Asn1.Cms.ContentInfo.GetInstance(contents));
                // Each signature has a single signer and must verify with the local certificate,
                // because all three were made with it.
                Assert.True(cms.GetSignerInfos().GetSigners().Cast<SignerInformation>().Single().Verify(signer));
            }
        }

        static List<DocumentSignatureGridModel> Signatures(byte[] pdf)
        {
            using var window = new DocumentSignaturesOverviewWindow { File = new FileModel { Name = "zaznam.pdf", Path = "/tmp/zaznam.pdf", Data = pdf } };
            return ((IEnumerable<DocumentSignatureGridModel>)Field<GridControl>(window, "grid").DataSource).ToList();
        }

        // The certificate made by tests/make-cert.sh, registered for novak as a ČKAIT stamp with the seeded timestamp source.
        static Certifikat RegisteredLocalCertificate()
        {
            // The certificate is the first one in the user's personal store that has a private
            // key, the expected subject and a chain that verifies.
            using var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            var local = store.Certificates.Cast<X509Certificate2>().First(c => c.HasPrivateKey && c.Subject.Contains("Jan Novák") && c.Verify());
            // Looked up by thumbprint, which is stored as the SHA-1 hash. It is inserted only when
            // missing, so repeated runs do not duplicate it, and it is read back afterwards to get
            // the server's record with its ID.
            Certifikat Registered() => Client.GetAllCertifikatyAsync().Result.SingleOrDefault(c => c.Sha1Hash == local.Thumbprint);
            if (Registered() == null)
                Client.InsertCertifikatAsync(new CertifikatInsertDTO
                {
                    UserID = 1, TypID = 2, Sha1Hash = local.Thumbprint, ZacatekPlatnosti = local.NotBefore, KonecPlatnosti = local.NotAfter, Vystavitel = local.Issuer,
                    VystavenoPro = local.Subject, ObrazekPodpisu = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg=="),
                    OpravneniID = 1, ZdrojKvalifikovanychCasovychRazitekID = 1,
                }).Wait();
            return Registered();
        }

        static T Run<T>(Task<T> task)
        {
            PumpUntil(() => task.IsCompleted, 30000);
            return task.Result;
        }

        static T Show<T>(T uc) where T : Control
        {
            // Opens the control in a container window titled with its type name and waits until
            // its handle has been created.
            BasicContainerWindow.Show(uc, uc.GetType().Name);
            PumpUntil(() => uc.Created);
            return uc;
        }

        // A records list on construction 1 (and the given diary).
        static ZaznamyUC Records(ZaznamyUC uc, int? diary)
        {
            // Construction and diary lists load asynchronously, so each selection waits for the
            // list it depends on.
            Show(uc);
            PumpUntil(() => uc.Stavby?.Count > 0);
            uc.SelectedStavba = uc.Stavby.Single(s => s.ID == 1);
            PumpUntil(() => uc.StavebniObjekty?.Count > 0);
            if (diary != null)
            {
                uc.SelectedStavebniObjekt = uc.StavebniObjekty.Single(so => so.ID == diary);
                PumpUntil(() => uc.Items?.Count > 0);
            }
            return uc;
        }

        static void SelectRows(ZaznamyUC uc, params int[] ids)
        {
            var view = Field<GridView>(uc, "gridView");
            view.ClearSelection();
            // Rows are found by their ID value, so the selection does not depend on sort order.
            foreach (var id in ids) view.SelectRow(view.LocateByValue("ID", id));
        }

        // Picks the local certificate in the picker the signing opens ("Vyberte certifikát").
        void ChooseCertificate() => When(f =>
        {
            // Accepts only a container holding CertifikatyUC whose items already include the
            // registered certificate. Returning false for every other window keeps When waiting.
            if (!((f as BasicContainerWindow)?.Content is CertifikatyUC uc) || !(uc.Items?.FindIndex(i => i.Original.ID == cert.ID) is int row and >= 0)) return false;
            var view = Field<GridView>(uc, "gridView");
            view.ClearSelection();
            view.SelectRow(row);
            Field<SimpleButton>(uc, "chooseCertificateButton").PerformClick();
            return true;
        });

        static void PickLabel(int id) => When(f =>
        {
            // Same pattern for the label picker: it waits until the label with the given ID is
            // listed, then selects it and confirms.
            if (!(f is BasicContainerWindow { Content: StitkyUC uc }) || !(uc.Items?.Any(s => s.ID == id) == true)) return false;
            var view = Field<GridView>(uc, "gridView");
            view.ClearSelection();
            view.SelectRow(uc.Items.FindIndex(s => s.ID == id));
            Field<SimpleButton>(uc, "confirmButton").PerformClick();
            return true;
        });

        // Acts once on the first open window the act accepts, also while a modal window runs; after 20 s the
        // modal window is closed unanswered (the test then fails instead of waiting for ever).
        static void When(Func<Form, bool> act)
        {
            var until = DateTime.Now.AddSeconds(20);
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The timer is stopped while act runs: a click inside act can start a modal loop
                // that pumps messages, and a ticking timer would call act again there.
                timer.Stop();
                var forms = Application.OpenForms.Cast<Form>().ToList();
                // Any stops at the first form the act accepts. The timer is then disposed, so each
                // When acts once.
                if (forms.Any(act)) timer.Dispose();
                else if (DateTime.Now > until) forms.LastOrDefault(f => f.Modal)?.Close();
                else timer.Start();
            };
            timer.Start();
        }

        // An xdg-open on PATH that writes what it was asked to open into the returned file.
        static string FakeOpener()
        {
            // Writes a shell script named xdg-open that records its first argument, makes it
            // executable and puts its folder first on PATH.
            var bin = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "podepisovani-bin")).FullName;
            var log = Path.Combine(bin, "opened.txt");
            File.Delete(log);
            File.WriteAllText(Path.Combine(bin, "xdg-open"), $"#!/bin/sh\necho \"$1\" > {log}\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
            return log;
        }

        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => All(x).Prepend(x));

        /// <summary>
        /// Invokes a private event handler by name with null sender and arguments, so only handlers
        /// that ignore both can be driven this way.
        /// </summary>
        static void Click(object o, string handler) => o.GetType().GetMethod(handler, Private).Invoke(o, new object[] { null, null });
    }
}
