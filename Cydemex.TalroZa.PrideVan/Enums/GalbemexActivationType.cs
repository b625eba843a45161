/*
 * Lists activation kinds as implicitly numbered members, starting with Opg at 0.
 */
namespace Cydemex.TalroZa.PrideVan.Enums
{
	public enum GalbemexActivationType
	{
		Opg,
		Certificate,
		AutoSynch,
		Data,
		OPGAddress,
		URI,
		Licesekey,
		AdvancedALC,
		MoreThanOneOrgnr,
	}
}
