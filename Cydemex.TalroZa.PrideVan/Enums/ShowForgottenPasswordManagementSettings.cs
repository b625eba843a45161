/*
 * True is 0 and False is 1, the reverse of boolean numbering.
 */
namespace Cydemex.TalroZa.PrideVan.Enums
{
	public enum ShowForgottenPasswordManagementSettings 
	{
		True = 0,
		False = 1
	}
}
