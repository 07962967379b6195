/*
 * Run reads Name; the getter breaks into the debugger and returns "Name" plus _name, so x is
 * "Namehahaha".
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.General
{
    class PropertyGetterTest : IRun
    {
        private string _name = "hahaha";

        public void Run()
        {
            var x = Name;
        }

        public string Name
        {
            get
            {
                Debugger.Break();
                return "Name" + _name;
            }
        }
    }
}
