namespace Cydemex.TalroZa.PrideVan
{
    /// <summary>
    /// Important: if these columns are changed, sp_pd_AddPaymentInfo (and other procs that uses these colums) must be updated
    /// </summary>
    public struct PaymentInfoColumns
    {
        /// <summary>
        /// Const values are copied into calling assemblies at compile time. After changing one,
        /// rebuild every assembly that uses it.
        /// </summary>
        public const string NetAmount = "NETTO_LON";
        public const string PeriodId = "PERIOD_ID";
        public const string PaymentDate = "UTBET_DATUM";
		public const string PersonId = "P_ID";
        public const string CompanyId = "FTG_NR";

    }
}
