/*
 * Holds a command name and two lists, each of three CommandClass wrappers around RoutedUICommands
 * named Test1, Test2 and TestCommand; the constructor sets Command to match the third name.
 */
using System.Collections.Generic;

namespace PredictTestResource.Shared
{
    public class Handler
    {
        public string Command { get; set; }
        /// <summary>
        /// Each list is built separately, so their entries are distinct objects even where the
        /// names match.
        /// </summary>
        public List<CommandClass> InputBindings = new List<CommandClass>() { new CommandClass(new RoutedUICommand("Test1")), new CommandClass(new RoutedUICommand("Test2")), new CommandClass(new RoutedUICommand("TestCommand")) };
        public List<CommandClass> CommandBindings = new List<CommandClass>() { new CommandClass(new RoutedUICommand("Test1")), new CommandClass(new RoutedUICommand("Test2")), new CommandClass(new RoutedUICommand("TestCommand")) };
        public Handler()
        {
            Command = "TestCommand";

        }
    }
}
