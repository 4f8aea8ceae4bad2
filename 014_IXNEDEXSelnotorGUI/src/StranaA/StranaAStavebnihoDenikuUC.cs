/*
 * Lets the user pick a construction and then one of its construction diaries, fetches that diary's
 * "Strana A" data through the REST client, and passes it to the four tab controls. On Load, the
 * first lookup is filled with the constructions the user may view. Picking one fills the diary
 * lookup. Picking a diary enables the copy and PDF buttons and calls Reload, which stores the
 * fetched result in Info and hands it to the tabs. The copy and PDF handlers then read Info.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.GUI.Shared.Models;
using IXNEDEX.Selnotor.GUI.StranaA.Doklady;
using IXNEDEX.Selnotor.GUI.StranaA.Dokumentace;
using IXNEDEX.Selnotor.GUI.StranaA.KopirovaniStranyA;
using IXNEDEX.Selnotor.RestApi.Client;
using LoadingPanel;
using System;
using System.Threading.Tasks;
using Selnotor.Authorization.API;
using Selnotor.Core.Extensions;
using Selnotor.Core.Mapping;
using Selnotor.Core.Models;
using Selnotor.Users.API;
using WinForms.FileHelpers;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.StranaA
{
	public partial class StranaAStavebnihoDenikuUC : XtraUserControlWithDesignModeFlag
	{
		private readonly RestApiClient client;
		private readonly AuthState authState;

		/// <summary>
		/// The client and the auth state come from the shared DI container. The tabs and the
		/// copy/PDF buttons start disabled until a diary is selected.
		/// </summary>
		public StranaAStavebnihoDenikuUC()
		{
			InitializeComponent();

			this.client = DIHelpers.DIContainer.Get<RestApiClient>();
			this.authState = DIHelpers.DIContainer.Get<AuthState>();

			tabControl.Enabled = false;
			pdfExportButton.Enabled = false;
			kopirovatStranuAButton.Enabled = false;
		}

		private async void StranaAStavebnihoDenikuUC_Load(object sender, EventArgs e)
		{
			// When the control is hosted in the designer, it skips the server call.
			if (designMode) return;

			await InitializeForm();
		}


		private async Task InitializeForm()
		{
			await LoadStavby();
		}

		private async Task LoadStavby()
		{
			try
			{
				// Both lookups are locked while the fetch runs. The finally block unlocks them
				// again after a thrown exception and after the empty-result early return.
				stavbaLookUpEdit.Enabled = false;
				stavebniObjektLookUpEdit.Enabled = false;
				this.ShowLoading("Načítání staveb a SO/deníků...");
				var stavby = await client.GetAuthorizedStavbyForRightAsync(Selnotor.API.Models.Authorization.Normal.UserRightEnum.STRANA_A_SELECT);
				StavbaItems = stavby.MapAll(Shared.Mappers.StavbaComboBoxModelMapper.Map);
				// An empty list means the user's role has the STRANA_A_SELECT right on no
				// construction. The user gets a message, and the finally block still hides the
				// loading panel.
				if (StavbaItems.Count == 0)
				{
					ShowInfo("Pro Vaši roli nemáte právo zobrazovat Stranu A na žádné stavbě, tj. ani na žádném deníku.");
					return;
				}
			}
			finally
			{
				this.HideLoading();
				stavbaLookUpEdit.Enabled = true;
				stavebniObjektLookUpEdit.Enabled = true;
			}
		}


		public StavbaComboBoxModel Stavba
		{
			get => stavbaLookUpEdit.EditValue as StavbaComboBoxModel;
			set => stavbaLookUpEdit.EditValue = value;
		}

		public System.Collections.Generic.List<StavbaComboBoxModel> StavbaItems
		{
			// Reads the lookup's DataSource back as a list. This gives null if it holds anything
			// other than a List<StavbaComboBoxModel>.
			get => ((RepositoryItemLookUpEditBase)(stavbaLookUpEdit.Edit as RepositoryItemLookUpEdit)).DataSource as System.Collections.Generic.List<StavbaComboBoxModel>;
			set => stavbaLookUpEdit.SetLookUpEditItems(value, true);
		}



		public StavebniObjektComboBoxModel StavebniDenik
		{
			get => stavebniObjektLookUpEdit.EditValue as StavebniObjektComboBoxModel;
			set => stavebniObjektLookUpEdit.EditValue = value;
		}

		/// <summary>
		/// Write-only. Each assignment replaces the diary choices in the second lookup.
		/// </summary>
		public System.Collections.Generic.List<StavebniObjektComboBoxModel> StavebniDenikItems
		{
			set => stavebniObjektLookUpEdit.SetLookUpEditItems(value, true, true);
		}


		private void stavbaLookUpEdit_EditValueChanged(object sender, EventArgs e)
		{
			var stavba = Stavba;
			// A cleared construction leaves the previous diary list in place.
			if (stavba == null) return;
			this.StavebniDenikItems = stavba.Original.StavebniObjekty.MapAll(Shared.Mappers.StavebniObjektComboBoxModelUIMapper.Map);
		}

		private async void stavebniObjektLookUpEdit_EditValueChanged(object sender, EventArgs e)
		{
			var stavebniObjekt = StavebniDenik;
			// A cleared diary disables only the tabs. The buttons and Info keep their current
			// values.
			if (stavebniObjekt == null)
			{
				tabControl.Enabled = false;
				return;
			}

			// After the null check above, both of these are always set to true.
			pdfExportButton.Enabled = stavebniObjekt != null;
			kopirovatStranuAButton.Enabled = stavebniObjekt != null;

			await Reload();
		}

		private async void reloadButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			await Reload();
		}

		private IXNEDEX.Selnotor.API.Models.StranaA.StavebniObjektStranaAInfo Info { get; set; }

		private async Task Reload()
		{
			// Returns silently when nobody is logged in.
			if (!authState.IsLoggedIn) return;

			if (StavebniDenik == null)
			{
				ShowInfo("Vyberte stavební deník");
				return;
			}

			var stavbaDesc = StavebniDenik.Nazev.Ellipsis(10);
			this.ShowLoading($"Načítání identifikačních údajů části stavby {stavbaDesc}");
			reloadButton.Enabled = false;
			try
			{
				// The tabs are re-enabled only if both the fetch and LoadDataIntoUI finish. If
				// either throws, the tabs stay disabled, while the finally block still restores
				// the reload button.
				tabControl.Enabled = false;
				this.Info = await client.GetStranaAInfoAsync(StavebniDenik.ID);

				await LoadDataIntoUI();

				tabControl.Enabled = true;
			}
			finally
			{
				this.HideLoading();
				reloadButton.Enabled = true;
			}
		}

		/// <summary>
		/// Needs Info to be set, so it is only called from Reload after a successful fetch. The
		/// location tab's InitializeForm is awaited before its LoadDataIntoUI. The documentation
		/// and documents tabs get the diary ID and their mapped lists. The participants tab gets
		/// the whole Info.
		/// </summary>
		private async Task LoadDataIntoUI()
		{
			var stavebniDenikID = Info.StavebniObjekt.ID;

			this.mistoStavbyUC.Info = this.Info;
			await this.mistoStavbyUC.InitializeForm();
			this.mistoStavbyUC.LoadDataIntoUI();

			this.dokumentaceUC.StavebniObjektID = stavebniDenikID;
			this.dokumentaceUC.Items = Info.Dokumentace.MapAll(DokumentaceStavbyGridModelMapper.Map);

			this.dokladyUC.StavebniObjektID = stavebniDenikID;
			this.dokladyUC.Items = Info.Doklady.MapAll(DokladKeStavbeGridModelMapper.Map);

			ucastniciVystavbyTabUC.Info = Info;
		}

		#region Ucastnici vystavby

		private void mistoStavbyItem_Click(object sender, EventArgs e)
		{
			tabControl.SelectedTabPage = mistoStavbyTabPage;
		}
		private void dokumentaceItem_Click(object sender, EventArgs e)
		{
			tabControl.SelectedTabPage = dokumentaceTabPage;
		}
		private void dokladyItem_Click(object sender, EventArgs e)
		{
			tabControl.SelectedTabPage = dokladyTabPage;
		}
		private void ucastniciVystavbyItem_Click(object sender, EventArgs e)
		{
			tabControl.SelectedTabPage = ucastniciVystavbyTabPage;
		}



		private async void addUcastnikVystavbyItem_Click(object sender, EventArgs e)
		{
			if (StavebniDenik == null)
			{
				ShowInfo("Vyberte stavební deník");
				return;
			}

			var title = $"Přidávání nového účastníka (firma) do stavebního deníku {StavebniDenik.Nazev}";
			// The dialog asks for confirmation before cancelling. Only an OK result triggers
			// Reload, so that the new participant shows up.
			var ended = BasicContainerWindow.ShowDialog(new UcastniciVystavby.UcastnikVystavbyInsertUC(StavebniDenik.ID), title, confirmCancel: true)
				== System.Windows.Forms.DialogResult.OK;

			if (ended)
			{
				await Reload();
			}
		}
		#endregion


		private void kopirovatStranuAButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Info stays null until the first successful Reload. The dialog receives the selected
			// diary's ID and the original model of the currently selected construction.
			if (this.Info == null) return;

			var desc = $"Kopírování identifikačních údajů části stavby (\"Strany A\")";
			BasicContainerWindow.ShowDialog(new KopirovaniStranyAUC(this.Info.StavebniObjekt.ID, Stavba.Original), desc, true);


		}
		private async void pdfExportButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			var info = Info;
			if (info == null)
			{
				ShowInfo("Vyberte, prosím, stavební deník.");
				return;
			}

			// The server builds the PDF from the diary ID.
			var stavebniObjektID = info.StavebniObjekt.ID;

			try
			{
				pdfExportButton.Enabled = false;

				this.ShowLoading($"Generování PDF strany A...");
				var stranaAPdfData = await client.GetStranaAPdfAsync(stavebniObjektID);
				// The returned bytes go to a temp file named after the diary, which is then
				// opened.
				FileUtils.SaveToTempPathAndOpen($"Stavební deník {Info.StavebniObjekt.Nazev} - identifikační údaje.pdf", stranaAPdfData);
			}
			finally
			{
				this.HideLoading();
				pdfExportButton.Enabled = true;
			}

		}
	}



}
