/*
 * Static helpers in one class: reflection-based property copying, day, week and age helpers,
 * base-36 addition, arithmetic expression evaluation, permutation generation, relative paths,
 * string joining, uppercase Chinese amounts and DataTable/DataSet access. Most methods stand
 * alone. DeeplyCopy consults the lazily built type list through CanSetValue and calls itself for
 * nested objects and collection elements. The static state is that type list, the Operators string
 * that also ranks operators, and one GregorianCalendar.
 */
namespace com.talsaria.Core.Utility
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text;

    public class Tools
    {
        private static List<Type> lstType = null;

        public static readonly string Operators = "()^*/\\-+";
        private static readonly GregorianCalendar gc = new GregorianCalendar();

        /// <summary>
        /// Types that DeeplyCopy assigns directly instead of copying recursively: numeric,
        /// character, string, DateTime, TimeSpan, Guid and bool types and most of their nullable
        /// forms. The list is built on first access into lstType.
        /// </summary>
        private static List<Type> CanCopy
        {
            get
            {
                if (lstType == null)
                {
                    lstType = new List<Type> {
                        typeof(int),
                        typeof(short),
                        typeof(int?),
                        typeof(long),
                        typeof(long?),
                        typeof(uint),
                        typeof(ushort),
                        typeof(uint?),
                        typeof(ulong),
                        typeof(ulong?),
                        typeof(string),
                        typeof(string),
                        typeof(char),
                        typeof(char?),
                        typeof(DateTime),
                        typeof(TimeSpan),
                        typeof(decimal),
                        typeof(decimal?),
                        typeof(float),
                        typeof(double),
                        typeof(double?),
                        typeof(float?),
                        typeof(Guid),
                        typeof(byte),
                        typeof(byte?),
                        typeof(sbyte),
                        typeof(sbyte?),
                        typeof(bool),
                        typeof(bool?)
                    };
                }
                return lstType;
            }
        }

        /// <summary>
        /// Besides the listed types, every enum counts as directly assignable.
        /// </summary>
        private static bool CanSetValue(Type T)
        {
            return CanCopy.Contains(T) || T.IsEnum;
        }

        /// <summary>
        /// Copies each public property of src whose value is not null onto dst, so null source
        /// values leave dst's value unchanged. dst must be an instance of src's runtime type, or an
        /// ArgumentException is thrown.
        /// </summary>
        public static void ShallowCopy(object src, object dst)
        {
            if (!src.GetType().IsInstanceOfType(dst))
            {
                throw new ArgumentException("复制对象类型不一致");
            }
            foreach (PropertyInfo pi in src.GetType().GetProperties())
            {
                if ((pi.GetValue(src, null) is string) || (pi.GetValue(src, null) != null))
                {
                    // A property that cannot be set, such as one without a setter, is skipped
                    // without error.
                    try
                    {
                        pi.SetValue(dst, pi.GetValue(src, null), null);
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Copies properties from src to dst by matching names; the two objects need not share a
        /// type. For each dst property with a public setter and a same-named src property, the
        /// first matching branch below decides how the value is copied. An exception on one
        /// property skips only that property, and copying goes on.
        /// </summary>
        public static void DeeplyCopy(object src, object dst)
        {
            Dictionary<string, PropertyInfo> srcDict = new Dictionary<string, PropertyInfo>();
            Dictionary<string, PropertyInfo> dstDict = new Dictionary<string, PropertyInfo>();
            foreach (PropertyInfo pi in src.GetType().GetProperties())
            {
                // When GetProperties returns several properties with one name, the first one found
                // is kept.
                if (!srcDict.ContainsKey(pi.Name))
                {
                    srcDict.Add(pi.Name, pi);
                }
            }
            foreach (PropertyInfo pi in dst.GetType().GetProperties())
            {
                if ((pi.GetSetMethod() != null) && !dstDict.ContainsKey(pi.Name))
                {
                    dstDict.Add(pi.Name, pi);
                }
            }
            foreach (PropertyInfo dst_pi in dstDict.Values)
            {
                IEnumerator ie;
                try
                {
                    if (!srcDict.ContainsKey(dst_pi.Name))
                    {
                        continue;
                    }
                    PropertyInfo src_pi = srcDict[dst_pi.Name];
                    object srcValue = src_pi.GetValue(src, null);
                    // Nullable to nullable: a non-null value is assigned when it is an instance of
                    // the target's underlying type.
                    if ((src_pi.PropertyType.IsGenericType && (src_pi.PropertyType.GetGenericTypeDefinition().FullName == "System.Nullable`1")) && (dst_pi.PropertyType.IsGenericType && (dst_pi.PropertyType.GetGenericTypeDefinition().FullName == "System.Nullable`1")) && ((srcValue != null) && dst_pi.PropertyType.GetGenericArguments()[0].IsInstanceOfType(srcValue)))
                    {
                        dst_pi.SetValue(dst, srcValue, null);
                    }
                    else if ((src_pi.PropertyType.IsGenericType && dst_pi.PropertyType.IsGenericType) && ((srcValue != null) && (srcValue is IEnumerable)))
                    {
                        // A non-null generic enumerable becomes a new List of the target's first
                        // generic argument, assigned before it is filled. Directly assignable
                        // elements are added as they are; others are deep-copied into new
                        // instances. If the target property cannot hold that List, SetValue throws
                        // and the property is skipped.
                        Type tp = dst_pi.PropertyType.GetGenericArguments()[0];
                        object lst = Activator.CreateInstance(typeof(List<>).MakeGenericType(dst_pi.PropertyType.GetGenericArguments()));
                        dst_pi.SetValue(dst, lst, null);
                        ie = (srcValue as IEnumerable).GetEnumerator();
                        IList items = lst as IList;
                        while (ie.MoveNext())
                        {
                            if (CanSetValue(tp))
                            {
                                items.Add(ie.Current);
                            }
                            else
                            {
                                // Element types that are not directly assignable need a public
                                // parameterless constructor for Activator.CreateInstance.
                                object copy = Activator.CreateInstance(tp);
                                DeeplyCopy(ie.Current, copy);
                                items.Add(copy);
                            }
                        }
                    }
                    else if (src_pi.PropertyType.IsSubclassOf(typeof(Array)))
                    {
                        // Arrays are rebuilt element by element in an ArrayList and converted to
                        // an array of the target's element type.
                        Type tp = dst_pi.PropertyType.GetElementType();
                        ArrayList list = new ArrayList();
                        ie = (srcValue as IEnumerable).GetEnumerator();
                        while (ie.MoveNext())
                        {
                            if (CanSetValue(tp))
                            {
                                list.Add(ie.Current);
                            }
                            else
                            {
                                object copy = Activator.CreateInstance(tp);
                                DeeplyCopy(ie.Current, copy);
                                list.Add(copy);
                            }
                        }
                        dst_pi.SetValue(dst, list.ToArray(tp), null);
                    }
                    else if (!CanSetValue(src_pi.PropertyType) && !CanSetValue(dst_pi.PropertyType))
                    {
                        // For two complex types, a new instance of the target type is assigned and
                        // then filled by a recursive call.
                        object newDst_pi_Value = Activator.CreateInstance(dst_pi.PropertyType);
                        dst_pi.SetValue(dst, newDst_pi_Value, null);
                        DeeplyCopy(srcValue, newDst_pi_Value);
                    }
                    else if ((srcValue == null) || dst_pi.PropertyType.IsInstanceOfType(srcValue))
                    {
                        // Otherwise the value is assigned as it is, but only when it is null or
                        // already fits the target type; a mismatch leaves dst unchanged.
                        dst_pi.SetValue(dst, srcValue, null);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Reads the fourth character of workSessionId as a day number from 0 to 6; a shorter id, a
        /// non-digit or a digit above 6 gives 0. Example: "ABC3" gives 3, and "ABC8" gives 0.
        /// </summary>
        public static int GetDayOfWeek(string workSessionId)
        {
            int day = 0;
            if (workSessionId.Length >= 4)
            {
                int.TryParse(workSessionId[3].ToString(), out day);
            }
            if (day > 6)
            {
                day = 0;
            }
            return day;
        }

        /// <summary>
        /// Week 1 is the week holding the first day of the year, and weeks begin on Sunday.
        /// </summary>
        public static int GetWeekOfYear(DateTime dt)
        {
            return gc.GetWeekOfYear(dt, CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
        }

        /// <summary>
        /// Formats the age from the days elapsed since birthday. Under 30 days it gives whole days,
        /// under 365 days it gives days divided by 30, and otherwise days divided by 365, each
        /// floored and followed by its unit character. Example: 45 days gives 1 with the month
        /// unit, and 400 days gives 1 with the year unit.
        /// </summary>
        public static string CalculatePatientAge(DateTime birthday)
        {
            TimeSpan ts = DateTime.Now - birthday;
            if (ts.TotalDays < 30.0)
            {
                return $"{Convert.ToInt32(Math.Floor(ts.TotalDays))}天";
            }
            if (ts.TotalDays < 365.0)
            {
                return $"{Convert.ToInt32(Math.Floor(ts.TotalDays / 30.0))}月";
            }
            return $"{Convert.ToInt32(Math.Floor(ts.TotalDays / 365.0))}岁";
        }

        /// <summary>
        /// Adds num to str read as a base-36 number with digits 0-9 and A-Z, upper-casing letters
        /// first, and returns the sum in the same form. Digits are handled from the right, with
        /// missing digits taken as 0, until both the string and the remaining addend are used up.
        /// </summary>
        public static string AdvanceAddBy36x(string str, long num)
        {
            long result = num;
            str = str.ToUpper();
            StringBuilder sb = new StringBuilder();
            for (int i = str.Length - 1; (i >= 0) || (result > 0L); i--)
            {
                // Letters are shifted down by 7 so that A sits right after 9 as code '0' + 10; the
                // addend's next base-36 digit is then added to that code.
                long n2 = ((i < 0) ? '0' : ((str[i] > '9') ? (str[i] - 7) : str[i])) + (result % 36L);
                result /= 36L;
                // Above 0x53, which is '0' + 35, the digit wraps by 36 and carries 1. Example: for
                // "ZZ" plus 1, each Z becomes '0' with a carry, then the extra position takes the
                // carry, giving "100".
                if (n2 > 0x53)
                {
                    n2 -= 36L;
                    result += 1L;
                }
                // Codes above '9' are shifted back up by 7 into the letter range.
                if (n2 > 0x39)
                {
                    n2 += 7L;
                }
                sb.Insert(0, (char) n2);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Evaluates an arithmetic expression over decimals with parentheses, ^, *, /, \ (floored
        /// division), + and -. It first normalizes the text, then converts it to postfix order with
        /// a shunting-yard pass, then evaluates the postfix queue on a stack. Example: "3+4*2"
        /// becomes 3 4 2 * + and returns 11.
        /// </summary>
        public static decimal CalculateExpression(string exp)
        {
            for (exp = exp.Replace(" ", ""); exp.Contains<char>(' '); exp = exp.Replace(" ", ""))
            {
            }
            // Square brackets and braces are treated as parentheses.
            exp = exp.Replace('[', '(').Replace(']', ')').Replace('{', '(').Replace('}', ')');
            int i;
            // A minus at the start, or right after '(' or another operator, is unary and becomes
            // "(0-1)*"; scanning from the end means inserted text lands only in the part already
            // visited. Example: "-2^2" becomes "(0-1)*2^2", which gives -4.
            for (i = exp.Length - 1; i >= 0; i--)
            {
                if (exp[i] == '-')
                {
                    if ((i == 0) || "(^*/\\-+".Contains<char>(exp[i - 1]))
                    {
                        exp = exp.Remove(i, 1).Insert(i, "(0-1)*");
                    }
                }
            }
            Queue q = new Queue();
            Stack<char> s = new Stack<char>();
            int numberStart = 0;
            char cc;
            for (i = 0; i < exp.Length; i++)
            {
                // Each operator ends the number text that began after the previous operator, and
                // that text is parsed with Convert.ToDecimal in the current culture.
                if (Operators.Contains<char>(exp[i]))
                {
                    if (i > numberStart)
                    {
                        q.Enqueue(Convert.ToDecimal(exp.Substring(numberStart, i - numberStart).Trim()));
                    }
                    numberStart = i + 1;
                    switch ((cc = exp[i]))
                    {
                        case '(':
                            s.Push(cc);
                            break;

                        case ')':
                            // A closing parenthesis moves operators to the output until its
                            // matching '(' is found, and that '(' is then dropped.
                            while ((s.Count > 0) && (s.Peek() != '('))
                            {
                                q.Enqueue(s.Pop());
                            }
                            if (s.Peek() == '(')
                            {
                                s.Pop();
                            }
                            break;

                        default:
                            // Place in Operators / 3 ranks them: ^ 0, * / \ 1, - + 2; a lower rank binds more tightly.
                            while ((s.Count > 0) && (s.Peek() != '(') && (Operators.IndexOf(s.Peek()) / 3 <= Operators.IndexOf(cc) / 3))
                            {
                                // Popping on equal rank makes every operator, ^ included, group
                                // left to right: 2^3^2 is (2^3)^2 = 64.
                                q.Enqueue(s.Pop());
                            }
                            s.Push(cc);
                            break;
                    }
                }
            }
            if (numberStart < exp.Length)
            {
                q.Enqueue(Convert.ToDecimal(exp.Substring(numberStart, exp.Length - numberStart).Trim()));
            }
            // The remaining operators move to the output; any unmatched '(' is dropped.
            while (s.Count > 0)
            {
                char ch;
                if ((ch = s.Pop()) != '(')
                {
                    q.Enqueue(ch);
                }
            }
            Stack<decimal> r = new Stack<decimal>();
            while (q.Count > 0)
            {
                object c;
                // Numbers are pushed. Each operator pops the right operand first, then the left,
                // and pushes the result.
                if ((c = q.Dequeue()) is decimal)
                {
                    r.Push((decimal) c);
                }
                else
                {
                    decimal i2;
                    switch (((char)c))
                    {
                        case ',':
                        case '.':
                        case ']':
                            break;

                        case '*':
                            i2 = r.Pop();
                            r.Push(r.Pop() * i2);
                            break;

                        case '/':
                            i2 = r.Pop();
                            r.Push(r.Pop() / i2);
                            break;

                        case '\\':
                            i2 = r.Pop();
                            r.Push(Math.Floor(r.Pop() / i2));
                            break;

                        case '+':
                            i2 = r.Pop();
                            r.Push(r.Pop() + i2);
                            break;

                        case '-':
                            i2 = r.Pop();
                            r.Push(r.Pop() - i2);
                            break;

                        case '^':
                            i2 = r.Pop();
                            // Powers are computed in double and converted back to decimal.
                            r.Push(Convert.ToDecimal(Math.Pow(Convert.ToDouble(r.Pop()), Convert.ToDouble(i2))));
                            break;
                    }
                }
            }
            // The top of the stack is the result; an empty expression leaves the stack empty, so
            // Peek throws InvalidOperationException.
            return r.Peek();
        }

        /// <summary>
        /// Returns every ordering of 0 to length-1 as separate arrays, in lexicographic order.
        /// Length 3 gives 012, 021, 102, 120, 201, 210, and length 0 gives an empty list.
        /// </summary>
        public static IList<int[]> GenerateFullPermutation(int length)
        {
            List<int[]> lst = new List<int[]>();
            GenerateFullPermutation(lst, null, 0, length);
            return lst;
        }

        private static void GenerateFullPermutation(IList<int[]> lst, int[] s, int index, int length)
        {
            // Each call copies the prefix s into a new array. At the last position only one value
            // is unused, so each array is added once and is not overwritten afterward.
            int[] chosen = new int[length];
            for (int i = 0; i < length; i++)
            {
                chosen[i] = (i < index) ? s[i] : -1;
            }
            for (int i = 0; i < length; i++)
            {
                bool bContains = false;
                for (int j = 0; j < index; j++)
                {
                    if (s[j] == i)
                    {
                        bContains = true;
                        break;
                    }
                }
                if (!bContains)
                {
                    chosen[index] = i;
                    if (index == (length - 1))
                    {
                        lst.Add(chosen);
                    }
                    else
                    {
                        GenerateFullPermutation(lst, chosen, index + 1, length);
                    }
                }
            }
        }

        /// <summary>
        /// Expresses path relative to basePath by walking up from the base directory, adding one
        /// "..\" per level, until it reaches a directory that contains path. Example: path
        /// C:\a\b\f.txt with an existing base directory C:\a\c gives ..\b\f.txt.
        /// </summary>
        public static string ConvertToRelativePath(string path, string basePath)
        {
            // Paths on different roots cannot be related and are returned unchanged.
            if (Path.GetPathRoot(path) != Path.GetPathRoot(basePath))
            {
                return path;
            }
            // A path that is not an existing directory is represented by its parent directory.
            DirectoryInfo dir = new DirectoryInfo(Directory.Exists(path) ? path : Path.GetDirectoryName(path));
            DirectoryInfo baseDir = new DirectoryInfo(Directory.Exists(basePath) ? basePath : Path.GetDirectoryName(basePath));
            StringBuilder sb = new StringBuilder();
            DirectoryInfo temp = baseDir;
            while (temp != null)
            {
                for (DirectoryInfo inner = dir; inner != null; inner = inner.Parent)
                {
                    if (temp.FullName == inner.FullName)
                    {
                        // The rest of path after the common directory is appended without leading
                        // or trailing separators.
                        sb.Append(path.Substring(inner.FullName.Length).Trim(new char[] { '\\', Path.DirectorySeparatorChar }));
                        return sb.ToString();
                    }
                }
                sb.Append(@"..\");
                temp = temp.Parent;
            }
            return path;
        }

        /// <summary>
        /// Joins the strings with conj between them; a null or empty sequence returns null, not an
        /// empty string. conj is added only once something has been written, so leading empty
        /// strings get no separator: "" and "a" joined with "," give "a".
        /// </summary>
        public static string StringJoin(IEnumerable<string> strs, string conj)
        {
            if ((strs == null) || (strs.Count<string>() <= 0))
            {
                return null;
            }
            StringBuilder sb = new StringBuilder();
            foreach (string str in strs)
            {
                if (sb.Length > 0)
                {
                    sb.Append(conj);
                }
                sb.Append(str);
            }
            return sb.ToString();
        }

        /// <summary> 转换为中文大写金额 （单位：元，精确到分，大于0） </summary>
        public static string ConvertToChineseBill(decimal num)
        {
            // Builds the amount digit by digit from the left of its value in fen (hundredths).
            // Each nonzero digit is paired with the place character taken from the right end of
            // str2, and a run of zeros collapses into one zero character before the next nonzero
            // digit.
            string str1 = "零壹贰叁肆伍陆柒捌玖";            //0-9所对应的汉字   
            string str2 = "万仟佰拾亿仟佰拾万仟佰拾元角分";   //数字位所对应的汉字   
            string str3 = "";    //从原num值中取出的值   
            string str4 = "";    //数字的字符串形式   
            string str6 = "";    //数字位的汉字形式   
            string str7 = "";    //数字位的汉字形式 
            string str8 = "";   //人民币大写金额形式  
            int i;    //循环变量   
            int j;    //num的值乘以100的字符串长度   
            int Zero = 0;   //标记连续0次数   
            // A negative amount gets a sign prefix, and the rest is built from the absolute value.
            if (num < 0)
            {
                str8 = "负";
            }
            num = Math.Round(Math.Abs(num), 2);     //将num取绝对值并四舍五入取2位小数   
            str4 = ((long)(num * 100)).ToString();     //将num乘100并转换成字符串形式   
            j = str4.Length;      //找出最高位   
            // Fifteen digits of fen cover amounts below 10^13 yuan; larger amounts return a fixed
            // message instead of throwing.
            if (j > 15) { return "位数过大，无法转换！"; }
            str2 = str2.Substring(15 - j);   //取出对应位数的str2的值。如：200.55,j为5所以str2=佰拾元角分    

            //循环取出每一位需要转换的值   
            for (i = 0; i < j; i++)
            {
                str3 = str4.Substring(i, 1);   //取出需转换的某一位的值   
                int iTmp = System.Convert.ToInt32(str3);
                // Positions j-3, j-7, j-11 and j-15 are the yuan, wan, yi and wan-yi places,
                // counted back from the fen digit at j-1.
                if (i != (j - 3) && i != (j - 7) && i != (j - 11) && i != (j - 15))
                {
                    //当所取位数不为元、万、亿、万亿上的数字时   
                    if (str3 == "0")
                    {
                        str6 = "";
                        str7 = "";
                        // A zero outside the key places writes nothing and only lengthens the zero
                        // run.
                        Zero = Zero + 1;
                    }
                    else
                    {
                        if (str3 != "0" && Zero != 0)
                        {
                            // After a run of zeros, one zero character is written before this
                            // digit.
                            str6 = "零" + str1.Substring(iTmp, 1);
                            str7 = str2.Substring(i, 1);
                            Zero = 0;
                        }
                        else
                        {
                            str6 = str1.Substring(iTmp, 1);
                            str7 = str2.Substring(i, 1);
                            Zero = 0;
                        }
                    }
                }
                else
                {
                    //该位是万亿，亿，万，元位等关键位   
                    if (str3 != "0" && Zero != 0)
                    {
                        str6 = "零" + str1.Substring(iTmp, 1);
                        str7 = str2.Substring(i, 1);
                        Zero = 0;
                    }
                    else
                    {
                        if (str3 != "0" && Zero == 0)
                        {
                            str6 = str1.Substring(iTmp, 1);
                            str7 = str2.Substring(i, 1);
                            Zero = 0;
                        }
                        else
                        {
                            // At a key place after three or more zeros, the place character is
                            // left out too, unless it is the yi or yuan place.
                            if (str3 == "0" && Zero >= 3)
                            {
                                str6 = "";
                                str7 = "";
                                Zero = Zero + 1;
                            }
                            else
                            {
                                if (j >= 11)
                                {
                                    str6 = "";
                                    Zero = Zero + 1;
                                }
                                else
                                {
                                    str6 = "";
                                    str7 = str2.Substring(i, 1);
                                    Zero = Zero + 1;
                                }
                            }
                        }
                    }
                    if (i == (j - 11) || i == (j - 3))
                    {
                        //如果该位是亿位或元位，则必须写上   
                        str7 = str2.Substring(i, 1);
                    }
                }
                // Example: 200.55 gives digit 2 with the hundreds place, nothing for the tens
                // zero, the yuan place, then zero, 5 jiao and 5 fen.
                str8 = str8 + str6 + str7;
                if (i == j - 1 && str3 == "0")
                {
                    //最后一位（分）为0时，加上“整”   
                    str8 = str8 + '整';
                }
            }
            // Zero gives a fixed zero-yuan text that replaces whatever the loop built.
            if (num == 0)
            {
                str8 = "零元整";
            }
            return str8;
        }

        /// <summary> 转换为中文大写金额 （单个数字） </summary>
        public static string ConvertToChineseBill(int number)
        {
            // Maps a single digit from 0 to 9 to its uppercase character; any other number gives
            // the zero character.
            string str1 = "零壹贰叁肆伍陆柒捌玖";        //0-9所对应的汉字   
            if (number >= 0 && number <= 9)
            {
                return str1[number].ToString();
            }
            return "零";
        }

        /// <summary> 转换为DataTable </summary>
        public static System.Data.DataTable ConvertToDataTable<T>(IList<T> lst)
        {
            // A null or empty list gives null, not an empty table.
            if ((lst == null) || (lst.Count <= 0)) { return null; }
            Type elementType = typeof(T);
            DataTable dt = new DataTable(elementType.Name);

            PropertyInfo[] propertys = elementType.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo p in propertys)
            {
                if (dt.Columns.Contains(p.Name)) { continue; }
                // Generic property types, Nullable<T> included, get no column and are left out of
                // the rows.
                if (p.PropertyType.IsGenericType) { continue; }
                dt.Columns.Add(p.Name, p.PropertyType);
            }

            foreach (T t in lst)
            {
                // Null items are skipped, so the table can have fewer rows than the list.
                if (t == null) { continue; }
                DataRow row = dt.NewRow();
                foreach (PropertyInfo p in propertys)
                {
                    if (!dt.Columns.Contains(p.Name)) { continue; }
                    row[p.Name] = p.GetValue(t, null);
                }
                dt.Rows.Add(row);
            }
            return dt;
        }

        public static string GetValue(DataSet ds, string propertyName)
        {
            return GetValue(ds, propertyName, 0);
        }

        /// <summary>
        /// propertyName must have the form "Table.Column". Any other count of dot-separated parts,
        /// a missing table or column, or a row index past the end gives null. A DBNull cell comes
        /// back as an empty string.
        /// </summary>
        public static string GetValue(DataSet ds, string propertyName, int rowIndex)
        {
            string[] expressions = propertyName.Split(new char[] { '.' });
            if (expressions.Length != 2)
            {
                return null;
            }
            if ((!ds.Tables.Contains(expressions[0]) || !ds.Tables[expressions[0]].Columns.Contains(expressions[1])) || (ds.Tables[expressions[0]].Rows.Count <= 0) || (ds.Tables[expressions[0]].Rows.Count <= rowIndex))
            {
                return null;
            }
            return ds.Tables[expressions[0]].Rows[rowIndex][expressions[1]].ToString();
        }
    }
}
