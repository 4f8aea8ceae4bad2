/*
 * Lets the signed-in user record a new permission of a chosen type and checks its number in the
 * matching public register before saving. Choosing a type refills and enables the field, degree
 * and additional-data lists from that type's definition. Saving first checks the inputs on the
 * form, then calls OveritVRegistru, which may also supply the end of validity. Only then does it
 * send an OpravneniInsertDTO through the REST client, raise Inserted, confirm and close the
 * hosting form. The client and auth state are left null in design mode, so the Load handler must
 * return early there too.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using AutorizaceAZIInfo.API;
using AutorizaceCKAITInfo.API;
using IXNEDEX.Selnotor.API.Models.OpravneniOsob;
using IXNEDEX.Selnotor.API.Models.OpravneniOsob.In;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.GUI.OpravneniOsob.OpravneniOsob.Mappers;
using IXNEDEX.Selnotor.GUI.OpravneniOsob.OpravneniOsob.Models;
using IXNEDEX.Selnotor.RestApi.Client;
using LoadingPanel;
using OpravneniBriteNia.API;
using Selnotor.Core.Mapping;
using WinForms.Utils;
using DIContainer = DIHelpers.DIContainer;

namespace IXNEDEX.Selnotor.GUI.OpravneniOsob.OpravneniOsob;

/// <summary>
/// Nové oprávnění/autorizace přihlášeného uživatele. Čísla autorizací ČKAIT a AZI a osvědčení KOO a PREV se před uložením
/// ověřují ve veřejných seznamech.
/// </summary>
public partial class OpravneniInsertUC : XtraUserControlWithDesignModeFlag
{
	private readonly RestApiClient client;
	private readonly AuthState authState;

	public OpravneniInsertUC()
	{
		InitializeComponent();
		// In design mode the DI container is not used, so the designer can build the control
		// without it.
		if (designMode)
			return;
		client = DIContainer.Get<RestApiClient>();
		authState = DIContainer.Get<AuthState>();
	}

	public event EventHandler Inserted;

	/// <summary>
	/// Null when nothing is selected; Original is the API type definition behind the combo item.
	/// </summary>
	private TypOpravneni Typ => (typLookUpEdit.EditValue as TypOpravneniComboBoxModel)?.Original;

	private async void OpravneniInsertUC_Load(object sender, EventArgs e)
	{
		if (designMode)
			return;
		typLookUpEdit.SetLookUpEditItems((await client.GetTypyOpravneniAsync()).MapAll(TypOpravneniComboBoxModelUIlMapper.Map));
	}

	private void typLookUpEdit_EditValueChanged(object sender, EventArgs e)
	{
		var typ = Typ;
		cisloLabel.Text = typ?.NazevCislaOpravneni ?? "Číslo";
		// The old selections are cleared before the item lists are replaced, so values chosen for
		// the previous type cannot carry over.
		oboryLookUpEdit.EditValue = stupenLookUpEdit.EditValue = dodatecneUdajeLookUpEdit.EditValue = null;
		oboryLookUpEdit.SetLookUpEditItems((typ?.DostupneObory ?? []).MapAll(OborOpravneniComboBoxModelUIMapper.Map));
		stupenLookUpEdit.SetLookUpEditItems((typ?.DostupneStupneOpravneni ?? []).MapAll(StupenOpravneniComboBoxModelUIMapper.Map));
		dodatecneUdajeLookUpEdit.SetLookUpEditItems((typ?.DostupneDodatecneUdaje ?? []).MapAll(DodatecnyUdajOpravneniComboBoxModelUIMapper.Map));
		// A list may still hold items but stays disabled unless the type says it has them; a null
		// type yields false.
		oboryLookUpEdit.Enabled = typ?.MaObory == true;
		stupenLookUpEdit.Enabled = typ?.MaStupne == true;
		dodatecneUdajeLookUpEdit.Enabled = typ?.MaDodatecneUdaje == true;
	}

	private async void saveButton_Click(object sender, EventArgs e)
	{
		var typ = Typ;
		var cislo = cisloTextEdit.Text.Trim();
		var obory = oboryLookUpEdit.GetSelectedItems<OborOpravneniComboBoxModel>();
		var stupen = stupenLookUpEdit.EditValue as StupenOpravneniComboBoxModel;
		var od = (DateTime?)platnostOdDateEdit.EditValue;
		var @do = (DateTime?)platnostDoDateEdit.EditValue;
		if (typ == null || cislo.Length == 0)
		{
			ShowInfo("Vyberte typ oprávnění a zadejte jeho číslo.");
			return;
		}
		// The format check runs only when the type defines a pattern; Regex.IsMatch accepts a
		// match anywhere in the number unless the pattern anchors itself.
		if (typ.RegexProValidaciCislaOpravneni != null && !Regex.IsMatch(cislo, typ.RegexProValidaciCislaOpravneni))
		{
			ShowInfo($"Číslo {cislo} nemá očekávaný formát: {typ.VysvetleniFormatuCislaOpravneni}.");
			return;
		}
		// && binds tighter than ||, so either a missing required field list or a missing required
		// degree stops the save.
		if (typ.OboryPovinne && obory.Count == 0 || typ.StupenPovinny && stupen == null)
		{
			ShowInfo("Vyberte obory a stupeň oprávnění.");
			return;
		}
		// A lifted comparison with a null side is false, so a range open at either end passes.
		if (od > @do)
		{
			ShowInfo("Platnost od musí předcházet platnosti do.");
			return;
		}
		// The button stays disabled while the register check and insert are awaited, which blocks
		// a second save; finally re-enables it on every path.
		saveButton.Enabled = false;
		this.ShowLoading("Ověřování a ukládání oprávnění");
		try
		{
			// Null means the reason was already shown; the return still runs the finally block.
			var konecPodleRegistru = await OveritVRegistru(typ, cislo, obory);
			if (konecPodleRegistru == null)
				return;
			// DateTime.MinValue marks that the register gave no end date. The register date fills
			// only an empty Platnost do, so a date the user typed wins.
			if (konecPodleRegistru != DateTime.MinValue)
				@do ??= konecPodleRegistru;
			// Checked after the register step so that a register end date can meet this
			// requirement.
			if (typ.JeVzdyNaDobuUrcitou && @do == null)
			{
				ShowInfo("Oprávnění tohoto typu je vždy na dobu určitou, zadejte platnost do.");
				return;
			}
			await client.InsertOpravneniAsync(new OpravneniInsertDTO
			{
				UserID = authState.User.ID,
				TypOpravneniID = typ.ID,
				Cislo = cislo,
				OboryIDs = obory.Select(o => o.ID).ToList(),
				StupenID = stupen?.ID,
				DodatecneUdajeIDs = dodatecneUdajeLookUpEdit.GetSelectedItems<DodatecnyUdajOpravneniComboBoxModel>().Select(u => u.ID).ToList(),
				PlatnostOd = od,
				PlatnostDo = @do,
				Poznamka = poznamkaMemoEdit.Text,
			});
		}
		finally
		{
			this.HideLoading();
			saveButton.Enabled = true;
		}
		// Reached only when verification passed and the insert did not throw.
		Inserted?.Invoke(this, EventArgs.Empty);
		ShowSuccess($"{typ.Nazev} č. {cislo} bylo vloženo.");
		ParentForm?.Close();
	}

	/// <summary>
	/// Returns the end of validity found in the register (DateTime.MinValue when it gives none), or null after telling the user
	/// why the permission cannot be stored.
	/// </summary>
	private async Task<DateTime?> OveritVRegistru(TypOpravneni typ, string cislo, List<OborOpravneniComboBoxModel> obory)
	{
		// A captured user is shared by the local helpers below.
		var user = authState.User;
		// The surname must match ignoring case and surrounding spaces; a register entry with no
		// first name matches on the surname alone.
		bool JeUzivatel(string jmeno, string prijmeni) => string.Equals(prijmeni?.Trim(), user.Prijmeni, StringComparison.CurrentCultureIgnoreCase)
			&& (jmeno == null || string.Equals(jmeno.Trim(), user.Jmeno, StringComparison.CurrentCultureIgnoreCase));
		// Shows the error and returns null, so each failed check is a single return statement.
		DateTime? Chyba(string text)
		{
			ShowError(text);
			return null;
		}
		try
		{
			// Types without a case fall through to DateTime.MinValue and are saved without a
			// register check.
			switch ((TypOpravneniEnum)typ.ID)
			{
				case TypOpravneniEnum.CKAIT:
					var clen = await DIContainer.Get<IAutorizaceCKAITInfoService>().GetInfo(cislo);
					if (clen == null)
						return Chyba($"Autorizace ČKAIT číslo {cislo} nebyla v seznamu autorizovaných osob ČKAIT nalezena.");
					if (clen.TypClenaKomory == TypClenaKomoryCKAITEnum.Autorizace_S_UkoncenouPlatnosti)
						return Chyba($"Autorizace ČKAIT číslo {cislo} má ukončenou platnost.");
					// Only the surname is compared here, and it only has to appear somewhere
					// inside the register's full name.
					if (clen.Jmeno.IndexOf(user.Prijmeni, StringComparison.CurrentCultureIgnoreCase) < 0)
						return Chyba($"Autorizace ČKAIT číslo {cislo} patří osobě {clen.Jmeno}, ne Vám ({user.FullName}).");
					// Every selected field's Kod must appear among the register's fields; null
					// register entries are skipped.
					var chybejici = obory.Where(o => !clen.Obory.Any(x => x?.Kod == o.Kod)).Select(o => o.DisplayString).ToList();
					if (chybejici.Count > 0)
						return Chyba($"Autorizace ČKAIT číslo {cislo} nezahrnuje obory: {string.Join(", ", chybejici)}.");
					break;
				case TypOpravneniEnum.AZI:
					// The part before the first '/' is the register key, so "123/2" looks up 123.
					// A non-numeric prefix gives null and the not-found message.
					var azi = int.TryParse(cislo.Split('/')[0], out var poradi) ? await DIContainer.Get<IAutorizaceAZIService>().Get(poradi) : null;
					if (azi == null)
						return Chyba($"Úřední oprávnění číslo {cislo} nebylo v seznamu ČÚZK nalezeno.");
					if (!JeUzivatel(azi.Jmeno, azi.Prijmeni))
						return Chyba($"Úřední oprávnění číslo {cislo} patří osobě {azi.Jmeno} {azi.Prijmeni}, ne Vám ({user.FullName}).");
					break;
				case TypOpravneniEnum.KOO_BOZP:
				case TypOpravneniEnum.PREV_BOZP:
					// KOO and PREV results are reduced to one tuple; a missing record gives the
					// default tuple, whose null surname signals not found.
					var (jmeno, prijmeni, konec) = (TypOpravneniEnum)typ.ID == TypOpravneniEnum.KOO_BOZP
						? await DIContainer.Get<IOpravneniKOOService>().Get(cislo) is { } koo ? (koo.Jmeno, koo.Prijmeni, koo.KonecPlatnosti) : default
						: await DIContainer.Get<IOpravneniPREVService>().Get(cislo) is { } prev ? (prev.Jmeno, prev.Prijmeni, prev.KonecPlatnosti) : default;
					if (prijmeni == null)
						return Chyba($"Osvědčení číslo {cislo} nebylo v seznamu osvědčení ({typ.Zkratka}) nalezeno.");
					if (!JeUzivatel(jmeno, prijmeni))
						return Chyba($"Osvědčení číslo {cislo} patří osobě {jmeno} {prijmeni}, ne Vám ({user.FullName}).");
					// A certificate ending today still passes; only an end before today is
					// rejected.
					if (konec < DateTime.Today)
						return Chyba($"Platnost osvědčení číslo {cislo} skončila {konec:d. M. yyyy}.");
					return konec;
			}
			return DateTime.MinValue;
		}
		catch (Exception ex)
		{
			// Any failure while reading a register becomes an error message and null, so saving is
			// blocked when a register cannot be reached.
			return Chyba("Seznam oprávnění se nepodařilo načíst, oprávnění nelze ověřit: " + ex.Message);
		}
	}
}
