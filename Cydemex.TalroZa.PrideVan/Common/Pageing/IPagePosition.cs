namespace Cydemex.TalroZa.PrideVan.Common.Pageing
{
	public interface IPagePosition
    {
        /// <summary>
        /// The PageIndex where an object is to be found
        /// </summary>
        int PageIndex{ get; set; }
        /// <summary>
        /// The index(row) in PageIndex where an object is to be found
        /// </summary>
        int PageNumber{ get; set; }
        /// <summary>
        /// Returns the interface type, so callers need no cast.
        /// </summary>
        IPagePosition Clone();
    }
}
