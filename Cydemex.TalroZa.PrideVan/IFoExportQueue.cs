/*
 * Looks up InExportQueueDto lists by a Guid (metadata or batchid) and offers two deletions taking
 * lists of int operationIds.
 */
namespace Cydemex.TalroZa.PrideVan
{
    using Cydemex.TalroZa.DTOs.Export;
    using System.Collections.Generic;

    /// <summary>
    /// Foundation for exporter och ekonomi export
    /// </summary>
    public interface IFoExportQueue
    {

        List<InExportQueueDto> GetQueueItemListByMetadata(System.Guid metadata);

        List<InExportQueueDto> GetQueueItemListByBatchId(System.Guid batchid);

        /// <summary>
        /// Both delete members take List&lt;int&gt;, so passing ids to the wrong one still
        /// compiles.
        /// </summary>
        void DeleteErrorsFromInExternalLog(List<int> operationIds);

        void DeleteErrorsFromInErrorlLog(List<int> operationIds);
    }
}
