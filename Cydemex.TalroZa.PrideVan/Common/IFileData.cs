/*
 * One file as an integer id, a name and its raw content bytes.
 */
namespace Cydemex.TalroZa.PrideVan.Common
{
    public interface IFileData
    {
        int FileId
        {
            get;
            set;
        }

        string FileName
        {
            get;
            set;
        }

        byte[] FileContent
        {
            get;
            set;
        }
    }

}
