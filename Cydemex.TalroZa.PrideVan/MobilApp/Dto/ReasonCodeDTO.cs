namespace Cydemex.TalroZa.PrideVan.MobilApp.Dto
{
    /// <summary>
    /// The data transfer object that will be used to transfer reason codes from the server
    /// to the client.
    /// </summary>
    public class ReasonCodeDTO
    {
        /// <summary>
        /// The reason code id
        /// </summary>
        public int Code { get; set; }
        /// <summary>
        /// The reason code name
        /// </summary>
        public string Text { get; set; }
    }

    /// <summary>
    /// Adds reason code details to the base Code and Text pair; MandatoryDimensionTypes stays null
    /// unless it is assigned.
    /// </summary>
    public class ReasonCodeExtendedDTO : ReasonCodeDTO
    {
        public string Reasoncode { get; set; }
        public int Timeamount { get; set; }
        public bool Procenttimeonly { get; set; }
        public bool Totaltimeonly { get; set; }
        public bool Validpartday { get; set; }
        public bool Withhours { get; set; }
        public bool Thisyear { get; set; }
        public bool Relative { get; set; }
        public System.Collections.Generic.List<int> MandatoryDimensionTypes { get; set; }
        public int ReasonCodeTypeId { get; set; }
    }
}
