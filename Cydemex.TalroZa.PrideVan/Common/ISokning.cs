namespace Cydemex.TalroZa.PrideVan.Common
{
	/// <summary>
	/// Summary description for ISokning.
	/// </summary>
	public interface ISokning
	{
		/// <summary>
		/// Overloads take one or two tag names to look up an IFoSokning.
		/// </summary>
		IFoSokning HamtaFoSokning(string TagNamn);
		IFoSokning HamtaFoSokning(string TagNamn1, string TagNamn2);
	}
}
