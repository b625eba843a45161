/*
 * Declares two memberless DTO classes whose only constructor takes no arguments.
 */
namespace Cydemex.TalroZa.PrideVan.TalroZaWebAPI.Dto
{
    public class ForaCodeDTO { }
    public class ForaSettingsDTO { }
}
