/*
 * Contract for the start screen's services. It shows modal elements and message boxes, updates the
 * information display and person name, and runs administrative tasks. It also exposes the online
 * state, the diagnostics mode and the shared thread-safe settings.
 */
using Tidterminal.Common.Interfaces;
using System;
using System.Windows;

namespace Tidterminal
{
    interface IStart
    {
        void ShowModal(IClosable modalElement, Action<IClosable> callbackMethod);
        void ShowModal(IClosable modalElement, Action<IClosable> callbackMethod, bool disableControls);

        void ShowMessage(string message, MessageBoxButton buttons);
        void ShowMessage(string message, MessageBoxButton buttons, MessageBoxImage image);
        /// <summary>
        /// These methods return void, so any MessageBoxResult reaches the caller only through the
        /// callback overloads.
        /// </summary>
        void ShowMessage(string message, MessageBoxButton buttons, MessageBoxImage image, Action<MessageBoxResult> callbackMethod);
        void ShowMessage(string message, MessageBoxButton buttons, Action<MessageBoxResult> callbackMethod);

        void ResetInformationDisplay();
        void SetInformationDisplay(string top, string bottom);
        void PerformAdministrativeTask(int taskCode, string pwd);
        void SetPersonNamn(string namn);
        bool IsOnline { get; }
        bool IsDiagnosticsMode { get; }
        ThreadSafeValues GlobalSettings { get; }
    }
}
