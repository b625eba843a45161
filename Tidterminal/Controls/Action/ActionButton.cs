namespace Tidterminal.Controls.Action
{
    /// <summary>
    /// Knapp i åtgärdspanelen som anger vilken åtgärd den startar.
    /// </summary>
    public class ActionButton : ResizableButton
    {
        /// <summary>
        /// Åtgärden som knappen startar.
        /// </summary>
        public Actions Action { get; set; }
    }
}
