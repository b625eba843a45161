namespace Cydemex.TalroZa.PrideVan.Common
{
	/// <summary>
	/// Summary description for IEditlineDokumentlank.
	/// </summary>
	public interface IEditlineDokumentlank
	{
		IFoObjektLankEntre HamtaDokumentlank();
	}
}
