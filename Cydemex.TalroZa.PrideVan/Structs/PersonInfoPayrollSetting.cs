/*
 * Serializable, COM-visible struct wrapping a single Note string; each assignment copies it.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.Structs
{
    [Serializable()]
    [System.Runtime.InteropServices.ComVisible(true)]
    public struct PersonInfoPayrollSetting
    {
        public string Note;
    }
}
