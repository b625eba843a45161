/*
 * Declares the start-page summary contract: a fault list, to-do task state and start, link
 * selection, several reset methods and object-typed summary data.
 */
namespace Cydemex.TalroZa.PrideVan
{
    public interface IFoWebStartSidaSammanstallningar
    {
        IFoFortroendetidFellista FoTidRegFellista { get; }

        bool IsTodoTaskStarted { get; }
        bool HarFullBehorighet { get; }
        bool KontrolleraToDoTasks(bool laddaTodoTasks);

        void LankVald(int LankID, int ID);

        void NollstallAllt();

        void NollstallReseInfo();

        void NollstallSamtalInfo();

        /// <summary>
        /// run defaults to true, and C# compiles default values into each caller, so changing the
        /// default needs every caller rebuilt.
        /// </summary>
        void NollstallTid2Info(bool run = true);

        void NollstallTidInfo(bool run = true);

        void NollstallLedighetsansokan();
        object TidRegFellistaMeddelande();

        void TodoTaskStart();

        object vaSammanstallningar();
    }
}
