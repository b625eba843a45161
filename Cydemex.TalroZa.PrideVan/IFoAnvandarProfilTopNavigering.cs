using System;
using System.Runtime.InteropServices;

namespace Cydemex.TalroZa.PrideVan
{
    //interface för Agdas behov av val av avnändarprofil i viss miljö
    [ComVisible(true)]
    [Guid("1841D229-C803-49b2-A94E-0A12330C9608")]
    public interface IFoAnvandarProfilTopNavigering
    {
        /// <summary>
        /// Fixed-GUID COM contract. The profile index used here is not the database number taken
        /// below.
        /// </summary>
        bool AnvandarprofilHarPersoner(int profilIndex);
        void ValjAnvandarProfil(int profilIndex);
        void SelectUserProfilFromIdInDb(int LopNrAnvgrp);
    }
}
