using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Windows.Forms;

namespace WinForms.Utils;

/// <summary>
/// User Control z DevExpress, který umí určit, zda je objekt v design time.
/// </summary>
public class XtraUserControlWithDesignModeFlag : DevExpress.XtraEditors.XtraUserControl
{
    /// <summary>
    /// Je V design time? (zda je objekt v rámci Vizuálního návrháře Windows Forms.)
    /// </summary>
    protected readonly bool designMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime;


    /// <summary>
    /// Titulek oken, které indikují úspěch.
    /// </summary>
    protected const string SuccessTitle = "Úspěch";
    /// <summary>
    /// Titulek oken, které indikují nějaký problém (ne chybu, jen upozornění).
    /// </summary>
    protected const string WarningTitle = "Upozornění";
    /// <summary>
    /// Titulek oken, kterými indikujeme ERROR.
    /// </summary>
    protected const string ErrorTitle = "Chyba";

    public static DialogResult ShowSuccess(string text)
    {
        return XtraMessageBox.Show(text, SuccessTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }


    public static DialogResult ShowInfo(string text)
    {
        // Info boxes get an empty caption, unlike the other boxes, which take a title constant.
        return XtraMessageBox.Show(text, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }


    public static DialogResult ShowWarning(string text)
    {
        return XtraMessageBox.Show(text, WarningTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }


    public static DialogResult ShowError(string text)
    {
        // Hand shows the same icon as MessageBoxIcon.Error.
        return XtraMessageBox.Show(text, ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
    }


    /// <summary>
    /// The default title repeats the WarningTitle text.
    /// </summary>
    public static DialogResult ShowOKCancelQuestion(string text, string title = "Upozornění")
    {
        return XtraMessageBox.Show(text, title, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
    }


    public static DialogResult ShowYesNoQuestion(string text, string title = "Upozornění")
    {
        return XtraMessageBox.Show(text, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
    }


    public static DialogResult ShowOKCancelWarning(string text, string title = "Upozornění")
    {
        return XtraMessageBox.Show(text, title, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
    }


    public static DialogResult ShowYesNoWarning(string text, string title = "Upozornění")
    {
        return XtraMessageBox.Show(text, title, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
    }


    /// <summary>
    /// The suffix completes the Czech adjective "dlouh": "ý" by default, "á" for a feminine name.
    /// Example: name "Popis", maxLength 50 and a 60-character text give "Popis je příliš dlouhý.
    /// Maximální délka je: 50 znaků.", then a new line, then "Zadaná délka je: 60 znaků.". A null
    /// text leaves the length blank.
    /// </summary>
    public string GetTextTooLongMessage(string text, string name, int maxLength, string suffix = "ý")
    {
        string result = (name + " je příliš dlouh" + suffix + ". ") +
                        string.Format("Maximální délka je: {0} znaků.", maxLength) + System.Environment.NewLine +
                        ("Zadaná délka je: " + text?.Length + " znaků.");

        return result;
    }


    /// <summary>
    /// Vrací true v případě, že text je delší než maxLength, a současně zobrazí zprávu s upozorněním.
    /// </summary>
    /// <param name="text">Text, jehož délka se má zkontrolovat.</param>
    /// <param name="name">Název textu, type: Popis (v následující větě ho uživateli vysvětlíme).</param>
    /// <param name="maxLength">Maximální délka, kterou je možno do daného pole zapsat.</param>
    /// <param name="suffix">Koncovka slova (např. víc k upřesnění, že jde o feminimum)</param>
    public bool IsTextTooLongWithMessageBox(string? text, string name, int maxLength, string suffix = "ý")
    {
        // For a null text the lifted comparison is false, so null is never too long. A length
        // exactly equal to maxLength passes.
        if (text?.Length > maxLength)
        {
            // The box uses the info icon even though it reports a rejected input. The true result
            // lets the caller stop.
            ShowInfo(GetTextTooLongMessage(text, name, maxLength, suffix));

            return true;
        }

        return false;
    }

}
