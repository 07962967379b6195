/*
 * Generic methods, generic classes, type constraints and a collection interface implementation,
 * each scenario pausing through Debugger.Break and then calling generic code. Enum values are
 * turned into name dictionaries through Enum.GetValues, default(T) is returned for different type
 * arguments, and arguments are converted with Convert.ChangeType and with casts through object.
 * ShapeCollection fulfils ICollection by forwarding every member to a private List, and MyShape
 * hands out new, empty instances of it. The GenericClass types are empty, so their ToString calls
 * produce only the runtime type name.
 */
using PredictTestResource.Shared;
using System;
using System.Collections.Generic;

namespace PredictTestResource.Tests.GenericsAndInterfaces
{
    public class AddValueToGenericArrayUsingGenericInterfaceTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var shapes = new GeometricShapes<IRound>();
            shapes.Add(new Circle(3.5, "IDCircelTest"));
        }
    }

    public class ConcretePrototypeThatCloneItselfTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var dervedProtagonist= new DerivedTestProtagonist();
            dervedProtagonist.Health = 1;
            dervedProtagonist.Money = 2.0;
            // The as cast gives null instead of throwing if Clone returns something that is not a
            // DerivedTestProtagonist.
            var clone= dervedProtagonist.Clone() as DerivedTestProtagonist;
        }
    }

    class GenericConstraintClauseTest : IRun
    {
        public void Run()
        {
            DoSome<EventArgs>(EventArgs.Empty);
        }

        void DoSome<T> (T eventArgs) where T : EventArgs
        {
            System.Diagnostics.Debugger.Break();
            int a = 9;
            EventArgs args;

            // Run passes EventArgs.Empty itself, and since T is constrained to EventArgs this
            // compares references, so the first branch runs and args is a new EventArgs.
            if (eventArgs == EventArgs.Empty)
            {
                args = new EventArgs();
            }
            else
            {
                args = (EventArgs)eventArgs;
            }
            // With a equal to 9, r becomes 81.
            int r = 9 * a;
        }
    }

    public class GenericEnumTypesTest : IRun
    {
        public enum Position
        {
            Top,
            Left,
            Bottom,
            Right,
        }

        public void Run()
        {            
            System.Diagnostics.Debugger.Break();
           ToDictionary<Position>();
        }

        /// <summary>
        /// TEnum has no enum constraint, so the cast and the GetValues call only succeed when the
        /// type argument is an enum at run time.
        /// </summary>
        public static Dictionary<TEnum, string> ToDictionary<TEnum>()
        {
            Type t = typeof(TEnum);
            var values = (TEnum[])System.Enum.GetValues(t);
            var dictionary = new Dictionary<TEnum, string>();
            // Each enum value is mapped to its declared name, so Position gives four entries, Top
            // to "Top" through Right to "Right".
            foreach (TEnum val in values)
            {
                dictionary.Add(val, System.Enum.GetName(t, val));
            }
            return dictionary;
        }
    }

    class GenericTPredictionBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            MyGenericClass<int>.Foo();
        }
        private class MyGenericClass<T>
        {
            public static T Foo()
            {
                // For the int type argument used by Run, default(T) is 0.
                return default(T);
            }
        }
    }
    class GenericTPredictionTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            MyGenericClass<int>.Foo();
        }
        private class MyGenericClass<T>
        {
            public static T Foo()
            {
                return default(T);
            }
        }
    }

    class GenericClass2<T> { }
    class GenericWithStaticMethodTestBug : IRun
    {
        public void Run()
        {
            PublishEvent(this, new GenericClass2<string>(), "");
        }

        static void PublishEvent<T>(GenericWithStaticMethodTestBug @this, GenericClass2<T> cls, T arg)
        {
            System.Diagnostics.Debugger.Break();
            // With T as string and arg "", ChangeType returns the same empty string, so t starts
            // empty.
            string t = (string)Convert.ChangeType(arg,typeof(string));

            if (@this != null && cls != null)
            {
                // GenericClass2 does not override ToString, so s is its runtime type name, which
                // includes the string type argument.
                var s = cls.ToString();
                foreach (var character in s.ToCharArray())
                {
                    t += character.ToString();
                }

                // After the loop t holds a character-by-character copy of the type name with "end"
                // appended.
                t += "end";
            }
        }
    }

    class GenericClass1<T>
    {
    }

    class GenericWithThisAndConstraintTestBug : IRun
    {
        public void Run()
        {
            PublishEvent(new GenericClass1<GenericWithThisAndConstraintTestBug>(), new GenericWithThisAndConstraintTestBug());
        }

        void PublishEvent<T>(GenericClass1<T> cls, T arg) where T : new()
        {
            System.Diagnostics.Debugger.Break();
            // A type parameter cannot be cast directly to an unrelated class type, so the value is
            // first converted to object and then to the concrete class.
            string t =  ((GenericWithThisAndConstraintTestBug)(object)arg).ToString();

            if (cls != null)
            {
                var s = cls.ToString();
                foreach (var character in s.ToCharArray())
                {
                    try
                    {
                        t += character.ToString();
                    }
                    catch (Exception)
                    {
                    }
                }

                // arg is a GenericWithThisAndConstraintTestBug, so its type name is appended a
                // second time after the characters of cls's name.
                t += arg.ToString();
            }
        }
    }

    class GenericClass<T>
    {
    }
    class GenericWithThisTestBug : IRun
    {
        public void Run()
        {
            PublishEvent(new GenericClass<string>(), "");
        }

        void PublishEvent<T>(GenericClass<T> cls, T arg)
        {
            System.Diagnostics.Debugger.Break();
            // With T as string, the empty argument converts to an empty string, so t starts empty
            // before the type name and "end" are added.
            string t = (string)Convert.ChangeType(arg, typeof(string));

            if (cls != null)
            {
                var s = cls.ToString();
                foreach (var character in s.ToCharArray())
                {
                    t += character.ToString();
                }

                t += "end";
            }
        }
    }

    class ReturnDefaultGenericClassTest : IRun
    {
        public void Run()
        {
            MyGenericClass<int>.Foo();
        }

        private class MyGenericClass<T>
        {
            public static T Foo()
            {
                System.Diagnostics.Debugger.Break();
                return default(T);
            }
        }
    }
    class ReturnDefaultTGenericClassAndMethodWithCastTest : IRun
    {
        public void Run()
        {
            MyGenericClass<int>.Foo<bool>();
        }

        private class MyGenericClass<T>
        {
            public static T Foo<K>()
            {
                System.Diagnostics.Debugger.Break();
                // Run uses T = int and K = bool, so the types differ and default(int), 0, is boxed
                // and unboxed back; when K equals T the default of K unboxes to T.
                return (typeof(K) == typeof(T)) ? (T)(object)(default(K)) : (T)(object)default(T);
            }
        }
    }

    class ReturnDefaultTGenericMethodTest : IRun
    {
        public void Run()
        {
            NewMethod<int>();
        }

        static T NewMethod<T>()
        {
            System.Diagnostics.Debugger.Break();
            return default(T);
        }
    }
    class StripGenericsTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var circles = new MyShape().GetCollection<MyCircle>();
            // GetCollection returns a new, empty collection, so after Add it holds one circle.
            circles.Add(new MyCircle());
        }
    }
    /// <summary>
    /// A thin wrapper: every ICollection member forwards to the private list, and the constraint
    /// limits elements to MyShape and its subclasses.
    /// </summary>
    class ShapeCollection<T> : ICollection<T> where T : MyShape
    {
        private readonly List<T> _shapes = new List<T>();

        public IEnumerator<T> GetEnumerator()
        {
            return _shapes.GetEnumerator();
        }

        /// <summary>
        /// The non-generic enumerator forwards to the generic one, so both kinds of foreach walk
        /// the same list.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Add(T item)
        {
            _shapes.Add(item);
        }

        public void Clear()
        {
            _shapes.Clear();
        }

        public bool Contains(T item)
        {
            return _shapes.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            _shapes.CopyTo(array, arrayIndex);
        }

        public bool Remove(T item)
        {
            return _shapes.Remove(item);
        }

        public int Count => _shapes.Count;

        public bool IsReadOnly { get; } = false;
    }

    class MyShape
    {
        /// <summary>
        /// Each call builds a separate empty collection; the MyShape instance it is called on
        /// contributes nothing to the result.
        /// </summary>
        public ShapeCollection<T> GetCollection<T>() where T : MyShape
        {
            return new ShapeCollection<T>();
        }
    }

    class MyCircle : MyShape
    {
    }

    public class TwoLevelGTEWithTypeParameterTest_NotSupportedNowToUnitTestTwoLevelGTE : IRun
    {
        public enum Position
        {
            Top,
            Left,
            Bottom,
            Right,
        }

        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            Dictionary<Position, string> d = ToDictionary<Position>();
        }

        public static Dictionary<TEnum, string> ToDictionary<TEnum>()
        {
            Type t = typeof(TEnum);

            // A generic call made from inside another generic method; it returns default(int), 0.
            var i=MoreMethod<int>();

            var values = (TEnum[])System.Enum.GetValues(t);
            var dictionary = new Dictionary<TEnum, string>();
            foreach (TEnum val in values)
            {
                dictionary.Add(val, System.Enum.GetName(t, val));
            }
            return dictionary;
        }

        public static TT MoreMethod<TT>()
        {
            return default(TT);
        }
    }
    public class UsingIcomparableGenericInterfaceTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            double sum = 0;

            var temperatures = new SortedList<Temperature, string>();
            temperatures.Add(new Temperature(0), "Absolute zero");

            // The list holds a single entry, so the loop body runs once and sum takes that key's
            // Celsius value.
            foreach (var kvp in temperatures)
            {
                sum = kvp.Key.Celsius;
            }
        }
    }
}
