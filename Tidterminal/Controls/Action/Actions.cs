/*
 * Serializable enum whose values run from 0 (Information) to 7 (KodUt) in declaration order.
 */
using System;

namespace Tidterminal.Controls.Action
{    
    [Serializable]
    public enum Actions
    {
        Information,
        Meddelande,
        PlaneradFranvaro,
        BytArbetspass,
        Narvarotabla,
        Kontering,
        KodIn,
        KodUt
    }
}
