namespace IXNEDEX.Reports
{
	using System.ComponentModel;
	using DevExpress.XtraReports.UI;

	public partial class StranaAReport
	{
		/// <summary>
		/// Bands: identification of the site, then participants (each with its persons, their
		/// authorizations and certificates), documentation and documents. "[Field]" texts are
		/// bound to the band's current row.
		/// </summary>
		private void InitializeComponent()
		{
			XRTableCell Cell(XRTableCell cell, string text)
			{
				if (text.StartsWith("[")) cell.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", text));
				else cell.Text = text;
				return cell;
			}
			XRTableRow Row(XRTableRow row, params XRTableCell[] cells) { row.Cells.AddRange(cells); return row; }
			XRTable Table(XRTable table, params XRTableRow[] rows) { table.Rows.AddRange(rows); return table; }
			XRLabel Label(XRLabel label, string text) { label.Text = text; return label; }

			this.components = new Container();
			this.TopMargin = new TopMarginBand();
			this.BottomMargin = new BottomMarginBand();
			this.BottomMargin.Controls.Add(this.footerLabel = new XRLabel());
			this.footerLabel.BeforePrint += this.footerLabel_BeforePrint;

			this.Detail = new DetailBand();
			this.Detail.Controls.AddRange(new XRControl[]
			{
				Label(this.invoiceLabel = new XRLabel(), "STRANA A - identifikační údaje"),
				Table(this.xrTable6 = new XRTable(),
					Row(this.xrTableRow17 = new XRTableRow(), Cell(this.xrTableCell49 = new XRTableCell(), "Stavba:"), Cell(this.xrTableCell86 = new XRTableCell(), "[StavebniObjekt.Stavba.Nazev]")),
					Row(this.xrTableRow33 = new XRTableRow(), Cell(this.xrTableCell87 = new XRTableCell(), "Stavební objekt:"), Cell(this.xrTableCell88 = new XRTableCell(), "[StavebniObjekt.Nazev]"),
						Cell(this.xrTableCell89 = new XRTableCell(), "Místo stavby:"), Cell(this.xrTableCell90 = new XRTableCell(), "[MistoStavby.MistoStavby]"))),
				Table(this.xrTable1 = new XRTable(),
					Row(this.xrTableRow1 = new XRTableRow(), Cell(this.xrTableCell1 = new XRTableCell(), "Kraj:"), Cell(this.krajTableCell = new XRTableCell(), "[Kraj]"),
						Cell(this.xrTableCell5 = new XRTableCell(), "Katastrální území:"), Cell(this.xrTableCell7 = new XRTableCell(), "[KatastralniUzemiStr]")),
					Row(this.xrTableRow2 = new XRTableRow(), Cell(this.xrTableCell3 = new XRTableCell(), "Obec:"), Cell(this.obecTableCell = new XRTableCell(), "[Obec]"),
						Cell(this.xrTableCell6 = new XRTableCell(), "Staničení:"), Cell(this.xrTableCell8 = new XRTableCell(), "[Staniceni]")))
			});

			// Oprávnění osoby: s úředním razítkem (a jeho otiskem nebo obrysem), nebo bez něj
			this.opravneniSRazitkemPanel = new XRPanel();
			this.opravneniSRazitkemPanel.BeforePrint += this.opravneniSRazitkemPanel_BeforePrint;
			this.opravneniSRazitkemPanel.Controls.AddRange(new XRControl[]
			{
				Table(this.opravneniSRazitkemTable = new XRTable(),
					Row(this.xrTableRow29 = new XRTableRow(), Cell(this.opravneniTypNazevCell = new XRTableCell(), "[Typ.Nazev]"), Cell(this.razitkoHeaderTableCell = new XRTableCell(), "Razítko:")),
					Row(this.xrTableRow30 = new XRTableRow(), this.rozsahOpravneniSRazitkemTableCell = new XRTableCell(), this.razitkoTypTableCell = new XRTableCell())),
				this.opravneniSRazitkemPictureBox = new XRPictureBox()
			});
			this.opravneniSRazitkemTable.BeforePrint += this.opravneniSRazitkemTable_BeforePrint;
			// The stamp picture prints with its table only.
			this.opravneniSRazitkemPictureBox.BeforePrint += this.opravneniSRazitkemTable_BeforePrint;
			this.opravneniTypNazevCell.BeforePrint += this.opravneniTypNazevCell_BeforePrint;
			this.opravneniBezRazitkaPanel = new XRPanel();
			this.opravneniBezRazitkaPanel.BeforePrint += this.opravneniBezRazitkaPanel_BeforePrint;
			this.opravneniBezRazitkaPanel.Controls.Add(Table(this.opravneniBezRazitkaTable = new XRTable(),
				Row(this.xrTableRow8 = new XRTableRow(), Cell(this.xrTableCell31 = new XRTableCell(), "[Typ.Nazev]")),
				Row(this.xrTableRow11 = new XRTableRow(), this.rozsahOpravneniBezRazitkaTableCell = new XRTableCell())));
			this.opravneniBezRazitkaTable.BeforePrint += this.opravneniBezRazitkaTable_BeforePrint;
			this.OpravneniDetail = new DetailBand();
			this.OpravneniDetail.Controls.AddRange(new XRControl[] { this.opravneniSRazitkemPanel, this.opravneniBezRazitkaPanel });
			this.DetailReport5 = new DetailReportBand { DataMember = "Opravneni" };
			this.DetailReport5.Bands.Add(this.OpravneniDetail);

			// Certifikáty osoby s obrázkem podpisu
			this.CertifikatDetail = new DetailBand();
			this.CertifikatDetail.Controls.AddRange(new XRControl[]
			{
				Table(this.xrTable13 = new XRTable(),
					Row(this.xrTableRow22 = new XRTableRow(), Cell(this.xrTableCell52 = new XRTableCell(), "Certifikát:"), Cell(this.xrTableCell53 = new XRTableCell(), "[Typ.Nazev]"),
						Cell(this.xrTableCell54 = new XRTableCell(), "Platnost do:"), Cell(this.xrTableCell55 = new XRTableCell(), "[ValidUntil]"))),
				this.certificateImagePictureBox = new XRPictureBox()
			});
			this.certificateImagePictureBox.BeforePrint += this.certificateImagePictureBox_BeforePrint;
			this.DetailReport6 = new DetailReportBand { DataMember = "Certifikaty" };
			this.DetailReport6.Bands.Add(this.CertifikatDetail);

			// Osoby působící u účastníka
			this.OsobaDetail = new DetailBand();
			this.OsobaDetail.Controls.Add(Table(this.osobaDetailTable = new XRTable(),
				Row(this.xrTableRow9 = new XRTableRow(), Cell(this.xrTableCell15 = new XRTableCell(), "[Role.Nazev]"), Cell(this.xrTableCell17 = new XRTableCell(), "[JmenoOdDoMultiline]")),
				Row(this.xrTableRow10 = new XRTableRow(), Cell(this.xrTableCell19 = new XRTableCell(), "[SpecialniVlastnostiMultiLine]"))));
			this.DetailReport1 = new DetailReportBand { DataMember = "PusobnostiOsob" };
			this.DetailReport1.Bands.AddRange(new Band[] { this.OsobaDetail, this.DetailReport5, this.DetailReport6 });

			// Účastníci výstavby
			this.UcastnikDetail = new DetailBand();
			this.UcastnikDetail.Controls.AddRange(new XRControl[]
			{
				this.nazevSdruzeniZhotoviteluPanel = new XRPanel(),
				Table(this.xrTable4 = new XRTable(),
					Row(this.xrTableRow5 = new XRTableRow(), Cell(this.xrTableCell16 = new XRTableCell(), "[Typ.Nazev]"), Cell(this.xrTableCell22 = new XRTableCell(), "[Firma.Nazev]")),
					Row(this.xrTableRow14 = new XRTableRow(), Cell(this.xrTableCell35 = new XRTableCell(), "IČO:"), Cell(this.xrTableCell36 = new XRTableCell(), "[Firma.ICO]"),
						Cell(this.xrTableCell44 = new XRTableCell(), "Sídlo:"), Cell(this.xrTableCell45 = new XRTableCell(), "[AdresaSidlaFirmy]")))
			});
			this.nazevSdruzeniZhotoviteluPanel.Controls.Add(Table(this.nazevSdruzeniZhotoviteluTable = new XRTable(),
				Row(this.xrTableRow3 = new XRTableRow(), Cell(this.xrTableCell9 = new XRTableCell(), "Sdružení zhotovitelů:"), Cell(this.xrTableCell10 = new XRTableCell(), "[^.NazevSdruzeniZhotovitelu]"))));
			this.nazevSdruzeniZhotoviteluTable.BeforePrint += this.nazevSdruzeniZhotoviteluTable_BeforePrint;
			this.ReportHeader = new ReportHeaderBand();
			this.ReportHeader.Controls.Add(Label(this.xrLabel3 = new XRLabel(), "Účastníci výstavby"));
			this.DetailReport = new DetailReportBand { DataMember = "UcastniciVystavby" };
			this.DetailReport.Bands.AddRange(new Band[] { this.ReportHeader, this.UcastnikDetail, this.DetailReport1 });

			// Dokumentace a doklady ke stavbě
			this.ReportHeader2 = new ReportHeaderBand();
			this.ReportHeader2.Controls.Add(Label(this.xrLabel10 = new XRLabel(), "Projektová dokumentace"));
			this.ProjektovaDokumentaceDetail = new DetailBand();
			this.ProjektovaDokumentaceDetail.Controls.Add(Table(this.xrTable5 = new XRTable(),
				Row(this.xrTableRow6 = new XRTableRow(), Cell(this.xrTableCell12 = new XRTableCell(), "[Nazev]"))));
			this.DetailReport2 = new DetailReportBand { DataMember = "Dokumentace" };
			this.DetailReport2.Bands.AddRange(new Band[] { this.ReportHeader2, this.ProjektovaDokumentaceDetail });
			this.ReportHeader3 = new ReportHeaderBand();
			this.ReportHeader3.Controls.Add(Label(this.xrLabel11 = new XRLabel(), "Doklady ke stavbě"));
			this.Detail2 = new DetailBand();
			this.Detail2.Controls.Add(Table(this.xrTable3 = new XRTable(),
				Row(this.xrTableRow18 = new XRTableRow(), Cell(this.xrTableCell42 = new XRTableCell(), "[Nazev]"))));
			this.DetailReport3 = new DetailReportBand { DataMember = "Doklady" };
			this.DetailReport3.Bands.AddRange(new Band[] { this.ReportHeader3, this.Detail2 });

			this.Bands.AddRange(new Band[] { this.TopMargin, this.Detail, this.DetailReport, this.DetailReport2, this.DetailReport3, this.BottomMargin });
		}
	}
}
