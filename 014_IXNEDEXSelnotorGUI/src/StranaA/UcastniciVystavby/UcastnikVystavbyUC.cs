/*
 * Shows one construction participant in a read-only form: company details, seat address, a list of
 * people and the company logo. The constructor builds the controls, resolves the REST client from
 * the DI container, stores the participant it was given and fills the fields and the nested people
 * grid at once. The logo starts as a one-pixel transparent image. When the control loads outside
 * design mode, the real logo is requested asynchronously and replaces the placeholder only if the
 * reply is not null.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using IXNEDEX.Selnotor.API.Models.StranaA.UcastniciVystavby;
using IXNEDEX.Selnotor.GUI.Certifikaty;
using IXNEDEX.Selnotor.GUI.StranaA.PusobeniOsob;
using IXNEDEX.Selnotor.RestApi.Client;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selnotor.Core.Mapping;
using WinForms.Utils;
using DIHelpers;

namespace IXNEDEX.Selnotor.GUI.StranaA.UcastniciVystavby;

public class UcastnikVystavbyUC : XtraUserControlWithDesignModeFlag
{
    private readonly RestApiClient client;

    private readonly UcastnikVystavby ucastnikVystavby;

    private IContainer components;
    private TextEdit pscTextEdit;
    private TextEdit uliceACisloPopisneTextEdit;
    private TableLayoutPanel tableLayoutPanel2;
    private LabelControl labelControl5;
    private TextEdit obecTextEdit;
    private LabelControl labelControl6;
    private LabelControl labelControl7;
    private GroupControl groupControl1;
    private TableLayoutPanel tableLayoutPanel;
    private LabelControl labelControl1;
    private LabelControl labelControl3;
    private LabelControl labelControl4;
    private TextEdit cisloDatoveSchrankyTextBox;
    private TextEdit icoTextBox;
    private TextEdit nazevTextBox;
    private GroupControl groupControl2;
    private TableLayoutPanel mainTableLayoutPanel;
    private GroupControl groupControl3;
    private PusobeniOsobVeStavebnimDenikuUC pusobeniOsobVeStavebnimDenikuUC;
    private PictureEdit logoPictureEdit;

    /// <summary>
    /// Reads null when the picture editor holds anything other than a byte array.
    /// </summary>
    private byte[] Logo
    {
        get => logoPictureEdit.EditValue as byte[];
        set => logoPictureEdit.EditValue = value;
    }

    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public UcastnikVystavby UcastnikVystavby => ucastnikVystavby;

    public UcastnikVystavbyUC(UcastnikVystavby ucastnikVystavby)
    {
        // Must run before LoadData, which writes into the controls created here.
        InitializeComponent();
        client = DIContainer.Get<RestApiClient>();
        this.ucastnikVystavby = ucastnikVystavby;
        LoadData();
    }

    private void LoadData()
    {
        nazevTextBox.Text = ucastnikVystavby.Firma.Nazev;
        icoTextBox.Text = ucastnikVystavby.Firma.ICO;
        cisloDatoveSchrankyTextBox.Text = ucastnikVystavby.Firma.CisloDatoveSchranky;
        uliceACisloPopisneTextEdit.Text = ucastnikVystavby.Firma.UliceACisloPopisne;
        obecTextEdit.Text = ucastnikVystavby.Firma.Obec;
        pscTextEdit.Text = ucastnikVystavby.Firma.PSC;
        pusobeniOsobVeStavebnimDenikuUC.UcastnikVystavbyID = UcastnikVystavby.ID;
        // Each person entry of the participant is mapped into a grid row model for the nested
        // control.
        pusobeniOsobVeStavebnimDenikuUC.Items = UcastnikVystavby.PusobnostiOsob.MapAll(PusobeniOsobyVeStavebnimDenikuGridModelMapper.Map);
        Logo = ImageUtils.OnePixelTransparentPngImage;
    }

    private async void UcastnikVystavbyUC_Load(object sender, EventArgs e)
    {
        // Returns early in the designer, so no REST call is made there.
        if (designMode)
        {
            return;
        }
        byte[] logo = await client.GetFirmaLogoAsync(UcastnikVystavby.Firma.ID);
        // A null reply leaves the transparent placeholder in place.
        if (logo != null)
        {
            Logo = logo;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out a 160-pixel top row with company, address and a 250-pixel logo column, and the
    /// people grid spanning all three columns below. Every text editor is read-only.
    /// </summary>
    private void InitializeComponent()
    {
        pscTextEdit = new TextEdit();
        uliceACisloPopisneTextEdit = new TextEdit();
        tableLayoutPanel2 = new TableLayoutPanel();
        labelControl5 = new LabelControl();
        obecTextEdit = new TextEdit();
        labelControl6 = new LabelControl();
        labelControl7 = new LabelControl();
        groupControl1 = new GroupControl();
        tableLayoutPanel = new TableLayoutPanel();
        labelControl1 = new LabelControl();
        nazevTextBox = new TextEdit();
        labelControl3 = new LabelControl();
        labelControl4 = new LabelControl();
        icoTextBox = new TextEdit();
        cisloDatoveSchrankyTextBox = new TextEdit();
        groupControl2 = new GroupControl();
        mainTableLayoutPanel = new TableLayoutPanel();
        logoPictureEdit = new PictureEdit();
        groupControl3 = new GroupControl();
        pusobeniOsobVeStavebnimDenikuUC = new PusobeniOsobVeStavebnimDenikuUC();
        ((ISupportInitialize)pscTextEdit.Properties).BeginInit();
        ((ISupportInitialize)uliceACisloPopisneTextEdit.Properties).BeginInit();
        tableLayoutPanel2.SuspendLayout();
        ((ISupportInitialize)obecTextEdit.Properties).BeginInit();
        ((ISupportInitialize)groupControl1).BeginInit();
        groupControl1.SuspendLayout();
        tableLayoutPanel.SuspendLayout();
        ((ISupportInitialize)nazevTextBox.Properties).BeginInit();
        ((ISupportInitialize)icoTextBox.Properties).BeginInit();
        ((ISupportInitialize)cisloDatoveSchrankyTextBox.Properties).BeginInit();
        ((ISupportInitialize)groupControl2).BeginInit();
        groupControl2.SuspendLayout();
        mainTableLayoutPanel.SuspendLayout();
        ((ISupportInitialize)logoPictureEdit.Properties).BeginInit();
        ((ISupportInitialize)groupControl3).BeginInit();
        groupControl3.SuspendLayout();
        SuspendLayout();
        //
        // pscTextEdit
        //
        pscTextEdit.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        pscTextEdit.Location = new Point(153, 92);
        pscTextEdit.Name = "pscTextEdit";
        pscTextEdit.Properties.ReadOnly = true;
        pscTextEdit.Properties.TextPadding = new Padding(5);
        pscTextEdit.Size = new Size(158, 30);
        pscTextEdit.TabIndex = 21;
        //
        // uliceACisloPopisneTextEdit
        //
        uliceACisloPopisneTextEdit.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        uliceACisloPopisneTextEdit.Location = new Point(153, 6);
        uliceACisloPopisneTextEdit.Name = "uliceACisloPopisneTextEdit";
        uliceACisloPopisneTextEdit.Properties.ReadOnly = true;
        uliceACisloPopisneTextEdit.Properties.TextPadding = new Padding(5);
        uliceACisloPopisneTextEdit.Size = new Size(158, 30);
        uliceACisloPopisneTextEdit.TabIndex = 22;
        //
        // tableLayoutPanel2
        //
        tableLayoutPanel2.ColumnCount = 2;
        tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
        tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tableLayoutPanel2.Controls.Add(pscTextEdit, 1, 2);
        tableLayoutPanel2.Controls.Add(labelControl5, 0, 0);
        tableLayoutPanel2.Controls.Add(obecTextEdit, 1, 1);
        tableLayoutPanel2.Controls.Add(labelControl6, 0, 1);
        tableLayoutPanel2.Controls.Add(labelControl7, 0, 2);
        tableLayoutPanel2.Controls.Add(uliceACisloPopisneTextEdit, 1, 0);
        tableLayoutPanel2.Dock = DockStyle.Fill;
        tableLayoutPanel2.Location = new Point(2, 23);
        tableLayoutPanel2.Name = "tableLayoutPanel2";
        tableLayoutPanel2.RowCount = 3;
        tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
        tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
        tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
        tableLayoutPanel2.Size = new Size(314, 129);
        tableLayoutPanel2.TabIndex = 0;
        //
        // labelControl5
        //
        labelControl5.Dock = DockStyle.Fill;
        labelControl5.Location = new Point(3, 3);
        labelControl5.Name = "labelControl5";
        labelControl5.Padding = new Padding(10, 0, 0, 0);
        labelControl5.Size = new Size(144, 37);
        labelControl5.TabIndex = 5;
        labelControl5.Text = "Ulice a číslo popisné";
        labelControl5.ToolTip = "Souvisí se záznamy geodeta, se kterými se protokol provazuje.\r\nLze vybrat pouze záznamy v tomto období.\r\n";
        //
        // obecTextEdit
        //
        obecTextEdit.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        obecTextEdit.Location = new Point(153, 49);
        obecTextEdit.Name = "obecTextEdit";
        obecTextEdit.Properties.ReadOnly = true;
        obecTextEdit.Properties.TextPadding = new Padding(5);
        obecTextEdit.Size = new Size(158, 30);
        obecTextEdit.TabIndex = 20;
        //
        // labelControl6
        //
        labelControl6.Dock = DockStyle.Fill;
        labelControl6.Location = new Point(3, 46);
        labelControl6.Name = "labelControl6";
        labelControl6.Padding = new Padding(10, 0, 0, 0);
        labelControl6.Size = new Size(144, 37);
        labelControl6.TabIndex = 6;
        labelControl6.Text = "Obec";
        labelControl6.ToolTip = "AZI/geodet";
        //
        // labelControl7
        //
        labelControl7.Dock = DockStyle.Fill;
        labelControl7.Location = new Point(3, 89);
        labelControl7.Name = "labelControl7";
        labelControl7.Padding = new Padding(10, 0, 0, 0);
        labelControl7.Size = new Size(144, 37);
        labelControl7.TabIndex = 7;
        labelControl7.Text = "PSČ";
        //
        // groupControl1
        //
        groupControl1.Controls.Add(tableLayoutPanel2);
        groupControl1.CustomHeaderButtonsLocation = GroupElementLocation.AfterText;
        groupControl1.Dock = DockStyle.Fill;
        groupControl1.Location = new Point(327, 3);
        groupControl1.Name = "groupControl1";
        groupControl1.Size = new Size(318, 154);
        groupControl1.TabIndex = 19;
        groupControl1.Text = "Adresa sídla firmy";
        //
        // tableLayoutPanel
        //
        tableLayoutPanel.ColumnCount = 2;
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
        tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tableLayoutPanel.Controls.Add(labelControl1, 0, 0);
        tableLayoutPanel.Controls.Add(nazevTextBox, 1, 0);
        tableLayoutPanel.Controls.Add(labelControl3, 0, 1);
        tableLayoutPanel.Controls.Add(labelControl4, 0, 2);
        tableLayoutPanel.Controls.Add(icoTextBox, 1, 1);
        tableLayoutPanel.Controls.Add(cisloDatoveSchrankyTextBox, 1, 2);
        tableLayoutPanel.Dock = DockStyle.Fill;
        tableLayoutPanel.Location = new Point(2, 23);
        tableLayoutPanel.Name = "tableLayoutPanel";
        tableLayoutPanel.RowCount = 3;
        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
        tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        tableLayoutPanel.Size = new Size(314, 129);
        tableLayoutPanel.TabIndex = 28;
        //
        // labelControl1
        //
        labelControl1.Dock = DockStyle.Fill;
        labelControl1.Location = new Point(3, 3);
        labelControl1.Name = "labelControl1";
        labelControl1.Padding = new Padding(10, 0, 0, 0);
        labelControl1.Size = new Size(144, 34);
        labelControl1.TabIndex = 1;
        labelControl1.Text = "Název";
        labelControl1.ToolTip = "popisný název, např.:\r\n- Vyhodnocení kvality – parapláň km 0,020-0,260 a km 0,540-0,760\r\n- KONTROLA BEDNĚNÍ KŘÍDEL 10 + OPERA 40\r\n";
        //
        // nazevTextBox
        //
        nazevTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        nazevTextBox.Location = new Point(153, 5);
        nazevTextBox.Name = "nazevTextBox";
        nazevTextBox.Properties.ReadOnly = true;
        nazevTextBox.Properties.TextPadding = new Padding(5);
        nazevTextBox.Size = new Size(158, 30);
        nazevTextBox.TabIndex = 0;
        nazevTextBox.ToolTip = "Test tooltip";
        //
        // labelControl3
        //
        labelControl3.Dock = DockStyle.Fill;
        labelControl3.Location = new Point(3, 43);
        labelControl3.Name = "labelControl3";
        labelControl3.Padding = new Padding(10, 0, 0, 0);
        labelControl3.Size = new Size(144, 34);
        labelControl3.TabIndex = 3;
        labelControl3.Text = "IČO";
        //
        // labelControl4
        //
        labelControl4.Dock = DockStyle.Fill;
        labelControl4.Location = new Point(3, 83);
        labelControl4.Name = "labelControl4";
        labelControl4.Padding = new Padding(10, 0, 0, 0);
        labelControl4.Size = new Size(144, 43);
        labelControl4.TabIndex = 4;
        labelControl4.Text = "Datová schránka";
        labelControl4.ToolTip = "7místné číslo/kód datové schránky, skládá se z čísel a malých písmen";
        //
        // icoTextBox
        //
        icoTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        icoTextBox.Location = new Point(153, 45);
        icoTextBox.Name = "icoTextBox";
        icoTextBox.Properties.ReadOnly = true;
        icoTextBox.Properties.TextPadding = new Padding(5);
        icoTextBox.Size = new Size(158, 30);
        icoTextBox.TabIndex = 2;
        //
        // cisloDatoveSchrankyTextBox
        //
        cisloDatoveSchrankyTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        cisloDatoveSchrankyTextBox.Location = new Point(153, 89);
        cisloDatoveSchrankyTextBox.Name = "cisloDatoveSchrankyTextBox";
        cisloDatoveSchrankyTextBox.Properties.ReadOnly = true;
        cisloDatoveSchrankyTextBox.Properties.TextPadding = new Padding(5);
        cisloDatoveSchrankyTextBox.Size = new Size(158, 30);
        cisloDatoveSchrankyTextBox.TabIndex = 3;
        //
        // groupControl2
        //
        mainTableLayoutPanel.SetColumnSpan(groupControl2, 3);
        groupControl2.Controls.Add(pusobeniOsobVeStavebnimDenikuUC);
        groupControl2.Dock = DockStyle.Fill;
        groupControl2.Location = new Point(3, 163);
        groupControl2.Name = "groupControl2";
        groupControl2.Size = new Size(892, 428);
        groupControl2.TabIndex = 20;
        groupControl2.Text = "Osoby";
        //
        // mainTableLayoutPanel
        //
        mainTableLayoutPanel.ColumnCount = 3;
        mainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        mainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        mainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
        mainTableLayoutPanel.Controls.Add(logoPictureEdit, 2, 0);
        mainTableLayoutPanel.Controls.Add(groupControl1, 1, 0);
        mainTableLayoutPanel.Controls.Add(groupControl3, 0, 0);
        mainTableLayoutPanel.Controls.Add(groupControl2, 0, 1);
        mainTableLayoutPanel.Dock = DockStyle.Fill;
        mainTableLayoutPanel.Location = new Point(0, 0);
        mainTableLayoutPanel.Name = "mainTableLayoutPanel";
        mainTableLayoutPanel.RowCount = 2;
        mainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 160F));
        mainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        mainTableLayoutPanel.Size = new Size(898, 594);
        mainTableLayoutPanel.TabIndex = 29;
        //
        // logoPictureEdit
        //
        logoPictureEdit.AllowDrop = true;
        logoPictureEdit.Dock = DockStyle.Fill;
        logoPictureEdit.Location = new Point(651, 3);
        logoPictureEdit.Name = "logoPictureEdit";
        logoPictureEdit.Properties.AllowFocused = false;
        logoPictureEdit.Properties.AllowScrollOnMouseWheel = DefaultBoolean.False;
        logoPictureEdit.Properties.AllowZoom = DefaultBoolean.False;
        logoPictureEdit.Properties.Padding = new Padding(5);
        logoPictureEdit.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
        logoPictureEdit.Properties.SizeMode = PictureSizeMode.Zoom;
        logoPictureEdit.Size = new Size(244, 154);
        logoPictureEdit.TabIndex = 21;
        //
        // groupControl3
        //
        groupControl3.Controls.Add(tableLayoutPanel);
        groupControl3.Dock = DockStyle.Fill;
        groupControl3.Location = new Point(3, 3);
        groupControl3.Name = "groupControl3";
        groupControl3.Size = new Size(318, 154);
        groupControl3.TabIndex = 0;
        groupControl3.Text = "Firma";
        //
        // pusobeniOsobVeStavebnimDenikuUC
        //
        pusobeniOsobVeStavebnimDenikuUC.Dock = DockStyle.Fill;
        pusobeniOsobVeStavebnimDenikuUC.Items = null;
        pusobeniOsobVeStavebnimDenikuUC.Location = new Point(2, 23);
        pusobeniOsobVeStavebnimDenikuUC.Name = "pusobeniOsobVeStavebnimDenikuUC";
        pusobeniOsobVeStavebnimDenikuUC.Size = new Size(888, 403);
        pusobeniOsobVeStavebnimDenikuUC.TabIndex = 0;
        pusobeniOsobVeStavebnimDenikuUC.UcastnikVystavbyID = 0;
        //
        // UcastnikVystavbyUC
        //
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(mainTableLayoutPanel);
        Name = "UcastnikVystavbyUC";
        Size = new Size(898, 594);
        Load += UcastnikVystavbyUC_Load;
        ((ISupportInitialize)pscTextEdit.Properties).EndInit();
        ((ISupportInitialize)uliceACisloPopisneTextEdit.Properties).EndInit();
        tableLayoutPanel2.ResumeLayout(false);
        tableLayoutPanel2.PerformLayout();
        ((ISupportInitialize)obecTextEdit.Properties).EndInit();
        ((ISupportInitialize)groupControl1).EndInit();
        groupControl1.ResumeLayout(false);
        tableLayoutPanel.ResumeLayout(false);
        tableLayoutPanel.PerformLayout();
        ((ISupportInitialize)nazevTextBox.Properties).EndInit();
        ((ISupportInitialize)icoTextBox.Properties).EndInit();
        ((ISupportInitialize)cisloDatoveSchrankyTextBox.Properties).EndInit();
        ((ISupportInitialize)groupControl2).EndInit();
        groupControl2.ResumeLayout(false);
        mainTableLayoutPanel.ResumeLayout(false);
        ((ISupportInitialize)logoPictureEdit.Properties).EndInit();
        ((ISupportInitialize)groupControl3).EndInit();
        groupControl3.ResumeLayout(false);
        ResumeLayout(false);
    }
}
