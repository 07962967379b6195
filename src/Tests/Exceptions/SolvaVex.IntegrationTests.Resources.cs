namespace PredictTestResource.Tests.Exceptions
{
    using System;
    using System.Collections.Generic;
#if NETSTANDARD
    using System.Collections.ObjectModel;
#endif
    using System.Diagnostics;
    using System.Linq;
    using System.Reflection;
    using PredictTestResource.Shared;
    using PredictTestResource.Tests;
    public class PredictionOfThrowingExceptionWhenReturnNewExceptionTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            Foo();
        }

        public static object Foo()
        {
            return new Exception();
        }
    }

    class WrongExceptionPredictionInReadOnlyLinkedListBug : IRun
    {

        public void Run()
        {
            Debugger.Break();
            var list = new ReadOnlyCollection<Int32>(new int[] { 10, 20 });
            list.Add(30);
            list.Add(40);
            var readonlyCollection = list;
            var count = 0;
            while (count < 4)
            {
                count++;
            }
        }
    }

    public static class Extensions
    {
        public static void Add<T>(this ICollection<T> source, T item)
        {
            source.Add(item);
        }
    }
}


namespace PredictTestResource.Tests.Enum
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using PredictTestResource.Shared;
    using PredictTestResource.Tests;

    public class ConvertionStringToEnumTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();
            var animal = "Dog";
            var myAnimal = (Pet)Enum.Parse(typeof(Pet), animal);
            if (myAnimal == Pet.Dog)
            {
            }
        }

        private enum Pet
        {
            Cat = 1,
            Dog = 2
        }
    }



    class EnumAssignmentWithThreeVariablesTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            var foobarA = Foo.A;
            var foobarB = Foo.B;
            var foobarC = Foo.C;
            foobarA = foobarB = foobarC;
            var c = 81;
        }
    }

    class EnumDecleratorWithThreeVariablesTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            var foobarA = Foo.B;
            var i = 1;
            foobarA = (Foo)i;
            var foobarB = (Foo)i;

            var c = 81;
        }
    }

    class EnumSwitchGoToCaseNoPredictTestBug : IRun
    {
        public enum MyEnum
        {
            Soft,
            Hard
        };

        public void Run()
        {
            Debugger.Break();
            MyEnum a;
            var b = MyEnum.Soft;
            a = MyEnum.Soft;
            while (true)
            {
                break;
            }
        }
    }

    public class Enum_IsDefinedTest : IRun
    {
        public enum Foo
        {
            Bar,
            Baz
        }
        public void Run()
        {
            Debugger.Break();
            var gotABarAndABaz = Enum.IsDefined(typeof(Foo), 1) && Enum.IsDefined(typeof(Foo), 10);
        }
    }

    public class Enum_ParseTest : IRun
    {
        public enum Foo
        {
            Bar,
            Baz
        }
        public void Run()
        {
            Debugger.Break();
            var parsedAsFoo = Enum.Parse(typeof(Foo), "Bar");
            var alsoParsedAsFoo = Enum.Parse(typeof(Foo), "NotThere");
        }
    }

    public class Enum_SubBetweenNumbersTest : IRun
    {
        public enum Foo
        {
            Bar,
            Baz
        }
        public void Run()
        {
            Debugger.Break();
            var bar = Foo.Bar;
            var output = bar.ToString();
        }
    }

    public class Enum_ToObjectTest : IRun
    {
        public enum Foo
        {
            Bar,
            Baz
        }
        public void Run()
        {
            Debugger.Break();
            object fooBar = Enum.ToObject(typeof(Foo), 1);
        }
    }

    public class Enum_TryParseTest : IRun
    {
        public enum Foo
        {
            Bar,
            Baz
        }

        public void Run()
        {
            Debugger.Break();
            Foo someFoo;
            bool fooParsed = Enum.TryParse<Foo>("Baz", out someFoo);
            bool bazParsed = Enum.TryParse<Foo>("NotThere", out someFoo);
        }
    }

    public class EqualsMethodWithTheDifferentEnumTypesTestBug : IRun
    {
        private enum Colors
        {
            Red,
            Green,
            Blue,
            Yellow
        };

        private enum Animals
        {
            Cat,
            Dog,
            Cow
        }
        public void Run()
        {
            var color = Colors.Red;
            var animal = Animals.Cat;
            var color2 = Colors.Red;
            var result = 0;
            if (color.Equals(animal))
            {
                result++;
            }
            if (color.Equals(color2))
            {
                result++;
            }
        }
    }
}



namespace PredictTestResource.Tests.Delegates
{
    using Shared;
    using System;
    using System.Collections;
    using System.Diagnostics;
    using System.Linq;

    class ActionDelegateTest : IRun
    {
        public ActionDelegateTest()
        {
            MyAction = (a, b) => result = a * b;
        }
        private void DoNothing(int a, int b) { }
        int result;
        Action<int, int> MyAction;

        public void Run()
        {
            Debugger.Break();
            MyAction(5, 6);
            int y = result;
        }
    }

    class DelegateParameterTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            Process(Calculate);

            var b = 25;
        }

        public static int Calculate(bool special)
        {
            var c = 10;
            if (special)
            {
                c = 5;
            }
            return c;
        }


        public static void Process(Func<bool, int> discount)
        {
            var special = false;
            var b = true;
            var commonDiscount = discount(b);
            var speicalDiscount = discount(special);
        }
    }

    public class DelegateShortVersionWithoutClassesTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            var multiplyBy = 10;

            Func<int, int> b = (x) =>
            {
                var i = 0;
                while (i < x)
                {
                    i++;
                }
                return x * multiplyBy;
            };
            b(10);
        }
    }

    public class DelegateTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            var book = new TestBook();
            book.ProcessPaperbackBooks();
        }

        public class TestBook
        {
            public void ProcessPaperbackBooks()
            {
                ArrayList books = new ArrayList();
                books.Add(new Book(19.95m, true));
                var processBook = new ProcessBookDelegate(PrintTitle);
                foreach (Book b in books)
                    if (b.Paperback)
                        processBook(b);
            }
        }

        public delegate int ProcessBookDelegate(Book book);

        static int PrintTitle(Book b)
        {
            return 5;
        }
    }

    class DelegateTestWithInstanceFieldTestBug : IRun
    {
        int i = 5;
        public void Run()
        {
            Debugger.Break();
            var book = new TestBook();
            book.ProcessPaperbackBooks(i);
        }

        public class TestBook
        {
            public void ProcessPaperbackBooks(int i)
            {
                ArrayList books = new ArrayList();
                books.Add(new Book(19.95m, true));
                var processBook = new ProcessBookDelegate(PrintTitle);
                foreach (Book b in books)
                    if (b.Paperback)
                        processBook(b, i);
            }
        }

        public delegate int ProcessBookDelegate(Book book, int i);

        static int PrintTitle(Book b, int i)
        {
            return 5 + i;
        }
    }

    public class ExpressionTreeBasedOnLambdaExpressionTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();
            var resutl = 0;

            System.Linq.Expressions.Expression<Func<int, int>> addOne = x => x + 1;
            var convertLambdaExtToDelegateInstance = addOne.Compile();
            resutl = convertLambdaExtToDelegateInstance(5);
        }
    }

    class FakeDelegateTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            var w = new Func<int, int>(x => x * x);
            var num = w.Invoke(5);
            var num1 = w.Invoke(10);
        }
    }

    public class GenericDelegateWithTypeParametersTestBug : IRun
    {
        private delegate T NumberChanger<T>(T n);
        static int num = 10;
        public void Run()
        {
            Debugger.Break();
            var customerDelegateAdd = new NumberChanger<int>(AddNum);
            var customerDelegateMult = new NumberChanger<int>(MultNum);
            customerDelegateAdd(10);
            customerDelegateMult(10);
        }
        public static int AddNum(int p)
        {
            num += p;
            return num;
        }

        public static int MultNum(int q)
        {
            num *= q;
            return num;
        }

    }

    public class InvokeWithExceptionTest : IRun
    {
        private delegate void TestStringDelegate(string str);

        public void Run()
        {
            Debugger.Break();
            int i = 9;
            try
            {
                var del = new TestStringDelegate(Foo);
                del("Momo");
            }
            catch (Exception)
            {
                int y = 3;
                int k = y * i;
            }
        }

        public static void Foo(string text)
        {
            var c = text.ElementAt(text.Length * 2);
        }
    }

    public class NoPredictAfterDelegateBlockTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            string b = null;
            var del = new TestDelegate( (s) =>
            {
                var v = s + " World";
                b = v;
                return b;
            });
            b = del("Momo");
        }
        private delegate string TestDelegate(string s);
    }

    public class NoPredictBeforeCreatingDelegateTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            var myDelegate = new Func<int, int, string>((x, y) =>
            {
                var sum = (x + y).ToString();
                return sum;
            });
            var str = myDelegate.Invoke(2, 4);
        }
    }

    public class NoPredictBeforeFunkDelegateInGoToExectionTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();
            LambdaWithFunkTest();
        }
        public static void LambdaWithFunkTest()
        {
            var mulitplyby = 2;
            mulitplyby++;
            Func<int, int> f = x => x * mulitplyby;
            var i = f(2);
            i++;
        }
    }

    public class NoPredictInGoToExInSubscribingToEventTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();
            var m = new Metronome();
            var l = new Listener();
            l.Subscribe(m);
        }
    }

    class RealCloseInstanceDelegateTest : IRun
    {
        public void Run()
        {
            Func<int, int> func = this.Func2;
            Debugger.Break();
            var ret = func(6);
        }

        private int Func2(int i)
        {
            return 666;
        }
    }

    class RealCloseStaticDelegateTestBug : IRun
    {
        public void Run()
        {
            Func<int> func = new[] { 6 }.Count;
            Debugger.Break();
            var ret = func();
        }
    }

    class RealDelegateWithFieldClosureTest : IRun
    {
        int m_multiplier = 100;
        public void Run()
        {
            var func = new Func<int, int>(i => i * m_multiplier);
            Debugger.Break();
            var ret = func(9);
        }
    }

    class RealDelegateWithLocalAndFieldClosureTest : IRun
    {
        int m_multiplier = 100;

        public void Run()
        {
            int multiplier = 5;
            Debugger.Break();
        
            var func = new Func<int, int>(i => i * m_multiplier * multiplier);
            var ret = func(9);
        }
    }

    class RealDelegateWithLocalClosureTest : IRun
    {
        public void Run()
        {
            int multiplier = 5;
            var func = new Func<int, int>(i => i * multiplier);
            Debugger.Break();
            var ret = func(9);
        }
    }

    class RealGenericClassCloseInstanceDelegateTestBug : IRun
    {
        public void Run()
        {
            var func = new Delegates<int>();

            func.Run();

        }
        private class Delegates<T> where T: struct
        {
            public void Run()
            {
                Func<T, T> f = this.Func;
                Debugger.Break();
                var ret = f(Activator.CreateInstance<T>());
            }

            private T Func(T obj)
            {
                return obj;
            }
        }
    }

    class RealGenericClassCloseInstanceDelegateWithCustomeStructTest : IRun
    {
        public void Run()
        {
            var func = new Delegates<MyStruct>();
            func.Run();
        }
        private class Delegates<T> where T : struct
        {
            public void Run()
            {
                Func<T, T> f = this.Func;
                Debugger.Break();
                var ret = f(Activator.CreateInstance<T>());
            }

            private T Func(T obj)
            {
                return obj;
            }
        }
        private struct MyStruct
        {
            private string MyString;
        }
    }

    class RealGenericClassOpenStaticDelegateTest : IRun
    {
        public void Run()
        {
            var func = new Delegates<int>();
            func.Run();
        }
        private class Delegates<T> where T : struct
        {
            public void Run()
            {
                Func<T, T> f = FuncStatic;
                Debugger.Break();
                var ret = f(Activator.CreateInstance<T>());
            }

            private static T FuncStatic(T obj)
            {
                return obj;
            }
        }
    }

    class RealInvocationListDelegateTestBug : IRun
    {
        public void Run()
        {
            var func = new Func<int, int>(arg => arg);
            func += Func1;
            func += FuncStatic;
            Debugger.Break();
            var ret = func(6);
        }
        private static int Func1(int i)
        {
            return 666;
        }
        private static int FuncStatic(int obj)
        {
            return obj;
        }
    }

    class RealOpenStaticDelegateTest : IRun
    {
        public void Run()
        {
            Func<int, int> func = Func2;
            Debugger.Break();
            var ret = func(6);
        }

        private static int Func2(int i)
        {
            return 666;
        }
    }
}

namespace PredictTestResource.Tests.CSharp7
{
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Numerics;
    using PredictTestResource.Shared;
    using PredictTestResource.Tests;

    class IsPatternMatching2Test : IRun
    {
        public void Run()
        {
            Debugger.Break();
            var o = "42";
            var j = o;
            if (int.TryParse(j, out var value))
            {
                var t = value * 2;
            }
            else
            {
                var d = o + "nnnn";
            }
        }
    }

    class IsPatternMatching3Test : IRun
    {
        public void Run()
        {
            Debugger.Break();
            IEnumerable<string> strings = new[] { "jane", "morgan" };
            if ((strings?.FirstOrDefault(str => str.Length > 4)?.Length) is int value)
            {
                var h1 = value * 2;
            }
            else
            {
                var h = strings.Count();
            }
        }
    }

    class IsPatternMatchingTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            object o = 4;
            var i = o;
            if (true)
            {
                var a = (int)i * 2;
            }
            else
            {
                var a = (int)i * 2;
            }
        }
    }

    class SwitchPatternMatching2Test : IRun
    {
        public void Run()
        {
            var s = "aaa jane";
            PatternMatching(s);
        }

        private string PatternMatching(object o)
        {
            Debugger.Break();
            switch (o)
            {
                case string s when s.StartsWith("aa"):
                    return ReturnString("string with aa");
                case int i:
                    return ReturnString("int");
                case string s:
                    return ReturnString("string");
                case SwitchPatternMatchingTest a:
                    return ReturnString("SwitchPatternMatchingTest");
                case BigInteger big:
                    return ReturnString("BigInteger");
                default:
                    return ReturnString("N\\A");

            }
        }

        private string ReturnString(string s)
        {
            return s;
        }
    }

    class SwitchPatternMatchingTest : IRun
    {
        public void Run()
        {
            var s = "jane";
            PatternMatching(s);
        }

        private string PatternMatching(object o)
        {
            Debugger.Break();
            switch (o)
            {
                case int i:
                    return ReturnString("int");
                case SwitchPatternMatchingTest switchPatternMatching:
                    return ReturnString("SwitchPatternMatchingTest");
                case string s when s.StartsWith("aa"):
                    return ReturnString("string with aa");
                case BigInteger big:
                    return ReturnString("BigInteger");
                case string s:
                    return ReturnString("string");
                default:
                    return ReturnString("N\\A");

            }
        }

        private string ReturnString(string s)
        {
            return s;
        }
    }

    class Tuple2Test : IRun
    {
        public void Run()
        {
            Debugger.Break();

            var (a, b, k) = MyData2();
        }
        static (string user, double b, object password) MyData2()
        {

            return ("Jane", 33.5, 1234);
        }
    }

    class Tuple3Test : IRun
    {
        public void Run()
        {
            Debugger.Break();

            var (Foo, b, c) = MyData2();
        }
        static (string user, double b, object password) MyData2()
        {

            return ("Jane", 33.5, 1234);
        }
    }

    class TupleTest : IRun
    {
        public void Run()
        {
            Debugger.Break();

            var myData = MyData2();
            var msg = string.Format("user: {0}, password: {1}", myData.user, myData.password);
        }
        static (string user, double b, object password) MyData2()
        {

            return ("Jane", 33.5, 1234);
        }

    }
}
namespace PredictTestResource.Tests.Consts
{
    using System.Diagnostics;

    public class DecimalMinValueTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            decimal num = decimal.MinValue + 1;
            num++;
        }
    }

    public class DoubleMinValueTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            double num = double.MinValue;
            num++;
        }
    }

    public class FloatMinValueTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            float num = float.MinValue;
            num++;
        }
    }

    class IdentifierConstTest : IRun
    {
        const decimal Num = 100;
        public void Run()
        {
            Debugger.Break();
            var numer = Num + 2;
        }
    }

    public class IntMinMaxValueTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            var numbers = new[] { 162345L, 32183L, -54000L, 4611686018427387903L };
            foreach (var number in numbers)
            {
                if (number >= int.MinValue && number <= int.MaxValue)
                {
                }
            }
        }
    }

    public class LongMaxValueTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            long num = 4611686018427387903L;
            num++;
        }
    }

    class MemberAccessConst2Test : IRun
    {
        public void Run()
        {
            Debugger.Break();
            var a = "" + long.MaxValue + 2ul;
        }
    }

    class MemberAccessConstTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            ulong unsignedLongNum = 9223372036854775809;
        }
    }

    class NanConstantTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            double nanNumber = double.NaN;
        }
    }

    public class NegativeInfinityConstantsTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            double myDouble = 0;
            myDouble = SafeDivision();
            var number = double.NegativeInfinity;
            number++;
        }
        private double SafeDivision(double x = -1, double y = 0)
        {
            return x / y;
        }
    }

    public class PositiveInfinityConstantsTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            double myDouble = 0;
            myDouble = SafeDivision();
            var number = double.PositiveInfinity;
            number++;
        }
        private double SafeDivision(double x = 1, double y = 0)
        {
            return x / y;
        }
    }
}


namespace PredictTestResource.Tests.Constructors
{
    using System.Diagnostics;

    class ConstructorConflictsTest : IRun
    {
        public void Run()
        {
            var c = new C();
        }
        private class C
        {
            private readonly int _i;
            public C(C thisC)
            {
            }
            public C()
            {
                Debugger.Break();
                _i = 4;
                var p = _i * 2;
            }
        }
    }

    class ConstructorWithReadonlyFieldAssignmentTest : IRun
    {
        public void Run()
        {
            var c = new C();
        }
        private class C
        {
            readonly int _i;
            public C()
            {
                Debugger.Break();
                _i = 4;
                var p = _i * 2;
            }
        }
    }

    class ConstructorWithReadonlyFieldAssignmentWithoutThisTest : IRun
    {
        public void Run()
        {
            var c = new C();
        }
        private class C
        {
            readonly int _i;
            public C()
            {
                Debugger.Break();
                _i = 4;
                var p = _i * 2;
            }
        }
    }

    class ConstructorWithStaticFieldAssignmentTest : IRun
    {
        public void Run()
        {
            var c = new C();
        }
        private class C
        {
            static readonly int _i;
            static C()
            {
                Debugger.Break();
                _i = 4;
                var p = _i * 2;
            }
        }
    }
}


namespace PredictTestResource.Tests.ComplexTypes
{
    using System.Diagnostics;

    /// <summary>
    /// This test asserts that when we are updating a local variable of a class instance the rest of the references will be updated as well
    /// In this test we assert that our prediction is correct for classes updates as well.
    /// </summary>
    class RealClassModification : IRun
    {
        public void Run()
        {
            var f = new Sample();
            var notUpdated = new Sample();
            Debugger.Break();
            var s = f;
            var i1 = f.Number;
            f.Number = f.Number + 1;
            var s2 = f;
            var i2 = f.Number;
            s2.Number = f.Number + 2;
            var s3 = f;
            var i3 = f.Number;
            f = notUpdated;
        }

        class Sample
        {
            public int Number;
        }
    }

    /// <summary>
    /// This test asserts that when we are updating a local variable of a class instance the rest of the references will be updated as well
    /// In this test we check it when they are located in a loop.
    /// </summary>
    class RealClassModificationInForLoop : IRun
    {
        public void Run()
        {
            var c = new Class();
            Debugger.Break();
            for (var i = 1; i < 4; i++)
            {
                var newC = c;
                newC.Number = i;
                var i1 = c.Number;
                newC.Number++;
                i1 = c.Number;
                var s2 = newC.ToString();
            }
        }
        class Class
        {
            public int Number { get; set; }
            public override string ToString()
            {
                return $"Class: {Number}";
            }
        }
    }

    /// <summary>
    /// This test asserts that when we are updating a local variable of a class instance the rest of the references will be updated as well
    /// In this test we check it when they are located in a loop.
    /// </summary>
    class RealClassModificationInForLoopSimple : IRun
    {
        public void Run()
        {
            var c = new Class();
            Debugger.Break();
            for (var i = 0; i < 4; i++)
            {
                c.Number = i;
                var i1 = c.Number;
            }
        }
        class Class
        {
            public int Number { get; set; }
        }
    }
}
