/*
 * Turns one daily record into a form where the user picks work groups, fills in their people and
 * machinery, and saves each group's usage to the REST API. Each chosen group gets its own tab
 * holding a PracovniSkupinaZaznamPouzitiInsertUC, and those tab controls are the only state the
 * save and copy actions read. Zaznam must be set before Load, since the header fields, the chooser
 * filter, the insert DTOs and the rights checks all read the diary and record from it. Save splits
 * the groups into new and already recorded ones from a server query, then asks about overwriting
 * before calling the API. The two copy buttons build plain text per group and put it on the
 * clipboard.
 */
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace.In;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Pracovnici.In;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.PracovniSkupiny;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.PracovniSkupiny.In;
using IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny;
using IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny.Models;
using IXNEDEX.Selnotor.RestApi.Client;
using IXNEDEX.Selnotor.RestApi.Models;
using LoadingPanel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using DIHelpers;
using IXNEDEX.Selnotor.Client.Auth;
using Selnotor.Core.Models;
using WinForms.GridHelpers.RowWithStatus;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.ZaznamyPouziti;

public partial class PouzitiPracovnichSkupinUC : XtraUserControlWithDesignModeFlag
{
    private readonly RestApiClient client;
    private readonly AuthState authState;
    private readonly AuthorizationHelper authHelper;

    /// <summary>
    /// The three services are resolved from the DI container after the designer controls exist, so
    /// the fields are set before any event handler can run.
    /// </summary>
    public PouzitiPracovnichSkupinUC()
    {
        InitializeComponent();

        client = DIContainer.Get<RestApiClient>();
        authState = DIContainer.Get<AuthState>();
        authHelper = DIContainer.Get<AuthorizationHelper>();
    }

    /// <summary>
    /// Not checked for null; Load reads Zaznam.StavebniDenik straight away, so the caller sets this
    /// before the control loads.
    /// </summary>
    public ZaznamInfo Zaznam { get; set; }
    /// <summary>
    /// Rebuilt on each access from the current tabs, so closing or adding a tab shows up at once;
    /// each tab is expected to hold its insert control as Controls[0], otherwise the cast yields
    /// null for that tab.
    /// </summary>
    private List<PracovniSkupinaZaznamPouzitiInsertUC> PracovniSkupinyUserControls =>
        tabControl.TabPages
            .Select(tab => tab.Controls[0] as PracovniSkupinaZaznamPouzitiInsertUC)
            .ToList();

    private void PouzitiPracovnichSkupinUC_Load(object? sender, EventArgs e)
    {
        var deník = Zaznam.StavebniDenik;

        // Without the select right the method returns before filling the four header text boxes,
        // so they stay empty.
        if (!authHelper.HasRight(UserRightEnum.PRACOVNI_SKUPINY_SELECT, deník.ID))
        {
            ShowInfo($"Nemáte právo zobrazit pracovní skupiny pro stavební deník {deník.Nazev}, a tudíž ani zaznamenat jejich použití.");
            return;
        }

        stavbaTextBox.Text = deník.Stavba.Nazev;
        stavebniDenikTextBox.Text = deník.Nazev;
        // Day and month without leading zeros, e.g. day 7 of month 3 shows as "7. 3." followed by
        // the four-digit year.
        datumTextBox.Text = Zaznam.VztahujeSeKeDni.ToString("d. M. yyyy");
        zaznamIDTextBox.Text = Zaznam.ID.ToString();
    }

    private void tabControl_CustomHeaderButtonClick(object sender, CustomHeaderButtonEventArgs e)
    {
        // IDs of groups already on tabs are hidden in the chooser, so the same group is not
        // offered for a second tab.
        var existingIDs = PracovniSkupinyUserControls
            .Select(c => c.PracovniSkupina.ID)
            .ToList();

        var uc = new PracovniSkupinyUC
        {
            Mode = UserControlMode.Choose,
            StavbaID = Zaznam.StavebniDenik.Stavba.ID,
            HiddenPracovniSkupinyIDs = existingIDs
        };

        var window = BasicContainerWindow.Show(uc, "Výběr pracovních skupin");
        // The tabs are added from Result before the window closes and disposes the chooser.
        uc.ConfirmButtonClicked += (s, _) =>
        {
            AddSelectedPracovniSkupiny(uc.Result!);
            window.Close();
        };
    }

    private void xtraTabControl_CloseButtonClick(object sender, EventArgs e)
    {
        // The designer wires this to CloseButtonClick, which passes ClosePageButtonEventArgs; Page
        // is the tab whose close button was pressed.
        var arg = e as ClosePageButtonEventArgs;
        var page = arg.Page as XtraTabPage;
        tabControl.TabPages.Remove(page);
    }

    /// <summary>
    /// Each chosen grid row becomes one tab titled with the group name; the tab's insert control
    /// gets the underlying PracovniSkupina from item.Original.
    /// </summary>
    private void AddSelectedPracovniSkupiny(List<PracovniSkupinaGridModel> items)
    {
        foreach (var item in items)
        {
            var tab = new XtraTabPage();
            var skupina = item.Original;
            tab.Text = skupina.Nazev;

            PracovniSkupinaZaznamPouzitiInsertUC insert = new()
            {
                Dock = DockStyle.Fill,
                PracovniSkupina = skupina
            };

            tab.Controls.Add(insert);
            tabControl.TabPages.Add(tab);
        }
    }

    /// <summary>
    /// The handler is async void, so an exception thrown in Save is raised on the UI
    /// synchronization context rather than returned to a caller.
    /// </summary>
    private async void saveButton_Click(object sender, EventArgs e)
    {
        await Save(false);
    }

    private async void saveWithOverwriteButton_Click(object sender, EventArgs e)
    {
        await Save(true);
    }

    private async Task Save(bool overwrite)
    {
        // Stays true unless the user lacks the overwrite right and then answers No, in which case
        // nothing is saved.
        var insert = true;

        if (PracovniSkupinyUserControls.Count == 0)
        {
            ShowInfo("Zadejte nějaké pracovní skupiny");
            return;
        }

        // The DTOs are built from the tab controls before the server call, so edits made while the
        // loading panel shows are not included.
        var pracovniSkupiny = PracovniSkupinyUserControls.Select(GetInsertData).ToList();

        try
        {
            this.ShowLoading("Kontrola zaznamenaných skupin...");
            var zaznamenanePracovniSkupiny = await client.GetZaznamenaneSkupinyAsync(Zaznam.ID);
            this.HideLoading();

            // A group counts as already recorded when its ID is among those the server returned
            // for this daily record; every DTO lands in exactly one of the two lists.
            var toInsert = pracovniSkupiny.Where(item => !zaznamenanePracovniSkupiny.GetIDs().Contains(item.PracovniSkupinaID)).ToList();
            var toOverwrite = pracovniSkupiny.Where(item => zaznamenanePracovniSkupiny.GetIDs().Contains(item.PracovniSkupinaID)).ToList();

            // Checked only when overwriting was asked for and is needed. Overwrite is switched off
            // here, so the second question below is skipped and the user only chooses between
            // saving new groups or nothing.
            if (overwrite && toOverwrite.Count > 0 && !authHelper.HasRight(UserRightEnum.ZAZNAMENAT_POUZITI_PRACOVNI_SKUPINY_S_PREPSANIM, Zaznam.StavebniDenik.ID))
            {
                overwrite = false;
                var yes = ShowYesNoQuestion("Na tomto stavebním deníku nemáte právo přepisovat záznamy o použití osob a mechanizace, " +
                                            $"což je vyžadováno pro {toOverwrite.Count} z {pracovniSkupiny.Count} momentálně zaznamenávaných pracovních skupin." + Environment.NewLine +
                                            $"Konkrétně: {string.Join(", ", zaznamenanePracovniSkupiny.Select(p => p.Nazev))}" + Environment.NewLine +
                                            "Přejete si alespoň zaznamenat použití pouze těch skupin, kde není vyžadováno přepsání (na což máte právo)?" +
                                            "Ano => zaznamenání nových skupin" + Environment.NewLine +
                                            "Ne => neprovede se žádná operace", "Upozornění");
                insert = yes == DialogResult.Yes;
            }

            if (overwrite && toOverwrite.Count > 0)
            {
                var yes = ShowYesNoQuestion($"{toOverwrite.Count} z {pracovniSkupiny.Count} momentálně zaznamenávaných " +
                                            "pracovních skupin už má pro tento záznam zaznamenáno použití (osob a mechanizace)." + Environment.NewLine +
                                            "Přejete si pokračovat - přepsat?" + Environment.NewLine +
                                            "Existující data o použití osob a mechanizace " +
                                            $"v souvislosti s těmito {zaznamenanePracovniSkupiny.Count} pracovními skupinami " +
                                            "a záznamem budou nahrazena novými." + Environment.NewLine +
                                            "Ano => zaznamenání nových skupin + přepsání zaznamenaných skupin" + Environment.NewLine +
                                            "Ne => pouze zaznamenání nových skupin", "Upozornění");
                // Answering No keeps insert true, so only groups without earlier data are saved.
                overwrite = yes == DialogResult.Yes;
            }

            // Plain Save (overwrite false) passes toOverwrite along but Run skips it, so already
            // recorded groups are left untouched.
            var finished = await Run(toInsert, toOverwrite, insert, overwrite);

            if (finished.Count == 0)
            {
                ShowInfo($"Nebyla zaznamenána data o žádné pracovní skupině");
                return;
            }
        }
        finally
        {
            // Also runs after the early return and on any exception, so the loading panel never
            // stays visible.
            this.HideLoading();
        }
    }

    /// <summary>
    /// Returns the DTOs that were sent, in order: all new groups first, then the overwritten ones.
    /// Calls are awaited one at a time; an exception stops the loop and propagates out, and calls
    /// already made stay done.
    /// </summary>
    private async Task<List<PouzitiPracovniSkupinyInsertDTO>> Run(List<PouzitiPracovniSkupinyInsertDTO> toInsert, List<PouzitiPracovniSkupinyInsertDTO> toOverwrite, bool insert, bool overwrite)
    {
        var finished = new List<PouzitiPracovniSkupinyInsertDTO>();

        // Both off means the user declined; the empty list makes Save report that nothing was
        // recorded.
        if (!insert && !overwrite)
        {
            return finished;
        }

        try
        {
            this.ShowLoading("Zaznamenávání použití pracovních skupin...");
            if (insert)
            {
                foreach (var item in toInsert)
                {
                    await client.ZaznamenatPouzitiPracovniSkupinyAsync(item);
                    finished.Add(item);
                }
            }

            if (overwrite)
            {
                foreach (var item in toOverwrite)
                {
                    await client.ZaznamenatPouzitiPracovniSkupinyAsync(item);
                    finished.Add(item);
                }
            }

            return finished;
        }
        finally
        {
            this.HideLoading();
        }
    }

    private PouzitiPracovniSkupinyInsertDTO GetInsertData(PracovniSkupinaZaznamPouzitiInsertUC uc)
    {
        // Rows marked ToBeRemoved are left out, so only kept and new rows are sent.
        var osoby = uc.Osoby.Where(item => item.Status != RowStatus.ToBeRemoved);
        var mechanizace = uc.Mechanizace.Where(item => item.Status != RowStatus.ToBeRemoved);

        // Date and record ID come from Zaznam for every group, so all DTOs of one save refer to
        // the same daily record; StavebniObjektID is filled with the diary's ID.
        return new PouzitiPracovniSkupinyInsertDTO
        {
            DatumDennihoZaznamu = Zaznam.VztahujeSeKeDni,
            DenniZaznamID = Zaznam.ID,
            Osoby = [..osoby
                .Select(item => new OsobaVPracovniSkupineInsertDTO
                {
                    FirmaID = item.FirmaID,
                    RoleIDs = item.RoleIDs,
                    UserID = item.ID
                })],
            Mechanizace = [..mechanizace
                .Select(item => new TypStrojeVPracovniSkupineInsertDTO
                {
                    TypStrojeID = item.TypStrojeID,
                    Pocet = item.Pocet
                })],
            PracovniSkupinaID = uc.PracovniSkupina.ID,
            StavebniObjektID = Zaznam.StavebniDenik.ID
        };
    }

    /// <summary>
    /// Copies one text block per tab, in tab order, including rows marked ToBeRemoved since the
    /// list is not filtered here.
    /// </summary>
    private void copyOsobyTextButton_Click(object sender, EventArgs e)
    {
        var data = PracovniSkupinyUserControls
            .Select(uc => (uc.PracovniSkupina, uc.Osoby))
            .ToList();

        if (data.Count == 0)
        {
            ShowInfo("Zadejte nějaké pracovní skupiny");
            return;
        }

        // An empty line separates the blocks of consecutive groups.
        var text = string.Join(
            Environment.NewLine + Environment.NewLine,
            data.Select(item => GetSkupinaOsobyText(item.PracovniSkupina, item.Osoby.ToList())));

        Clipboard.SetText(text);
    }

    private string GetSkupinaOsobyText(PracovniSkupina skupina, List<OsobaVPracovniSkupineGridModel> osoby)
    {
        // Czech plural of the count: 1 gives "osoba", 2 to 4 give "osoby", 0 and 5 or more give
        // "osob", so 3 people make the header end with "(3 osoby)".
        string jednotka = "osob";

        if (osoby.Count == 1)
        {
            jednotka = "osoba";
        }
        else if (osoby.Count >= 2 && osoby.Count <= 4)
        {
            jednotka = "osoby";
        }

        var header = $"{skupina.Nazev} ({skupina.Firma.Nazev}) ({osoby.Count} {jednotka})";
        var body = new List<string>();

        for (int i = 0; i < osoby.Count; i++)
        {
            var item = osoby[i];
            var index = i + 1;
            // RoleText holds one role per line; splitting on the newline and rejoining puts all
            // roles on the person's single line, e.g. two roles become "A, B".
            var roles = string.Join(", ", item.RoleText.Split([Environment.NewLine], StringSplitOptions.None));
            // Numbering starts at 1 for the first person.
            body.Add($"{index} - {item.Firma} | {item.Jmeno} | {roles}");
        }

        return header +
               Environment.NewLine +
               "----------------------------------" +
               Environment.NewLine +
               string.Join(Environment.NewLine, body);
    }

    private void copyMechanizaceTextButton_Click(object sender, EventArgs e)
    {
        var data = PracovniSkupinyUserControls
            .Select(uc => (uc.PracovniSkupina, uc.Mechanizace))
            .ToList();

        if (data.Count == 0)
        {
            ShowInfo("Zadejte nějaké pracovní skupiny");
            return;
        }

        var text = string.Join(
            Environment.NewLine + Environment.NewLine,
            data.Select(item => GetSkupinaMechanizaceText(item.PracovniSkupina, item.Mechanizace.ToList())));

        Clipboard.SetText(text);
    }

    /// <summary>
    /// Unlike the people text, the header has no count; a group with no machinery yields the header
    /// and dashed line with nothing under them.
    /// </summary>
    private string GetSkupinaMechanizaceText(PracovniSkupina skupina, List<TypStrojeVPracovniSkupineGridModel> mechanizace)
    {
        var header = $"{skupina.Nazev} ({skupina.Firma.Nazev})";
        var body = new List<string>();

        foreach (var item in mechanizace)
        {
            // Each machine type line ends with its Pocet, the count sent as Pocet in the insert
            // DTO.
            body.Add($"{item.Kategorie} | {item.Nazev} | {item.Popis} | {item.Pocet}");
        }

        return header +
               Environment.NewLine +
               "----------------------------------" +
               Environment.NewLine +
               string.Join(Environment.NewLine, body);
    }
}
