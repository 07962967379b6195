/*
 * Builds a small string tree after a debugger break: a root node gets two children through
 * AddChild, and each returned child node is kept in a local.
 */
using System.Diagnostics;
using System.Linq;
using PredictTestResource.Shared;

namespace PredictTestResource.Tests.GoToExecution
{
    public class AddNodeToTempletTreeTestBug : IRun
    {
        #region IRun Members

        public void Run()
        {
            Debugger.Break();// Debug from here

            TreeNode<string> l = new TreeNode<string>("rootTest");
            TreeNode<string> l1 = l.AddChild("nodeTest1");
            TreeNode<string> l2 = l.AddChild("nodeTest2");
        }

        #endregion
    }
}
