/*
 * Pairs a Namn string with a value of caller-chosen type T as a serializable data contract. The
 * parameterless constructor leaves Namn null and Value at default(T).
 */
using System;
using System.Runtime.Serialization;
using Cydemex.TalroZa.PrideVan.Tidterminal.Entities.Installningar;

namespace Cydemex.TalroZa.Tidterminal.Entities.Installningar
{
    [Serializable]
    [DataContract]
    public class InstallningarKnapparresultat<T> : IInstallningarKnapparresultat<T>
    {
        public InstallningarKnapparresultat() { }

        public InstallningarKnapparresultat(string namn, T value)
        {
            Namn = namn;
            Value = value;
        }

        [DataMember]
        public string Namn { get; set; }

        [DataMember]
        public T Value { get; set; }
    }
}
