namespace IXNEDEX.Selnotor.Utils.API
{
	/// <summary>
	/// Participant type IDs the reports test for: the association is named at its leading member
	/// (TypUcastnikaVystavbyEnum.Zhotovitel_Vedouci_Clen_Sdruzeni).
	/// </summary>
	public enum EUcastnikVystavbyRole
	{
		Sdruzeni = 4
	}
}
