using System;
using System.Collections.Generic;
using System.Reflection;
using PredictTestResource.Shared;

namespace PredictTestResource.Tests.Reflection
{
    /// <summary>
    ///     CVR fail
    /// </summary>
    class GetExecutingAssemblyTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            // Reads a property of the assembly that holds this code.
            bool canYouSeeMeNow = Assembly.GetExecutingAssembly().ReflectionOnly;
        }
    }

    /// <summary>
    ///   This code crashes the explorer, can you see one use for MethodInfo ? 
    /// </summary>
    public class MethodInfoReflectionTestBug_ : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            MyClass cc = new MyClass();
            Type type = cc.GetType();
            // GetMethod returns null when no public method has this name, and the ToString call
            // below would then throw.
            MethodInfo myMethodInfo = type.GetMethod("AddNumb");
            string strTmp = myMethodInfo.ToString();
        }
    }

    
    /// <summary>
    ///   BF: can't ask Type of ICSharp project type
    /// </summary>
    public class ReflectionTypeOfClassTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            string a = null;
            Type t = typeof(PublicClassTest);
            a = t.Name;
            a = t.FullName;
        }
    }


    ///<summary>
    ///   BF: couldn't predict of type of RuntimeType[]
    ///</summary>
    class RuntimeTypeArrayTest : IRun
    {
        /// <summary>
        /// Initialized once in the static constructor; the comparison below is true because typeof
        /// gives the same Type instance for the same type.
        /// </summary>
        private static Type type = typeof(object[]);
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            bool isDifferent = typeof(object[]) == type;
        }
    }

    public class RuntimeTypeCutomTypeArrayTest : IRun
    {
        /// <summary>
        /// The array type of the nested private class is compared against the cached Type; it is
        /// expected to be equal.
        /// </summary>
        private static Type type = typeof(MyClass[]);
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            bool isDifferent = typeof(MyClass[]) == type;
        }

        class MyClass { }
    }

    /// <summary>
    ///   BF: couldn't predict of type of RuntimeType[]
    ///   "IsDifferentFromItself - typeof(object[]) == type" CR:107303
    ///</summary>
    class RuntimeTypeGenericCustomArgumentTest : IRun
    {
        /// <summary>
        /// Closed generic built over a nested custom type; the same construction below gives an
        /// equal Type.
        /// </summary>
        private static Type type = typeof(List<Dictionary<int, SomeClass.Nested>>);
        
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            bool isDifferent = typeof(List<Dictionary<int, SomeClass.Nested>>) == type;
        }

        class SomeClass 
        {
            public class Nested
            {}
        }
    }

    class RuntimeTypeGenericTest : IRun
    {
        private static Type type = typeof(List<Dictionary<int, string>>);
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            bool isDifferent = typeof(List<Dictionary<int, string>>) == type;
        }
    }

    ///<summary>
    ///   BF: couldn't predict of type of RuntimeType[]
    ///</summary>
    class RuntimeTypeGenericTestBug : IRun
    {
        private static Type type = typeof(List<Dictionary<int, string>>);
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            bool isDifferent = typeof(List<Dictionary<int, string>>) == type;
        }
    }

    /// <summary>
    ///   BF: couldn't predict of type of RuntimeType[]
    ///</summary>
    class RuntimeTypeInnerClassTestBug : IRun
    {
        private static Type type = typeof(MyClass);
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            bool isDifferent = typeof(MyClass) == type;
        }

        /// <summary>
        /// Private nested type; its Type is cached in the static field above.
        /// </summary>
        class MyClass{ }
    }

    /// <summary>
    ///   BF: couldn't predict of type of RuntimeType[]
    ///</summary>
    class RuntimeTypeSimpleInnerDefinedTestBug : IRun
    {
        private static Type type = typeof(MyType);
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            bool isDifferent = typeof(MyType) == type;
        }
        class MyType{ }
    }

    ///<summary>
    ///   BF: couldn't predict of type of RuntimeType[]
    /// Can't find the problematic "typeof" - something in the sourceware it halting the explorer
    ///</summary>
    class RuntimeTypeSimpleTestBug : IRun
    {
        private static Type type = typeof(int);
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            bool isDifferent = typeof(int) == type;
        }
    }



    /// <summary>
    ///   This code crashes the explorer, so far not clear which part of the code did it 
    /// </summary>
    public class TypeObectjReflectionTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            MyClass cc = new MyClass();
            Type tp = cc.GetType();
            string s1 = tp.ToString();
        }
    }


    //REF: http://stackoverflow.com/questions/1672767/comparing-generic-parameter-typeparameter-to-type-in-net
    class TypeofOpenGenericTypeTest : IRun
    {
        public void Run()
        {
            // Open generic type definition with no type argument; its Name is "Func`1".
            Type type = typeof(Func<>);
            System.Diagnostics.Debugger.Break();
            string bla = type.Name;
        }
    }
}
