/*
 * Serializable struct wrapping one untyped grid data object. The property reads and writes the
 * field with no conversion or checks.
 */
using System;


namespace Cydemex.TalroZa.PrideVan.Transport
{
    [Serializable]
    public struct GridDataPackage
    {
        private object m_data;

        public object Data
        {
            get => this.m_data;
            set => this.m_data = value;
        }


        public GridDataPackage(object data)
        {
            this.m_data = data;
        }
    }
}
