/*
 * COM-visible ACL contract. ByggAcl takes a date, user number and connection id, whereas
 * ByggAclAsync omits the connection id. Of the three Las members, SlappLasAclOmbyggning alone
 * takes no user number. The three Uppdatera members take a user number plus nothing, ftg_nr or
 * lop_nr_anvgrp, each with a connection id.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace Cydemex.TalroZa.PrideVan.Common.Acl
{
    [ComVisible(true)]
    [Guid("6A9E4E25-7FF4-42d0-9DF6-DB1DFDF2DB8C")]
    public interface IFoAcl
    {
        // Använd timer
        bool AnvandTimer { get; }

        // Timerintervall (Sekunder)
        int TimerIntervall { get; }

        void ByggAcl(DateTime datum, int lop_nr_anv, Guid connectionId);

        void ByggAclAsync(DateTime datum, int lop_nr_anv);

        void ForlangLasAclOmbyggning(int lop_nr_anv);
        void SlappLasAclOmbyggning();
        void TaLasAclOmbyggning(int lop_nr_anv);

        void UppdateraAnvandareBehorighet(int lop_nr_anv, Guid connectionId);

        void UppdateraAnvandareForetagBehorighet(int lop_nr_anv, int ftg_nr, Guid connectionId);

        void UppdateraAnvandarProfilBehorighet(int lop_nr_anv, int lop_nr_anvgrp, Guid connectionId);
    }
}
