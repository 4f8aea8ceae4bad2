using System.Threading.Tasks;
using IXNEDEX.Selnotor.API.Models.StranaA;
using Selnotor.Core.Mapping;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.StranaA
{
	/// <summary>
	/// Záložka "Místo stavby" Strany A: staničení, místo stavby, poznámka a katastrální území deníku.
	/// </summary>
	public partial class MistoStavbyUC : XtraUserControlWithDesignModeFlag
	{
		public MistoStavbyUC()
		{
			InitializeComponent();
		}

		public StavebniObjektStranaAInfo Info { get; set; }

		/// <summary>
		/// Clears the fields, so a diary without a place of construction shows none of the previous one.
		/// </summary>
		public Task InitializeForm()
		{
			staniceniOdTextEdit.Text = staniceniDoTextEdit.Text = mistoStavbyTextEdit.Text = poznamkaTextEdit.Text = "";
			katastralniUzemiGrid.DataSource = null;
			return Task.CompletedTask;
		}

		public void LoadDataIntoUI()
		{
			var misto = Info?.MistoStavby;
			if (misto == null) return;
			staniceniOdTextEdit.Text = misto.StaniceniOd?.ToString("N3");
			staniceniDoTextEdit.Text = misto.StaniceniDo?.ToString("N3");
			mistoStavbyTextEdit.Text = misto.MistoStavby;
			poznamkaTextEdit.Text = misto.PoznamkaKMistuStavby;
			katastralniUzemiGrid.DataSource = misto.KatastralniUzemi.MapAll(KatastralniUzemiComboBoxModelMapper.Map);
		}
	}
}
