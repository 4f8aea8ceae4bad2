using IXNEDEX.Selnotor.API.Models.OpravneniOsob;

namespace IXNEDEX.Selnotor.Utils.API
{
	/// <summary>
	/// Text of an authorization: type, number and its scopes.
	/// </summary>
	public interface IOpravneniPrinter
	{
		string GetString(OpravneniSimple opravneni);

		string GetString(Opravneni opravneni);
	}
}
