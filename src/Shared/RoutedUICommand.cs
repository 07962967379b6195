/*
 * ICommand implementation that only stores a name and an optional inner command; CanExecute and
 * Execute throw NotSupportedException, and nothing in this class raises CanExecuteChanged.
 */
using System;

namespace PredictTestResource.Shared
{
    /// <summary>
    /// Represents a command that defines a name, owner type and gesture.
    /// </summary>
    public class RoutedUICommand : ICommand
    {
        public string CommandString { get; set; }
        public ICommand Command { get; set; }
        /// <summary>
        /// command defaults to null, as it is in every Handler entry.
        /// </summary>
        public RoutedUICommand(string commandName, ICommand command = null)
        {
            CommandString = commandName;
            Command = command;
        }
        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            throw new NotSupportedException();
        }

        public void Execute(object parameter)
        {
            throw new NotSupportedException();
        }
    }
}
