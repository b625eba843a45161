/*
 * Declares the contracts for one distribution model held in two shapes. IDistributionInfo owns a
 * list of IDistributionConcept, and each concept holds IDistributionConceptReceiver entries.
 * IDistributionTree arranges the same data as companies, then concepts, then wrapped receivers,
 * each level with a Selected flag. RebuildTree takes an IDistributionInfo as its source, and
 * GenerateSelectedData returns flat IDistributionTreeHelper rows. Only signatures are declared
 * here, so every behaviour depends on the implementing classes.
 */
using System.Collections.Generic;
using Cydemex.TalroZa.PrideVan.Enums;
namespace Cydemex.TalroZa.PrideVan {
    public interface IDistributionConcept {
        void Add( IDistributionConceptReceiver distributionConceptReceiver );

        List<int> CompanyGroup { get; }
        string Concept { get; }
        List<string> ConceptGroup { get; }
        string ConceptGroupAsUnderScoreString { get; }

        List<IDistributionConceptReceiver> DistributionConceptReceivers { get; }

        /// <summary>
        /// Takes a string array and returns a list of receivers, separate from the
        /// DistributionConceptReceivers property; the parameter name is kept as spelled, and named
        /// arguments must match it.
        /// </summary>
        List<IDistributionConceptReceiver> DistributionConceptReceiversByCompanyConcept(string[] conseptString);
        string FilterSQL { get; }
        IDistributionConceptReceiver Find( string namnepost );
        string UniqueIdCompany { get; }
        string UniqueIdConcept { get; }
    }
    public interface IDistributionConceptReceiver {
        string Epost { get; }
        int LopNrAnv { get; } 
        int LopNrKatalog { get; }
        string Name { get; }
        string ToString();
        bool ValidEmail { get; }
    }
    public interface IDistributionInfo  {
        /// <summary>
        /// The parameters come in this order: lopNrAnv, name, concept, email, falt, lopNrKatalog;
        /// swapped arguments of the same type still compile.
        /// </summary>
        void Add( int lopNrAnv, string name, string concept, string email, string falt, int lopNrKatalog );
        bool CatalogReceiversExist { get; }
        IDistributionInfo CloneBase { get; }
        List<IDistributionConcept> DistributionConcepts { get; }
        string DistributionField { get; }
        IDistributionInfo DistributionInfoOnSelectedBasis { get; }
        /// <summary>
        /// DistributionSelectTree is the only settable property on IDistributionInfo, so a tree can
        /// be attached to an existing info object.
        /// </summary>
        IDistributionTree DistributionSelectTree { get; set; }
        EnumUdDistributionsTyp DistributionsTyp { get; }
        List<IDistributionTreeHelper> GenerateSelectedData { get; }
    }
    public interface IDistributionInfoSelection{
       bool Selected { get; set; }
    }
    public interface IDistributionTree {
        /// <summary>
        /// Returns an IDistributionTreeCompany, whose own Add takes a concept name and returns an
        /// IDistributionTreeConcept that accepts receivers.
        /// </summary>
        IDistributionTreeCompany Add(string name, int Id);
        List<IDistributionTreeCompany> Companys { get; }
        void RebuildTree(IDistributionInfo di);   
    }
    public interface IDistributionTreeCompany {
         IDistributionTreeConcept Add(string name);
         string CompanyName { get; }
         int CompID { get; }
        List<IDistributionTreeConcept> Concepts { get; }
        bool Selected { get;set; }
        string ToString();
     }
    public interface IDistributionTreeConcept {
        /// <summary>
        /// Add takes a plain IDistributionConceptReceiver, while Receivers returns
        /// IDistributionTreeReceiver wrappers that pair a receiver with a Selected flag.
        /// </summary>
        void Add(IDistributionConceptReceiver receiver);
        string Concept { get; }
        List<IDistributionTreeReceiver> Receivers { get; }
        bool Selected { get; set; }
        string ToString();
    }
    /// <summary>
    /// Carries one receiver together with its company and concept as a single read-only row;
    /// OrderBy is exposed as a string.
    /// </summary>
    public interface IDistributionTreeHelper {
        int CompanyId { get; }
        string CompanyName { get; }
        string Concept { get; }
        string Email { get; }
        string Falt { get; }
        int LopNrAnv { get; }
        int LopNrKatalog { get; }
        string Name { get; }
        string OrderBy { get; }
    }
    public interface IDistributionTreeReceiver {
        IDistributionConceptReceiver Receiver { get; }
        bool Selected { get; set; }
    }
}
