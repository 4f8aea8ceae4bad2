/*
 * Holds string constants for the GUI. Two are Czech, user-facing texts: one explains qualified
 * time-stamps and the other gives numbered steps for getting the account credentials of the
 * time-stamp provider. The rest are the default web addresses for that provider's time-stamp
 * service, for its remaining-stamp count and for its customer-portal pages.
 */
namespace IXNEDEX.Selnotor.GUI
{
    /// <summary>
    /// These are const members, so their values are copied into each referencing assembly when it
    /// is compiled. A changed value reaches those assemblies only after they are rebuilt.
    /// </summary>
    public class Constants
    {
        private const string NewLine = "\r\n";

        /// <summary>
        /// The lines are separated by CRLF sequences, so the text shows as several lines in Windows
        /// multi-line text controls.
        /// </summary>
        public const string KvalifikovanaCasovaRazitkaVysvetleni =
            "Časová razítka jsou nutná k zjištění momentu, kdy byl dokument podepsán.\r\n" +
            "Kvalifikovaná časová razítka jsou důvěryhodným typem časových razítek, která jsou poskytována důvěryhodnou autoritou. \r\n" +
            "Jsou nutná k vytvoření podpisu elektronickým autorizačním razítkem ČKAIT podle ustanovení § 13 odst. 3 písm. b) zákonem č. 47/2020 Sb. s účinností od 1. 1. 2022., aby bylo dosaženo nejvyšší požadované důvěryhodnosti vytvořeného elektronického podpisu.\r\n" +
            "Zároveň prodlužují platnost podpisu na dobu platnosti razítka, která se rovná době platnosti certifikátu autority, která vydala časové razítko. \r\n" +
            "V případě PostSignum je to 5 až 6 let (v závislosti na měsíci v roce) od vydání kvalifikovaného časového razítka.";

        /// <summary>
        /// The text tells users to keep the default service addresses unless their case needs
        /// otherwise, and to contact the helpdesk if they use a different provider.
        /// </summary>
        public const string KvalifikovanaCasovaRazitkaUdajeNavod =
            "1. Otevřete zákaznický portál PostSignum: https://www.postsignum.cz/zakaznicky-portal/\r\n" +
            "Pokud vstupujete poprvé, zadejte číslo smlouvy/objednávky a email a nechte si zaslat dočasné heslo pro první přihlášení.\r\n" +
            "Pokud vstupujete poprvé, po získání dočasného hesla se přihlašte a nastavte si dlouhodobé heslo kliknutím na Přístupové údaje (vlevo), resp. https://www.postsignum.cz/zakaznicky-portal/pristupove_udaje.html, poté zadejte do podformuláře 'Změna hesla pro přihlášení' dočasné a pod sebe dvakrát nové heslo a klikněte dole na tlačítko 'Uložit údaje'.\r\n" +
            "2. Email a dlouhodobé heslo, které používáte k přihlášení do zákazníckého portálu vyplňte sem do formuláře, aby program Podepisovač mohl odebírat Vaše časová razítka.\r\n" +
            "Adresu pro odebírání časových razítek a pro získán počtu zbývajících časových razítek neměňte, pokud to není speciálně nutné pro Váš případ.\r\n" +
            "Jestliže používáte jiného poskytovatele časových razítek než PostSignum, kontaktujte helpdesk.";


        /// <summary>
        /// The default endpoint from which time-stamps are requested; the instructions text asks
        /// users to leave it unchanged.
        /// </summary>
        public const string PostSignumZdrojKvalifikovanychCasovychRazitekDefaultUrl = @"https://www.postsignum.cz/TSS/TSS_user/";
        /// <summary>
        /// The default address for finding out how many time-stamps remain on the account.
        /// </summary>
        public const string PostSignumZdrojKvalifikovanychCasovychRazitekDefaultPocetRazitekUrl = @" https://www3.postsignum.cz/zakaznicky-portal/stav/balickytsa/";
        /// <summary>
        /// The customer-portal pages that the instructions text refers to, where users sign in and
        /// set their long-term password.
        /// </summary>
        public const string PostSignumUserProfilePageUrl = @"https://www.postsignum.cz/zakaznicky-portal/";
        public const string PostSignumUserProfileConfigurationPageUrl = @"https://www.postsignum.cz/zakaznicky-portal/pristupove_udaje.html";
    }
}
