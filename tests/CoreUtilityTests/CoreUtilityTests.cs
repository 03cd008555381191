/*
 * Unit tests fix the expected results of the utility helpers: edit distance, pinyin initials and
 * shortcut regexes, an arithmetic evaluator, Chinese money text, patient age text, base-36
 * addition, permutations, relative paths, DataTable conversion, object copying, prefix filter
 * regexes, a delayer, a loader's events, a begin/end segment and a string encryption round trip.
 * Each test builds its input inline and asserts exact outputs, so these values are what a change
 * to the helpers must keep. The pinyin test changes the thread culture and puts it back, and the
 * delayer test depends on wall-clock sleeps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using com.talsaria.Core.Utility;
using NUnit.Framework;

namespace CoreUtilityTests
{
    /// <summary>
    /// Test model whose nullable Age, child list and enum property let the DataTable and copy tests
    /// check how each kind of property is handled.
    /// </summary>
    public class Person
    {
        public string Name { get; set; }
        public int? Age { get; set; }
        public List<Person> Children { get; set; }
        public DayOfWeek Day { get; set; }
    }

    [TestFixture]
    public class CoreUtilityTests
    {
        [Test]
        public void EditDistanceAndSimilarity()
        {
            // kitten to sitting takes three edits: k to s, e to i, and an inserted g.
            Assert.AreEqual(3, LevenshteinDistance.GetDistance("kitten", "sitting"));
            // Two of four characters differ, so distance 2 over the longer length 4 gives 1 - 2/4
            // = 0.5; the tolerance absorbs floating-point error.
            Assert.AreEqual(0.5, LevenshteinDistance.GetSimilarity("abcd", "abxy"), 1e-9);
            // A null string is expected to count as equal to the empty string.
            Assert.AreEqual(1.0, LevenshteinDistance.GetSimilarity(null, ""));
        }

        [Test]
        public void PinyinInitialsAndShortcutRegex()
        {
            CultureInfo old = Thread.CurrentThread.CurrentCulture;
            // The conversion runs under zh-CN; the finally block restores the old culture so later
            // tests on this thread are unaffected.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-CN");
            try
            {
                // The first character is expected as two alternative initials in braces, while the
                // letter, digit and dash pass through unchanged.
                Assert.AreEqual("{CZ}A-1", ShortcutString.Chinese2Pinyin("长A-1"));
                // Empty input yields null, not an empty string.
                Assert.IsNull(ShortcutString.Chinese2Pinyin(""));
            }
            finally { Thread.CurrentThread.CurrentCulture = old; }
            // Against the braced group, typing either of its letters for that position is enough:
            // c matches the group, y matches Y.
            Assert.IsTrue(ShortcutString.GeneratePinyinShortcutRegex("cy").IsMatch("{CZ}Y-X"));
            Assert.IsTrue(ShortcutString.GeneratePinyinShortcutRegex("n(k)").IsMatch("NK"));
            // Z and Y both occur but not next to each other, so no match is expected.
            Assert.IsFalse(ShortcutString.GeneratePinyinShortcutRegex("zy").IsMatch("ZGYY"));
            Assert.IsTrue(ShortcutString.GeneratePinyinShortcutRegex("c+").IsMatch("C+1"));
        }

        [Test]
        public void ExpressionCalculator()
        {
            Assert.AreEqual(14m, Tools.CalculateExpression("2 + 3 * 4"));
            // Square brackets group like parentheses and the leading minus negates: -(2)*2^1 = -4.
            Assert.AreEqual(-4m, Tools.CalculateExpression("-[1+1]*2^1"));
            // Braces group too, and division gives a decimal: 5/2 = 2.5.
            Assert.AreEqual(2.5m, Tools.CalculateExpression("{10-5}/2"));
            // Equal-precedence operators go left to right: (8/2)*4 = 16, not 8/(2*4) = 1.
            Assert.AreEqual(16m, Tools.CalculateExpression("8/2*4"));
            // Power binds tighter than multiplication: 1 + 2*9 - 1 = 18.
            Assert.AreEqual(18m, Tools.CalculateExpression("1+2*3^2-1"));
        }

        [Test]
        public void ChineseMoneyAmount()
        {
            // The empty hundreds and tens collapse into one 零 between 仟 and 贰; 0.5 becomes 伍角 and
            // the text still ends in 整.
            Assert.AreEqual("壹仟零贰元伍角整", Tools.ConvertToChineseBill(1002.5m));
            // Zero still gets the 元 unit and the 整 ending.
            Assert.AreEqual("零元整", Tools.ConvertToChineseBill(0m));
            // With an int argument the expected text is the bare digit, with no unit or ending.
            Assert.AreEqual("柒", Tools.ConvertToChineseBill(7));
        }

        [Test]
        public void PatientAgeText()
        {
            // Ages are measured from DateTime.Now at call time, in whole days: 10.5 days shows as
            // 10.
            Assert.AreEqual("10天", Tools.CalculatePatientAge(DateTime.Now.AddDays(-10.5)));
            // 65 days is shown in whole months, 2.
            Assert.AreEqual("2月", Tools.CalculatePatientAge(DateTime.Now.AddDays(-65)));
            Assert.AreEqual("3岁", Tools.CalculatePatientAge(DateTime.Now.AddDays(-365 * 3 - 10)));
        }

        [Test]
        public void Base36AddCarries()
        {
            // z is the highest base-36 digit, so adding 1 carries: z + 1 = 10.
            Assert.AreEqual("10", Tools.AdvanceAddBy36x("z", 1));
            // z (35) + 12 = 47 = 36 + 11, so the last digit becomes B and the carry turns 0 into
            // 1; letters come out upper case.
            Assert.AreEqual("A1B", Tools.AdvanceAddBy36x("a0z", 12));
        }

        [Test]
        public void FullPermutation()
        {
            IList<int[]> lst = Tools.GenerateFullPermutation(3);
            // Six distinct joined strings means each of the 3! orderings appears.
            Assert.AreEqual(6, lst.Select(p => string.Join(",", p)).Distinct().Count());
            // Each entry must reorder 0, 1, 2, so the indices start at zero.
            Assert.IsTrue(lst.All(p => p.OrderBy(i => i).SequenceEqual(new[] { 0, 1, 2 })));
        }

        [Test]
        public void RelativePath()
        {
            Assert.AreEqual("b/c.txt", Tools.ConvertToRelativePath("/tmp/a/b/c.txt", "/tmp/a/"));
            // Each level up is written as ..\ with a backslash, while the rest of the path keeps
            // its forward slashes.
            Assert.AreEqual(@"..\c.txt", Tools.ConvertToRelativePath("/tmp/a/c.txt", "/tmp/a/b/"));
            // From /tmp/a/ two levels go up to the root before descending into x.
            Assert.AreEqual(@"..\..\x/c.txt", Tools.ConvertToRelativePath("/x/c.txt", "/tmp/a/"));
        }

        [Test]
        public void ListToDataTableAndGetValue()
        {
            DataTable dt = Tools.ConvertToDataTable(new List<Person> { new Person { Name = "甲", Age = 3 }, new Person { Name = "乙" } });
            // No Age column is expected: the nullable int property does not become a column.
            Assert.IsFalse(dt.Columns.Contains("Age"));
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            // The key is table name, dot, column; the table is named after the element type, and
            // row index 1 is the second person.
            Assert.AreEqual("乙", Tools.GetValue(ds, "Person.Name", 1));
            // An index past the last row gives null rather than an exception.
            Assert.IsNull(Tools.GetValue(ds, "Person.Name", 2));
            // A key without the table part also gives null.
            Assert.IsNull(Tools.GetValue(ds, "Name"));
        }

        [Test]
        public void ShallowAndDeepCopy()
        {
            Person src = new Person { Name = "甲", Age = 30, Day = DayOfWeek.Friday, Children = new List<Person> { new Person { Name = "乙" } } };
            Person shallow = new Person { Age = 1 };
            Tools.ShallowCopy(src, shallow);
            Assert.AreSame(src.Children, shallow.Children);
            // A target of a different type is rejected with ArgumentException.
            Assert.Throws<ArgumentException>(() => Tools.ShallowCopy(src, "x"));
            Person deep = new Person();
            Tools.DeeplyCopy(src, deep);
            Assert.AreEqual(30, deep.Age);
            Assert.AreEqual(DayOfWeek.Friday, deep.Day);
            // Deep copy builds a new list whose element still carries the same name.
            Assert.AreNotSame(src.Children, deep.Children);
            Assert.AreEqual("乙", deep.Children[0].Name);
        }

        [Test]
        public void RegexFromFilterRules()
        {
            System.Text.RegularExpressions.Regex r = RegexGenerator.Create(new[] {
                new RegexFilterParams { StartWithString = "01", Include = true },
                new RegexFilterParams { StartWithString = "0102", Include = false },
                new RegexFilterParams { StartWithString = "03", Include = true } });
            Assert.IsTrue(r.IsMatch("0101"));
            Assert.IsFalse(r.IsMatch("0102"));
            Assert.IsTrue(r.IsMatch("0399"));
            Assert.IsFalse(r.IsMatch("02"));
            Assert.IsFalse(RegexGenerator.Create(new RegexFilterParams[0]).IsMatch("01"));
        }

        [Test]
        public void DelayerFiresOnlyTheLastOfOverlappingDelays()
        {
            int calls = 0;
            object arg = null;
            Delayer d = new Delayer();
            // Interlocked guards the counter in case the callback runs on another thread.
            d.Delay(300, a => { Interlocked.Increment(ref calls); arg = a; }, 1);
            Thread.Sleep(100);
            // The second call comes 100 ms in, inside the first 300 ms wait, so the first callback
            // is expected never to run.
            d.Delay(300, a => { Interlocked.Increment(ref calls); arg = a; }, 2);
            // 800 ms covers the second 300 ms wait with margin.
            Thread.Sleep(800);
            Assert.AreEqual(1, calls);
            Assert.AreEqual(2, arg);
        }

        [Test]
        public void LoaderRaisesItsEventsInOrder()
        {
            List<string> seen = new List<string>();
            Loader loader = new Loader();
            loader.InitializingLoader += (s, e) => seen.Add("init:" + e.Tag);
            // A Tag changed in Loading must reach the Loaded handler.
            loader.Loading += (s, e) => { seen.Add("loading"); e.Tag = "changed"; };
            loader.Loaded += (s, e) => seen.Add("loaded:" + e.Tag);
            loader.Load("p", false);
            CollectionAssert.AreEqual(new[] { "init:p", "loading", "loaded:changed" }, seen);
            Assert.IsFalse(loader.IsLoading);

            Loader failing = new Loader();
            failing.Loading += (s, e) => { throw new InvalidOperationException(); };
            // An exception from a Loading handler reaches the caller unchanged.
            Assert.Throws<InvalidOperationException>(() => failing.Load("p", false));
            // IsLoading is reset even when loading fails.
            Assert.IsFalse(failing.IsLoading);
        }

        [Test]
        public void SegmentRunsBeginAndEndOnce()
        {
            List<string> seen = new List<string>();
            Segment seg = new Segment(() => seen.Add("begin"), () => seen.Add("end"));
            // The using statement calls nothing on entry, so begin must already have run in the
            // constructor; end runs on Dispose.
            using (seg) { seen.Add("body"); }
            // A second Dispose must not run end again.
            seg.Dispose();
            CollectionAssert.AreEqual(new[] { "begin", "body", "end" }, seen);
        }

        [Test]
        public void StringEncryptionRoundTrip()
        {
            string enc = StringCryptography.RijndealEncrypt("Server=127.0.0.1;密码");
            Assert.AreNotEqual("Server=127.0.0.1;密码", enc);
            Assert.AreEqual("Server=127.0.0.1;密码", StringCryptography.RijndealDecrypt(enc));
        }
    }
}
