/*
 * COM-visible contract with one Boolean check, ValidHostingDataCollector, taking no arguments.
 */
using Cydemex.TalroZa.PrideVan;
using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Hosting
{
    [ComVisible(true)]
    [Guid("E4EC2974-A7C3-41DE-99D3-330E6C5A367E")]
    public interface IFoHostingDataCollector
    {
        Boolean ValidHostingDataCollector();
    }
}
