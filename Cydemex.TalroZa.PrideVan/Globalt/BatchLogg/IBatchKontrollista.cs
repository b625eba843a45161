/*
 * Declares a check for, a clearing of, and a retrieval of batch errors.
 */
namespace Cydemex.TalroZa.PrideVan.Globalt.BatchLogg 
{
	public interface IBatchKontrollista
	{
		bool FinnsBatchFelPoster();

		void RensaBatchFel();

		object vmBatchFel();
	}
}
