// Fasadgränssnitten som andra gränssnitt i kontraktet anger i sina signaturer.
// Inga medlemmar används av kontraktet, därför deklareras de tomma.

namespace Cydemex.TalroZa.PrideVan
{
    /// <summary>
    /// Every interface here is memberless, so an implementing class owes nothing, and a variable of
    /// the interface type offers only object's members such as ToString and Equals.
    /// </summary>
    public interface IFoApplicationServerSide { }
    public interface IFoObjektLankEntre { }
    public interface IFoMenyer { }
    public interface IFoNoteringar { }
    public interface IFoCompanySearch { }
    public interface IFoMassRegistrering { }

    #region Medarbetarsamtal

    /// <summary>
    /// The five Medarbetarsamtal interfaces share no base interface, so a reference of one does not
    /// implicitly convert to another.
    /// </summary>
    public interface IFoMedarbetarsamtal { }
    public interface IFoMedarbetarsamtalBackaStatus { }
    public interface IFoMedarbetarsamtalByteAnsvarig { }
    public interface IFoMedarbetarsamtalMassreg { }
    public interface IFoMedarbetarsamtalPlanerade { }

    #endregion

    /// <summary>
    /// Declared directly in Cydemex.TalroZa.PrideVan outside the regions; regions only group lines
    /// for the editor and have no effect on the types.
    /// </summary>
    public interface IFoNewAttesteraFortroendetid { }
    public interface IFoNotificationSettings { }
    public interface IFoOpenAbsence { }

    #region Person

    /// <summary>
    /// The Person interfaces also stand alone, and a class can implement several of them at once
    /// because none declares a member that could conflict.
    /// </summary>
    public interface IFoPersonAdressUppgifter { }
    public interface IFoPersonNarstaendeUppgifter { }
    public interface IFoPersonUppgifter { }
    public interface IFoPersonligaUtbildningar { }
    public interface IFoPersonVariablerUppgifter { }
    public interface IFoPersonligaKompetenser { }
    public interface IFoPersonBankUppgifterStateless { }
    public interface IFoPersonRegisterPA { }
    public interface IFoPersonSokning { }
    public interface IFoPersonligtSchemaHantering { }

    #endregion
}
