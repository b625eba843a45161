/*
 * Serializable struct wrapping one untyped input object. Because it is a struct, setting Data on
 * one copy does not change other copies, though all copies start out holding the same object
 * reference.
 */
using System;


namespace Cydemex.TalroZa.PrideVan.Transport
{
    [Serializable]
    public struct InputDataPackage
    {
        private object m_data;

        public object Data
        {
            get { return this.m_data; }
            set { this.m_data = value; }
        }


        public InputDataPackage(object data)
        {
            this.m_data = data;
        }
    }
}
