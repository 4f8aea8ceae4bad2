namespace IXNEDEX.Selnotor.Utils.API
{
	/// <summary>
	/// Authorization type IDs the reports test for; TypOpravneniEnum ends at 20, the next ID is the
	/// court expert.
	/// </summary>
	public enum EOpravneniTypy
	{
		SoudniZnalec = 21
	}
}
