/*
 * Fills in a DevExpress report at print time. Its BeforePrint handlers read the row currently
 * printed in the nested detail bands (participant, person, authorization, certificate) and then
 * set text, links, visibility and images on the shared controls. Each authorization row is routed
 * by two flags on its type. If the type has an official stamp with a mandatory imprint on page A,
 * it prints in the stamp table; otherwise it prints in the table without a stamp, since the two
 * checks are exact complements. The stamp table shows either the person's electronic stamp image
 * or a resource outline for a paper imprint. Both authorization tables call the printer passed to
 * the second constructor.
 */
namespace IXNEDEX.Reports
{
	using System;
	using System.ComponentModel;
	using global::Selnotor.Core.Models;
	using DevExpress.DataAccess.ObjectBinding;
	using DevExpress.XtraPrinting.Drawing;
	using DevExpress.XtraReports.UI;
	using IXNEDEX.Selnotor.API.Models.Certifikaty;
	using IXNEDEX.Selnotor.Reports.API.Models.StranaA;
	using IXNEDEX.Selnotor.Utils.API;
	using IXNEDEX.Selnotor.API.Models.OpravneniOsob;

	public partial class StranaAReport : XtraReport
	{
		/// <summary>
		/// Created after InitializeComponent. Read only by ObrysProOtiskRazitkaNaPapir, to load the
		/// paper-stamp outline image.
		/// </summary>
		private readonly ComponentResourceManager resources;
		/// <summary>
		/// Turns an authorization into the scope text shown in both authorization tables. Only the
		/// constructor that takes a printer sets it.
		/// </summary>
		private readonly IOpravneniPrinter opravneniPrinter;

		/// <summary>
		/// Disposed in Dispose only when it is non-null and disposal is explicit.
		/// </summary>
		private IContainer components;
		private DetailBand Detail;
		private TopMarginBand TopMargin;
		private BottomMarginBand BottomMargin;
		private XRLabel invoiceLabel;
		private ObjectDataSource objectDataSource1;
		private XRControlStyle baseControlStyle;
		private XRTable xrTable1;
		private XRTableRow xrTableRow1;
		private XRTableCell xrTableCell1;
		private XRTableCell krajTableCell;
		private XRTableCell xrTableCell5;
		private XRTableCell xrTableCell7;
		private XRTableRow xrTableRow2;
		private XRTableCell xrTableCell3;
		private XRTableCell obecTableCell;
		private XRTableCell xrTableCell6;
		private XRTableCell xrTableCell8;
		private XRLabel xrLabel1;
		private XRLabel xrLabel2;
		private XRLabel xrLabel3;
		/// <summary>
		/// Its text is rebuilt on every print by footerLabel_BeforePrint, so any designer text is
		/// replaced.
		/// </summary>
		private XRLabel footerLabel;
		private XRLabel xrLabel5;
		private XRLabel xrLabel6;
		private XRLabel xrLabel7;
		private XRLabel xrLabel8;
		private DetailReportBand DetailReport;
		private DetailBand UcastnikDetail;
		private XRTable nazevSdruzeniZhotoviteluTable;
		private XRTableRow xrTableRow3;
		private XRTableCell xrTableCell9;
		private XRTableCell xrTableCell10;
		private DetailReportBand DetailReport1;
		private DetailBand OsobaDetail;
		private XRTable osobaDetailTable;
		private XRTableRow xrTableRow9;
		private XRTableCell xrTableCell15;
		private XRTableCell xrTableCell17;
		private XRTableRow xrTableRow10;
		private XRTableCell xrTableCell19;
		private ReportHeaderBand ReportHeader1;
		private DetailReportBand DetailReport2;
		private DetailBand ProjektovaDokumentaceDetail;
		private ReportHeaderBand ReportHeader;
		private DetailReportBand DetailReport3;
		private DetailBand Detail2;
		private XRLabel xrLabel9;
		private ReportHeaderBand ReportHeader2;
		private XRLabel xrLabel10;
		private XRTable xrTable5;
		private XRTableRow xrTableRow6;
		private XRTableCell xrTableCell12;
		private DetailReportBand DetailReport4;
		private DetailBand Detail3;
		private XRLabel xrLabel11;
		private ReportHeaderBand ReportHeader3;
		private XRTable osobaDetailTopPadding;
		private XRTableRow xrTableRow19;
		private XRTableCell xrTableCell40;
		private GroupFooterBand GroupFooter1;
		private GroupFooterBand GroupFooter2;
		private XRTable xrTable3;
		private XRTableRow xrTableRow18;
		private XRTableCell xrTableCell42;
		private XRTableCell xrTableCell46;
		private GroupFooterBand GroupFooter3;
		private XRTable xrTable10;
		private XRTableRow xrTableRow20;
		private XRTableCell xrTableCell50;
		private GroupFooterBand GroupFooter4;
		private XRTable xrTable11;
		private XRTableRow xrTableRow21;
		private XRTableCell xrTableCell51;
		private ReportFooterBand ReportFooter;
		private XRLabel xrLabel13;
		private XRLabel xrLabel12;
		private DetailReportBand DetailReport5;
		private DetailReportBand DetailReport6;
		private DetailBand OpravneniDetail;
		private DetailBand CertifikatDetail;
		private ReportHeaderBand ReportHeader4;
		private XRTable xrTable12;
		private XRTableRow xrTableRow23;
		private XRTableCell xrTableCell56;
		private XRTable xrTable13;
		private XRTableRow xrTableRow22;
		private XRTableCell xrTableCell52;
		private XRTableCell xrTableCell53;
		private XRTableCell xrTableCell54;
		private XRTableCell xrTableCell55;
		private XRTableRow xrTableRow24;
		private XRTableCell xrTableCell57;
		private XRTableCell xrTableCell58;
		private XRTableCell xrTableCell59;
		private XRTableCell xrTableCell60;
		private XRTableCell xrTableCell69;
		private XRTableCell xrTableCell70;
		private XRTable xrTable15;
		private XRTableRow xrTableRow27;
		private XRTableCell xrTableCell71;
		private ReportHeaderBand ReportHeader5;
		private XRPanel opravneniSRazitkemPanel;
		private XRTable opravneniSRazitkemTable;
		private XRTableRow xrTableRow29;
		/// <summary>
		/// One cell instance is shared by every authorization row, so its link is set or cleared
		/// again for each row.
		/// </summary>
		private XRTableCell opravneniTypNazevCell;
		private XRTableCell razitkoHeaderTableCell;
		private XRTableRow xrTableRow30;
		private XRTableCell rozsahOpravneniSRazitkemTableCell;
		private XRTableCell razitkoTypTableCell;
		private XRTableRow xrTableRow31;
		private XRTableCell xrTableCell76;
		private XRTableCell xrTableCell77;
		private XRTableRow xrTableRow32;
		private XRTableCell xrTableCell80;
		private XRTableCell xrTableCell81;
		/// <summary>
		/// Its image is replaced on every stamp-table row, either with the certificate stamp bytes
		/// or with the paper outline.
		/// </summary>
		private XRPictureBox opravneniSRazitkemPictureBox;
		private XRTableCell xrTableCell26;
		private XRTableCell xrTableCell27;
		private XRTableCell xrTableCell25;
		private XRTableCell xrTableCell28;
		private XRTableCell xrTableCell30;
		private XRPanel opravneniBezRazitkaPanel;
		private XRTable opravneniBezRazitkaTable;
		private XRTableRow xrTableRow8;
		private XRTableCell xrTableCell31;
		private XRTableRow xrTableRow11;
		private XRTableCell rozsahOpravneniBezRazitkaTableCell;
		private XRTableRow xrTableRow12;
		private XRTableCell xrTableCell61;
		private XRTableRow xrTableRow13;
		private XRTableCell xrTableCell63;
		private XRTableCell xrTableCell66;
		private XRTableCell xrTableCell24;
		private XRTableRow xrTableRow25;
		private XRTableCell xrTableCell62;
		private XRTableCell xrTableCell64;
		private XRTableCell xrTableCell11;
		private XRTableCell xrTableCell13;
		private XRTableCell xrTableCell38;
		private XRTableCell xrTableCell32;
		private XRTableCell xrTableCell33;
		private XRTableCell xrTableCell34;
		private XRTableCell xrTableCell39;
		private XRTableCell xrTableCell2;
		private XRTableCell xrTableCell4;
		private XRTableCell xrTableCell18;
		private XRTableCell xrTableCell21;
		private XRTableRow xrTableRow7;
		private XRTableCell xrTableCell75;
		private XRTableCell xrTableCell82;
		private XRTableCell xrTableCell84;
		private XRTableCell xrTableCell91;
		private XRTable xrTable6;
		private XRTableRow xrTableRow17;
		private XRTableCell xrTableCell49;
		private XRTableCell xrTableCell86;
		private XRTableRow xrTableRow33;
		private XRTableCell xrTableCell87;
		private XRTableCell xrTableCell88;
		private XRTableCell xrTableCell89;
		private XRTableCell xrTableCell90;
		private XRTableCell xrTableCell93;
		private XRTableCell xrTableCell94;
		private XRTable xrTable4;
		private XRTableRow xrTableRow5;
		private XRTableCell xrTableCell16;
		private XRTableCell xrTableCell22;
		private XRTableRow xrTableRow14;
		private XRTableCell xrTableCell35;
		private XRTableCell xrTableCell36;
		private XRTableCell xrTableCell44;
		private XRTableCell xrTableCell45;
		private XRTableCell xrTableCell47;
		private XRTableCell xrTableCell48;
		private XRTableCell xrTableCell23;
		private XRTable xrTable7;
		private XRTableRow xrTableRow26;
		private XRTableCell xrTableCell65;
		private XRTableCell xrTableCell72;
		private XRTableRow xrTableRow28;
		private XRTableCell xrTableCell73;
		private XRTableCell xrTableCell74;
		private XRTableCell xrTableCell78;
		private XRTableCell xrTableCell79;
		private XRTableCell xrTableCell83;
		private XRTable xrTable9;
		private XRTableRow xrTableRow16;
		private XRTableCell xrTableCell85;
		private XRTableCell xrTableCell92;
		private XRTable xrTable8;
		private XRTableRow xrTableRow15;
		private XRTableCell xrTableCell41;
		private XRTableCell xrTableCell43;
		private XRTableRow xrTableRow34;
		private XRTableCell xrTableCell95;
		private XRTableCell xrTableCell96;
		private XRTableCell xrTableCell97;
		private XRTableCell xrTableCell98;
		private XRTableCell xrTableCell67;
		private XRTableCell xrTableCell68;
		private ObjectDataSource objectDataSource2;
		private XRPanel nazevSdruzeniZhotoviteluPanel;
		/// <summary>
		/// Shows the image that belongs to the certificate row currently printed, looked up in the
		/// enclosing person's model.
		/// </summary>
		private XRPictureBox certificateImagePictureBox;
		private XRPanel xrPanel1;
		private XRTable xrTable14;
		private XRTableRow xrTableRow37;
		private XRTableCell xrTableCell29;
		private XRTableCell xrTableCell14;
		private XRTableRow xrTableRow38;
		private XRTableCell xrTableCell106;
		private XRTableCell xrTableCell37;
		private XRTableCell xrTableCell107;
		private XRTableCell xrTableCell109;
		private XRPictureBox xrPictureBox1;

		/// <summary>
		/// InitializeComponent runs first so that the controls exist. The resource manager is bound
		/// to this type so that its keys match this report's resources.
		/// </summary>
		public StranaAReport()
		{
			this.InitializeComponent();
			this.resources = new ComponentResourceManager(typeof(StranaAReport));
		}

		/// <summary>
		/// Chaining to this() builds the controls and resources before the printer is stored.
		/// </summary>
		public StranaAReport(IOpravneniPrinter opravneniPrinter)
			: this()
		{
			this.opravneniPrinter = opravneniPrinter;
		}

		private void opravneniSRazitkemPanel_BeforePrint(object sender, CancelEventArgs e)
		{
		}

		private void opravneniBezRazitkaPanel_BeforePrint(object sender, CancelEventArgs e)
		{
		}

		private void opravneniTypNazevCell_BeforePrint(object sender, CancelEventArgs e)
		{
			// GetCurrentRow on the authorization band's report returns the row being printed
			// there; the as-cast yields an Opravneni.
			Opravneni opravneni = this.OpravneniDetail.Report.GetCurrentRow() as Opravneni;

			// Pokud je typ opravnění Soudní znalec, nastaví hypertextový odkaz do portálu ČKAIT
			if (opravneni.Typ.ID == (int)EOpravneniTypy.SoudniZnalec)
			{
				this.opravneniTypNazevCell.NavigateUrl = "https://www.ckait.cz/expert/form/" + opravneni.Cislo;
			}
			else
			{
				// Needed because the cell is reused. Without clearing it, a link set for a
				// court-expert row would stay on every later row.
				this.opravneniTypNazevCell.NavigateUrl = string.Empty;
			}
		}

		private void nazevSdruzeniZhotoviteluTable_BeforePrint(object sender, CancelEventArgs e)
		{
			// The participant row comes from the participant detail band, not from the report's
			// main data source.
			UcastnikVystavbyStranaAReportModel ucastnik = this.UcastnikDetail.Report.GetCurrentRow() as UcastnikVystavbyStranaAReportModel;

			// Pokud jde o sdružení, nech nadpis zobrazený. Jinak ho skryj
			bool jeSdruzeni = ucastnik.Typ.ID == (int)EUcastnikVystavbyRole.Sdruzeni;
			// Hiding the table and cancelling its print work together: the header disappears for
			// every participant that is not an association.
			this.nazevSdruzeniZhotoviteluTable.Visible = jeSdruzeni;

			if (!jeSdruzeni)
			{
				// Cancelling stops this table from printing for the current participant row, so it
				// takes no space in that row.
				e.Cancel = true;
			}
		}

		private void footerLabel_BeforePrint(object sender, CancelEventArgs e)
		{
			// Tady bude datum zinicializováno při každém tisku
			string nyni = DateTime.Now.ToString("d. M. yyyy H:mm:ss");
			// The time comes from the local clock each time the label prints. Day, month and hour
			// have no leading zeros, and the year has four digits.
			this.footerLabel.Text = $"vygeneroval Elektronický Stavební Deník RALLALIX, stav k {nyni}";
		}


		private void opravneniSRazitkemTable_BeforePrint(object sender, CancelEventArgs e)
		{
			// Two current rows are needed: the person row supplies certificates and their images,
			// and the authorization row supplies the type flags and ID.
			PusobeniOsobyReportModel model = this.OsobaDetail.Report.GetCurrentRow() as PusobeniOsobyReportModel;
			Opravneni opravneni = this.OpravneniDetail.Report.GetCurrentRow() as Opravneni;

			// Když opravnění nemá úřední razítko, tato tabulka se nezobrazuje
			bool maUredniRazitko = opravneni.Typ.MaUredniRazitko;
			// The table prints only when both flags are true, the exact opposite of the test in
			// opravneniBezRazitkaTable_BeforePrint.
			if (!maUredniRazitko || !opravneni.Typ.PovinnyOtiskRazitkaNaStraneA)
			{
				e.Cancel = true;
				return;
			}

			// Do obsahu umísti vše co tvoří rozah opravnění
			this.rozsahOpravneniSRazitkemTableCell.Text = this.opravneniPrinter.GetString(opravneni);

			// Vyhledej, jestli k této osobě existuje certifikat spojený s tímto opravněním
			Certifikat certifikat = model.Certifikaty.Find(item =>
			{
				// Certificates with no authorization are skipped. Find returns the first
				// certificate whose authorization ID matches, or null if none does.
				return item.Opravneni != null && item.Opravneni.ID == opravneni.ID;
			});

			// Pokud existuje, elektronická verze razítka se zobrazuje
			if (opravneni.Typ.MaElektronickouVerziRazitka && certifikat != null)
			{
				// The stamp image is looked up in the person model's dictionary by certificate ID,
				// not by authorization ID.
				byte[] obrazekRazitka = model.CertifikatyObrazkyPodpisu[certifikat.ID];
				this.ObrazekCertifikatuElektronickehoRazitka(obrazekRazitka);
			}
			// Pokud ne, u razitek, které nemají elektronickou verzi takové obrysy pro otisk razítka zobrazujeme vždy
			else
			{
				// Reached when the type has no electronic stamp or the person has no certificate
				// for this authorization. Either way the outline for a physical imprint is shown.
				this.ObrysProOtiskRazitkaNaPapir();
			}
		}

		private void opravneniBezRazitkaTable_BeforePrint(object sender, CancelEventArgs e)
		{
			// Only the authorization row is needed here, because this table shows no certificate
			// or stamp image.
			Opravneni opravneni = this.OpravneniDetail.Report.GetCurrentRow() as Opravneni;

			// Pokud má opravnění úřední razítko s povinným otiskem na straně A, tato tabulka se nezobrazuje
			bool maUredniRazitko = opravneni.Typ.MaUredniRazitko;
			bool povinnyOtiskRazitkaNaStraneA = opravneni.Typ.PovinnyOtiskRazitkaNaStraneA;
			// A type with an official stamp but no mandatory imprint on page A passes this check
			// and prints only in this table. The stamp table skips it.
			if (maUredniRazitko && povinnyOtiskRazitkaNaStraneA)
			{
				// Cancelling keeps an authorization that requires a stamp imprint from appearing
				// in both tables.
				e.Cancel = true;
				return;
			}

			// Uses the same printer as the stamp table, so the scope text reads the same in either
			// table.
			this.rozsahOpravneniBezRazitkaTableCell.Text = this.opravneniPrinter.GetString(opravneni);
		}

		/// <summary>
		/// The raw image bytes are Base64-encoded and wrapped in an ImageSource under the "img"
		/// label. The type cell is marked electronic so that the text matches the picture.
		/// </summary>
		private void ObrazekCertifikatuElektronickehoRazitka(byte[] obrazekRazitka)
		{
			string razitkoJakoBase64 = Convert.ToBase64String(obrazekRazitka);

			this.opravneniSRazitkemPictureBox.ImageSource = new ImageSource("img", razitkoJakoBase64);
			this.razitkoTypTableCell.Text = "elektronické";
		}

		private void ObrysProOtiskRazitkaNaPapir()
		{
			this.razitkoTypTableCell.Text = "fyzické";
			string resourcesKey = "opravneniSRazitkemPictureBox.ImageSource";
			// Loads the string stored in this report's resources under the picture box's property
			// key. This brings back the outline image after an earlier row set a certificate
			// image.
			this.opravneniSRazitkemPictureBox.ImageSource = new ImageSource("img", this.resources.GetString(resourcesKey));
		}

		private void certificateImagePictureBox_BeforePrint(object sender, CancelEventArgs e)
		{
			Certifikat certifikat = this.CertifikatDetail.Report.GetCurrentRow() as Certifikat;
			PusobeniOsobyReportModel model = this.OsobaDetail.Report.GetCurrentRow() as PusobeniOsobyReportModel;

			// The certificate row comes from the certificate band, and its ID selects the image
			// from the enclosing person's dictionary.
			byte[] obrazekCertifikatu = model.CertifikatyObrazkyPodpisu[certifikat.ID];
			this.certificateImagePictureBox.ImageSource = new ImageSource("img", Convert.ToBase64String(obrazekCertifikatu));
		}

		protected override void Dispose(bool disposing)
		{
			// The designer-created components are disposed only during explicit disposal. Base
			// disposal runs in both cases.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}
	}
}
