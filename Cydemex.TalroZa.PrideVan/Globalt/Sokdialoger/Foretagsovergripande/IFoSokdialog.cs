/*
 * COM-visible search dialog contract with a settable EnumPersonregisterSokning mode and a
 * read-only ArbetaForetagsovergripande flag.
 */
using System;
using System.Runtime.InteropServices;
using Cydemex.TalroZa.PrideVan.Enums;

namespace Cydemex.TalroZa.PrideVan.Globalt.Sokdialoger.Foretagsovergripande
{
    [Guid("B8A33F4B-0039-4CBA-9C73-2E5FA7CB9AA8")] 
    [ComVisible(true)]
    public interface IFoSokdialog
    {
        EnumPersonregisterSokning enumPersonregisterSokning { get; set; }
        bool                      ArbetaForetagsovergripande{ get;  }

    }
}
