/*
 * Run holds one Inner instance inside an Outer, changes Number twice through the Outer property,
 * and reads it after each step: 0, then 1, then 3.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.ComplexTypes
{
    class RealClassNestedMemberModification : IRun
    {
        public void Run()
        {
            Outer results = new Outer
            {
                Member = new Inner()
            };

            Debugger.Break();
            int num = results.Member.Number;
            // member, member2 and member3 all refer to the same Inner object, so each shows the
            // latest Number rather than its value when captured.
            Inner member = results.Member;
            results.Member.Number += 1;
            int num2 = results.Member.Number;
            Inner member2 = results.Member;
            results.Member.Number = 3;
            int num3 = results.Member.Number;
            Inner member3 = results.Member;
        }

        private class Inner
        {
            public int Number { get; set; }

            /// <summary>
            /// For example, Number 3 gives "Inner: 3".
            /// </summary>
            public override string ToString()
            {
                return "Inner: " + Number;
            }
        }

        private class Outer
        {
            public Inner Member { get; set; }
        }
    }
}
