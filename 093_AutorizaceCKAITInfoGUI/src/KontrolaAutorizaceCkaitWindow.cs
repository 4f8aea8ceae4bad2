/*
 * Looks up a ČKAIT authorization number through IAutorizaceCKAITInfoService, which is taken from
 * the DI container on every click. It writes the found member's name, number, member type and
 * fields into the read-only memo, or a not-found or error message.
 */
using System;
using System.Linq;
using AutorizaceCKAITInfo.API;
using DIHelpers;
using WinForms.Utils;

namespace AutorizaceCKAITInfo.GUI
{
    /// <summary>
    /// Ověření/nalezení autorizace ČKAIT podle čísla v seznamech autorizovaných osob ČKAIT.
    /// </summary>
    public partial class KontrolaAutorizaceCkaitWindow : XtraFormWithInheritedIcon
    {
        public KontrolaAutorizaceCkaitWindow()
        {
            InitializeComponent();
        }

        private async void overitButton_Click(object sender, EventArgs e)
        {
            var cislo = cisloTextEdit.Text.Trim();
            if (cislo.Length == 0)
            {
                vysledekMemoEdit.Text = "Zadejte číslo autorizace ČKAIT.";
                return;
            }
            // The button stays disabled while the lookup runs, so a second click cannot start an
            // overlapping lookup, and finally re-enables it even after a failure.
            overitButton.Enabled = false;
            vysledekMemoEdit.Text = "Vyhledává se ...";
            try
            {
                var clen = await DIContainer.Get<IAutorizaceCKAITInfoService>().GetInfo(cislo);
                // Null entries in Obory are skipped, and each field is listed on its own line as
                // "code - name".
                vysledekMemoEdit.Text = clen == null
                    ? $"Autorizace ČKAIT číslo {cislo} nebyla nalezena."
                    : $"Jméno: {clen.Jmeno}\r\nČíslo autorizace: {clen.CisloAutorizace}\r\nTyp člena komory: {Popis(clen.TypClenaKomory)}\r\nObory autorizace:\r\n"
                      + string.Join("\r\n", clen.Obory.Where(o => o != null).Select(o => $"{o.Kod} - {o.Nazev}"));
            }
            catch (Exception ex)
            {
                vysledekMemoEdit.Text = "Seznam autorizovaných osob ČKAIT se nepodařilo načíst: " + ex.Message;
            }
            finally
            {
                overitButton.Enabled = true;
            }
        }

        /// <summary>
        /// Any value not matched above is described as an authorization whose validity has ended.
        /// </summary>
        private static string Popis(TypClenaKomoryCKAITEnum typ) => typ switch
        {
            TypClenaKomoryCKAITEnum.AutorizovanaOsoba => "autorizovaná osoba",
            TypClenaKomoryCKAITEnum.HostujiciOsoba => "hostující osoba",
            TypClenaKomoryCKAITEnum.UsazenaOsoba => "usazená osoba",
            _ => "autorizace s ukončenou platností",
        };
    }
}
