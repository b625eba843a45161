using System;
 

namespace Cydemex.TalroZa.PrideVan.Distribution.Disklagring
{
    /// <summary>
    /// Förvaltare för Disklagringshantering
    /// </summary>
    public interface IFoDisklagring
    {
        Cydemex.TalroZa.PrideVan.Transport.GridDataPackage GridData { get; }

        // detta blir aktuell väg, filnamn och filändelse.
        Cydemex.TalroZa.PrideVan.Transport.InputDataPackage InputData { get; }
 
        void Cancel();

        /// <summary>
        /// Delete and Save take Object, so the type of the id or line is checked only at run time.
        /// </summary>
        void Delete(Object id);

        void Edit(int id);

        void Save(Object line);

        void Sort(int index);
    }
}
