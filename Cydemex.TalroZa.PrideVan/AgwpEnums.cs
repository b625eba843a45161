/*
 * Defines application identifiers and external tile kinds, each with an explicit number, so
 * reordering the members does not change any value.
 */
namespace Cydemex.TalroZa.PrideVan
{
    public enum EnumApplication
    {
        Personregister = 1,

        Arbetspass = 31,

        Avvikelseregistrering = 34,

        PersonligaSchema = 55,

        Massregistrering = 188,

        Arbetspasstillagg = 4015,

        Brickor = 9239,

        ExternaBrickor = 9242,

        Onboarding = 9256,

        /// <summary>
        /// För mobil tidregistrering
        /// </summary>
        MobileTimeRegistration = 9901,

        /// <summary>
        /// För attest
        /// </summary>
        MobileApproval = 9902,
        /// <summary>
        /// Tiles shares 9239 with Brickor, so the two compare equal and cannot be told apart once
        /// cast from an int.
        /// </summary>
        Tiles = 9239,

    }

    public enum EnumExternalTileType
    {
        /// <summary>
        /// Because None is -1, default(EnumExternalTileType) is 0, which is WebAddress rather than
        /// None.
        /// </summary>
        None = -1,
        WebAddress = 0,
        EmployeeInformation = 1
    }

}
