/*
 * Command contract: an availability check, an execute action and a change-notification event.
 */
using System;

namespace PredictTestResource.Shared
{
    public interface ICommand
    {
        event EventHandler CanExecuteChanged;

        // Methods        
        bool CanExecute(object parameter);
        void Execute(object parameter);
    }
}
