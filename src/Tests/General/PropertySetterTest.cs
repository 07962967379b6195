/*
 * Run assigns Name, and the setter breaks into the debugger before storing the value in _name,
 * which the getter returns.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.General
{
    class PropertySetterTest : IRun
    {
        private string _name;

        public void Run()
        {
            Name = "name";
        }

        public string Name
        {
            get { return _name; }
            set
            {
                Debugger.Break();
                _name = value;
            }
        }
    }
}
