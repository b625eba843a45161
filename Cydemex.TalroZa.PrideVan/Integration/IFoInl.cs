/*
 * COM-visible contract with one check that takes an email address string and returns a bool.
 */
using Cydemex.TalroZa.PrideVan.Enums;

using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan.Integration
{
    [ComVisible(true)]
    [Guid("D774CC96-9191-4792-BF6D-1B412F517D77")]
    public interface IFoInl
    {
        bool IsEmailValid(string emailAddress);
    }

    
}
