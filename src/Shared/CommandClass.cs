/*
 * Wraps one ICommand, set by the constructor and replaceable through the property.
 */
namespace PredictTestResource.Shared
{
    public class CommandClass
    {
        public ICommand Command { get; set; }
        public CommandClass(ICommand command)
        {
            Command = command;
        }
    }
}
