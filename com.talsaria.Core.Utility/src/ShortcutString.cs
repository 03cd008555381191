/*
 * Turns text into a compact letter code and builds regular expressions that match a typed
 * abbreviation against such codes. Chinese2Pinyin copies printable ASCII as it is, writes a braced
 * group of letters for each character found in the multi-reading table, and gives every other
 * character one letter by sorting it against a list of boundary characters with a zh-CN comparer.
 * GeneratePinyinShortcutRegex turns a shortcut into a case-insensitive pattern anchored at the
 * start, where each letter matches either a plain letter or a whole braced group that contains it.
 * The pattern reads the braces that Chinese2Pinyin writes, so the two share that format. The only
 * shared state is the static table, built once under a lock on first use and then read without
 * locking.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace com.talsaria.Core.Utility
{
    /// <summary>
    /// All members are static, so the class holds no per-instance state, and every caller shares
    /// the same comparer, boundary list and lazily built table.
    /// </summary>
    public class ShortcutString
    {
        #region 全拼到简拼的转换
        /// <summary>
        /// Compares with the zh-CN culture, whatever the thread's culture, so characters sort in
        /// the pinyin order that the boundaries below are set in.
        /// </summary>
        private readonly static StringComparer cp = StringComparer.Create(new System.Globalization.CultureInfo("zh-CN"), false);
        /// <summary>
        /// Boundary characters, paired by index with the letters in Pinying. Both arrays have 23
        /// entries. The search in Chinese2Pinyin takes the first boundary that a character sorts at
        /// or before, so these must stay in ascending order under cp, or a character would be given
        /// the letter of an earlier boundary.
        /// </summary>
        private readonly static string[] Chinese = new string[] { "驁", "簿", "錯", "鵽", "樲", "鰒", "腂", "夻", "攈", "穒", "鱳", "旀", "桛", "漚", "曝", "囕", "鶸", "蜶", "籜", "鶩", "鑂", "韻", "咗" };
        /// <summary>
        /// Pinying[i] is the letter for Chinese[i]. I, U and V are not in this set, so the boundary
        /// search never produces them; they can only come from ASCII input or from table values.
        /// </summary>
        private readonly static char[] Pinying = "ABCDEFGHJKLMNOPQRSTWXYZ".ToCharArray();
        #endregion

        /// <summary>
        /// Guards only the one-time build of mutiPinyin. Reads after the table has been published
        /// take no lock.
        /// </summary>
        private static object InitLock = new object();

        /// <summary>
        /// 一个字符对应多个拼音
        /// </summary>
        private static System.Collections.Generic.SortedList<char, string> mutiPinyin = null;
        /// <summary>
        /// 一个字符对应多个拼音
        /// </summary>
        private static System.Collections.Generic.SortedList<char, string> MutiPinyin
        {
            get
            {
                // Double-checked lazy creation: the list is built once, under InitLock, on first
                // use, and published only when it is filled.
                if (mutiPinyin == null)
                {
                    lock (InitLock)
                    {
                        // Checked again because another thread may have built and published the
                        // table while this one waited for the lock. Without the second check the
                        // table would be built twice and replaced.
                        if (mutiPinyin == null)
                        {
                            // Fills a local list that shadows the static field, so the field is
                            // not assigned until every entry has been added, and lock-free readers
                            // see either null or the full table.
                            SortedList<char, string> mutiPinyin = new SortedList<char, string>();
                            // Each value is the run of letters that Chinese2Pinyin writes inside
                            // braces for that key, e.g. '阿' becomes "{AE}". SortedList.Add throws
                            // ArgumentException on a key that is already present, so a repeated
                            // key would make the getter throw, leave the field null and make the
                            // next caller try the build again.
                            mutiPinyin.Add('阿', "AE");
                            mutiPinyin.Add('呵', "AHK");
                            mutiPinyin.Add('腌', "AY");
                            mutiPinyin.Add('嗄', "AS");
                            mutiPinyin.Add('呆', "AD");
                            mutiPinyin.Add('艾', "AY");
                            mutiPinyin.Add('嗌', "AY");
                            mutiPinyin.Add('广', "AG");
                            mutiPinyin.Add('厂', "AC");
                            mutiPinyin.Add('凹', "AW");
                            mutiPinyin.Add('嚣', "AX");
                            mutiPinyin.Add('拗', "AN");
                            mutiPinyin.Add('扒', "BP");
                            mutiPinyin.Add('钯', "BP");
                            mutiPinyin.Add('耙', "BP");
                            mutiPinyin.Add('般', "BP");
                            mutiPinyin.Add('扳', "BP");
                            mutiPinyin.Add('膀', "BP");
                            mutiPinyin.Add('磅', "BP");
                            mutiPinyin.Add('炮', "BP");
                            mutiPinyin.Add('堡', "BP");
                            mutiPinyin.Add('暴', "BP");
                            mutiPinyin.Add('曝', "BP");
                            mutiPinyin.Add('刨', "BP");
                            mutiPinyin.Add('瀑', "BP");
                            mutiPinyin.Add('陂', "BP");
                            mutiPinyin.Add('埤', "BP");
                            mutiPinyin.Add('夯', "BH");
                            mutiPinyin.Add('吡', "BP");
                            mutiPinyin.Add('秘', "BLM");
                            mutiPinyin.Add('辟', "BP");
                            mutiPinyin.Add('拂', "BF");
                            mutiPinyin.Add('泌', "BM");
                            mutiPinyin.Add('裨', "BP");
                            mutiPinyin.Add('芘', "BP");
                            mutiPinyin.Add('扁', "BP");
                            mutiPinyin.Add('便', "BP");
                            mutiPinyin.Add('缏', "BP");
                            mutiPinyin.Add('勺', "BS");
                            mutiPinyin.Add('骠', "BP");
                            mutiPinyin.Add('杓', "BS");
                            mutiPinyin.Add('髟', "BS");
                            mutiPinyin.Add('玢', "BF");
                            mutiPinyin.Add('屏', "BP");
                            mutiPinyin.Add('泊', "BP");
                            mutiPinyin.Add('魄', "BPT");
                            mutiPinyin.Add('埔', "BP");
                            mutiPinyin.Add('参', "CS");
                            mutiPinyin.Add('掺', "CS");
                            mutiPinyin.Add('藏', "CZ");
                            mutiPinyin.Add('侧', "CZ");
                            mutiPinyin.Add('厕', "CS");
                            mutiPinyin.Add('曾', "CZ");
                            mutiPinyin.Add('喳', "CZ");
                            mutiPinyin.Add('查', "CZ");
                            mutiPinyin.Add('楂', "CZ");
                            mutiPinyin.Add('刹', "CS");
                            mutiPinyin.Add('单', "CDS");
                            mutiPinyin.Add('禅', "CS");
                            mutiPinyin.Add('镡', "CTX");
                            mutiPinyin.Add('颤', "CZ");
                            mutiPinyin.Add('长', "CZ");
                            mutiPinyin.Add('倘', "CT");
                            mutiPinyin.Add('裳', "CS");
                            mutiPinyin.Add('剿', "CJ");
                            mutiPinyin.Add('焯', "CZ");
                            mutiPinyin.Add('朝', "CZ");
                            mutiPinyin.Add('嘲', "CZ");
                            mutiPinyin.Add('车', "CJ");
                            mutiPinyin.Add('沈', "CS");
                            mutiPinyin.Add('铛', "CD");
                            mutiPinyin.Add('盛', "CS");
                            mutiPinyin.Add('乘', "CS");
                            mutiPinyin.Add('澄', "CD");
                            mutiPinyin.Add('匙', "CS");
                            mutiPinyin.Add('坻', "CD");
                            mutiPinyin.Add('涌', "CY");
                            mutiPinyin.Add('种', "CZ");
                            mutiPinyin.Add('重', "CZ");
                            mutiPinyin.Add('仇', "CQ");
                            mutiPinyin.Add('帱', "CD");
                            mutiPinyin.Add('臭', "CX");
                            mutiPinyin.Add('褚', "CZ");
                            mutiPinyin.Add('畜', "CX");
                            mutiPinyin.Add('嘬', "CZ");
                            mutiPinyin.Add('传', "CZ");
                            mutiPinyin.Add('幢', "CZ");
                            mutiPinyin.Add('椎', "CZ");
                            mutiPinyin.Add('呲', "CZ");
                            mutiPinyin.Add('兹', "CZ");
                            mutiPinyin.Add('茈', "CZ");
                            mutiPinyin.Add('伺', "CS");
                            mutiPinyin.Add('枞', "CZ");
                            mutiPinyin.Add('卒', "CZ");
                            mutiPinyin.Add('酢', "CZ");
                            mutiPinyin.Add('攒', "CZ");
                            mutiPinyin.Add('衰', "CS");
                            mutiPinyin.Add('隹', "CZ");
                            mutiPinyin.Add('蹲', "CD");
                            mutiPinyin.Add('撮', "CZ");
                            mutiPinyin.Add('嗒', "DT");
                            mutiPinyin.Add('沓', "DT");
                            mutiPinyin.Add('塔', "DT");
                            mutiPinyin.Add('呔', "DT");
                            mutiPinyin.Add('骀', "DT");
                            mutiPinyin.Add('掸', "DS");
                            mutiPinyin.Add('石', "DS");
                            mutiPinyin.Add('弹', "DT");
                            mutiPinyin.Add('澹', "DT");
                            mutiPinyin.Add('叨', "DT");
                            mutiPinyin.Add('焘', "DT");
                            mutiPinyin.Add('提', "DT");
                            mutiPinyin.Add('翟', "DZ");
                            mutiPinyin.Add('绨', "DT");
                            mutiPinyin.Add('佃', "DT");
                            mutiPinyin.Add('钿', "DT");
                            mutiPinyin.Add('阽', "DY");
                            mutiPinyin.Add('鸟', "DN");
                            mutiPinyin.Add('调', "DT");
                            mutiPinyin.Add('铫', "DY");
                            mutiPinyin.Add('喋', "DZ");
                            mutiPinyin.Add('佚', "DY");
                            mutiPinyin.Add('丁', "DZ");
                            mutiPinyin.Add('町', "DT");
                            mutiPinyin.Add('铤', "DT");
                            mutiPinyin.Add('恫', "DT");
                            mutiPinyin.Add('侗', "DT");
                            mutiPinyin.Add('垌', "DT");
                            mutiPinyin.Add('峒', "DT");
                            mutiPinyin.Add('堆', "DZ");
                            mutiPinyin.Add('沌', "DZ");
                            mutiPinyin.Add('囤', "DT");
                            mutiPinyin.Add('舵', "DT");
                            mutiPinyin.Add('堕', "DH");
                            mutiPinyin.Add('驮', "DT");
                            mutiPinyin.Add('柁', "DT");
                            mutiPinyin.Add('哦', "EOW");
                            mutiPinyin.Add('蛾', "EY");
                            mutiPinyin.Add('恶', "EW");
                            mutiPinyin.Add('阏', "EY");
                            mutiPinyin.Add('佴', "EN");
                            mutiPinyin.Add('番', "FP");
                            mutiPinyin.Add('繁', "FP");
                            mutiPinyin.Add('彷', "FP");
                            mutiPinyin.Add('冯', "FP");
                            mutiPinyin.Add('否', "FP");
                            mutiPinyin.Add('莩', "FP");
                            mutiPinyin.Add('脯', "FP");
                            mutiPinyin.Add('夹', "GJ");
                            mutiPinyin.Add('咖', "GK");
                            mutiPinyin.Add('伽', "GJQ");
                            mutiPinyin.Add('轧', "GYZ");
                            mutiPinyin.Add('芥', "GJ");
                            mutiPinyin.Add('乾', "GQ");
                            mutiPinyin.Add('扛', "GK");
                            mutiPinyin.Add('戆', "GZ");
                            mutiPinyin.Add('镐', "GH");
                            mutiPinyin.Add('咯', "GKL");
                            mutiPinyin.Add('屹', "GY");
                            mutiPinyin.Add('仡', "GY");
                            mutiPinyin.Add('纥', "GH");
                            mutiPinyin.Add('革', "GJ");
                            mutiPinyin.Add('蛤', "GH");
                            mutiPinyin.Add('颌', "GH");
                            mutiPinyin.Add('鬲', "GL");
                            mutiPinyin.Add('合', "GH");
                            mutiPinyin.Add('硌', "GL");
                            mutiPinyin.Add('给', "GJ");
                            mutiPinyin.Add('颈', "GJ");
                            mutiPinyin.Add('红', "GH");
                            mutiPinyin.Add('句', "GJ");
                            mutiPinyin.Add('枸', "GJ");
                            mutiPinyin.Add('谷', "GY");
                            mutiPinyin.Add('贾', "GJ");
                            mutiPinyin.Add('鹄', "GH");
                            mutiPinyin.Add('嘏', "GJ");
                            mutiPinyin.Add('鹘', "GH");
                            mutiPinyin.Add('括', "GK");
                            mutiPinyin.Add('栝', "GK");
                            mutiPinyin.Add('矜', "GJQ");
                            mutiPinyin.Add('莞', "GW");
                            mutiPinyin.Add('纶', "GL");
                            mutiPinyin.Add('龟', "GJQ");
                            mutiPinyin.Add('傀', "GK");
                            mutiPinyin.Add('柜', "GJ");
                            mutiPinyin.Add('炔', "GQ");
                            mutiPinyin.Add('桧', "GH");
                            mutiPinyin.Add('炅', "GJ");
                            mutiPinyin.Add('涡', "GW");
                            mutiPinyin.Add('虾', "HX");
                            mutiPinyin.Add('嘿', "HM");
                            mutiPinyin.Add('咳', "HK");
                            mutiPinyin.Add('阚', "HK");
                            mutiPinyin.Add('行', "HX");
                            mutiPinyin.Add('吭', "HK");
                            mutiPinyin.Add('巷', "HX");
                            mutiPinyin.Add('貉', "HM");
                            mutiPinyin.Add('蚵', "HK");
                            mutiPinyin.Add('吓', "HX");
                            mutiPinyin.Add('虹', "HJ");
                            mutiPinyin.Add('戏', "HX");
                            mutiPinyin.Add('浒', "HX");
                            mutiPinyin.Add('唬', "HX");
                            mutiPinyin.Add('哗', "HY");
                            mutiPinyin.Add('砉', "HX");
                            mutiPinyin.Add('坏', "HP");
                            mutiPinyin.Add('圜', "HY");
                            mutiPinyin.Add('郇', "HX");
                            mutiPinyin.Add('会', "HK");
                            mutiPinyin.Add('溃', "HK");
                            mutiPinyin.Add('浍', "HK");
                            mutiPinyin.Add('荤', "HX");
                            mutiPinyin.Add('其', "JQ");
                            mutiPinyin.Add('期', "JQ");
                            mutiPinyin.Add('奇', "JQ");
                            mutiPinyin.Add('缉', "JQ");
                            mutiPinyin.Add('稽', "JQ");
                            mutiPinyin.Add('亟', "JQ");
                            mutiPinyin.Add('系', "JX");
                            mutiPinyin.Add('齐', "JQ");
                            mutiPinyin.Add('祭', "JZ");
                            mutiPinyin.Add('荠', "JQ");
                            mutiPinyin.Add('茄', "JQ");
                            mutiPinyin.Add('挟', "JX");
                            mutiPinyin.Add('袷', "JQ");
                            mutiPinyin.Add('缴', "JZ");
                            mutiPinyin.Add('侥', "JY");
                            mutiPinyin.Add('湫', "JQ");
                            mutiPinyin.Add('瘕', "JX");
                            mutiPinyin.Add('浅', "JQ");
                            mutiPinyin.Add('犍', "JQ");
                            mutiPinyin.Add('囝', "JN");
                            mutiPinyin.Add('见', "JX");
                            mutiPinyin.Add('槛', "JK");
                            mutiPinyin.Add('将', "JQ");
                            mutiPinyin.Add('强', "JQ");
                            mutiPinyin.Add('降', "JX");
                            mutiPinyin.Add('蕉', "JQ");
                            mutiPinyin.Add('峤', "JQ");
                            mutiPinyin.Add('校', "JX");
                            mutiPinyin.Add('楷', "JK");
                            mutiPinyin.Add('颉', "JX");
                            mutiPinyin.Add('解', "JX");
                            mutiPinyin.Add('廑', "JQ");
                            mutiPinyin.Add('靓', "JL");
                            mutiPinyin.Add('且', "JQ");
                            mutiPinyin.Add('趄', "JQ");
                            mutiPinyin.Add('咀', "JZ");
                            mutiPinyin.Add('瞿', "JQ");
                            mutiPinyin.Add('苣', "JQ");
                            mutiPinyin.Add('圈', "JQ");
                            mutiPinyin.Add('噱', "JX");
                            mutiPinyin.Add('均', "JY");
                            mutiPinyin.Add('筠', "JY");
                            mutiPinyin.Add('麇', "JQ");
                            mutiPinyin.Add('浚', "JX");
                            mutiPinyin.Add('卡', "KQ");
                            mutiPinyin.Add('嵌', "KQ");
                            mutiPinyin.Add('壳', "KQ");
                            mutiPinyin.Add('龈', "KY");
                            mutiPinyin.Add('悝', "KL");
                            mutiPinyin.Add('隗', "KW");
                            mutiPinyin.Add('适', "KS");
                            mutiPinyin.Add('腊', "LX");
                            mutiPinyin.Add('蜡', "LZ");
                            mutiPinyin.Add('姥', "LM");
                            mutiPinyin.Add('乐', "LY");
                            mutiPinyin.Add('栎', "LY");
                            mutiPinyin.Add('藓', "LX");
                            mutiPinyin.Add('泷', "LS");
                            mutiPinyin.Add('弄', "LN");
                            mutiPinyin.Add('率', "LS");
                            mutiPinyin.Add('4', "LN");
                            mutiPinyin.Add('泺', "LP");
                            mutiPinyin.Add('漯', "LT");
                            mutiPinyin.Add('蔓', "MW");
                            mutiPinyin.Add('芒', "MW");
                            mutiPinyin.Add('祢', "MN");
                            mutiPinyin.Add('娩', "MW");
                            mutiPinyin.Add('渑', "MS");
                            mutiPinyin.Add('乜', "MN");
                            mutiPinyin.Add('无', "MW");
                            mutiPinyin.Add('万', "MW");
                            mutiPinyin.Add('唔', "NW");
                            mutiPinyin.Add('尿', "NS");
                            mutiPinyin.Add('慝', "NT");
                            mutiPinyin.Add('粘', "NZ");
                            mutiPinyin.Add('苎', "NZ");
                            mutiPinyin.Add('喏', "NR");
                            mutiPinyin.Add('喔', "OW");
                            mutiPinyin.Add('区', "OQ");
                            mutiPinyin.Add('匹', "PY");
                            mutiPinyin.Add('疋', "PSY");
                            mutiPinyin.Add('栖', "QX");
                            mutiPinyin.Add('蹊', "QX");
                            mutiPinyin.Add('欹', "QY");
                            mutiPinyin.Add('俟', "QS");
                            mutiPinyin.Add('圻', "QY");
                            mutiPinyin.Add('契', "QX");
                            mutiPinyin.Add('铅', "QY");
                            mutiPinyin.Add('纤', "QX");
                            mutiPinyin.Add('茜', "QX");
                            mutiPinyin.Add('缲', "QSZ");
                            mutiPinyin.Add('瞧', "QY");
                            mutiPinyin.Add('鞘', "QS");
                            mutiPinyin.Add('覃', "QT");
                            mutiPinyin.Add('溱', "QZ");
                            mutiPinyin.Add('鲭', "QZ");
                            mutiPinyin.Add('蝤', "QY");
                            mutiPinyin.Add('鼽', "QY");
                            mutiPinyin.Add('戌', "QX");
                            mutiPinyin.Add('券', "QX");
                            mutiPinyin.Add('葚', "RS");
                            mutiPinyin.Add('霰', "SX");
                            mutiPinyin.Add('厦', "SX");
                            mutiPinyin.Add('栅', "SZ");
                            mutiPinyin.Add('剡', "SY");
                            mutiPinyin.Add('汤', "ST");
                            mutiPinyin.Add('蛸', "SX");
                            mutiPinyin.Add('苕', "ST");
                            mutiPinyin.Add('召', "SZ");
                            mutiPinyin.Add('折', "SZ");
                            mutiPinyin.Add('蛇', "SY");
                            mutiPinyin.Add('歙', "SX");
                            mutiPinyin.Add('椹', "SZ");
                            mutiPinyin.Add('省', "SX");
                            mutiPinyin.Add('嘘', "SX");
                            mutiPinyin.Add('识', "SZ");
                            mutiPinyin.Add('氏', "SZ");
                            mutiPinyin.Add('峙', "SZ");
                            mutiPinyin.Add('殖', "SZ");
                            mutiPinyin.Add('属', "SZ");
                            mutiPinyin.Add('术', "SZ");
                            mutiPinyin.Add('俞', "SY");
                            mutiPinyin.Add('说', "SY");
                            mutiPinyin.Add('忪', "SZ");
                            mutiPinyin.Add('宿', "SX");
                            mutiPinyin.Add('饧', "TX");
                            mutiPinyin.Add('陶', "TY");
                            mutiPinyin.Add('荑', "TY");
                            mutiPinyin.Add('屯', "TZ");
                            mutiPinyin.Add('菀', "WY");
                            mutiPinyin.Add('尢', "WY");
                            mutiPinyin.Add('圩', "WX");
                            mutiPinyin.Add('尾', "WY");
                            mutiPinyin.Add('遗', "WY");
                            mutiPinyin.Add('蔚', "WY");
                            mutiPinyin.Add('尉', "WY");
                            mutiPinyin.Add('挝', "WZ");
                            mutiPinyin.Add('於', "WY");
                            mutiPinyin.Add('叶', "XY");
                            mutiPinyin.Add('邪', "XY");
                            mutiPinyin.Add('荥', "XY");
                            mutiPinyin.Add('吁', "XY");
                            mutiPinyin.Add('窨', "XY");
                            mutiPinyin.Add('繇', "YZ");
                            mutiPinyin.Add('曳', "YZ");
                            mutiPinyin.Add('拽', "YZ");
                            mutiPinyin.Add('粥', "YZ");
                            // Publishes the filled list to the static field. From here on the
                            // outer null check lets callers skip the lock.
                            ShortcutString.mutiPinyin = mutiPinyin;
                        }
                    }
                }

                // Refers to the static field, since the local list went out of scope with the
                // inner block.
                return mutiPinyin;
            }
        }

        /// <summary>
        /// 获取字符串的简拼形式
        /// </summary>
        public static string Chinese2Pinyin(string chs)
        {
            // Null and empty input both give null, not an empty string, so a caller that appends
            // or matches the result has to handle null.
            if (string.IsNullOrEmpty(chs)) { return null; }
            StringBuilder sb = new StringBuilder();
            foreach (char c in chs)
            {
                // Printable ASCII, space through tilde, is copied unchanged, so Latin letters,
                // digits, spaces and punctuation keep their place in the code. This test runs
                // before the table lookup.
                if (c >= ' ' && c <= '~')
                {
                    sb.Append(c);
                }
                else if (MutiPinyin.ContainsKey(c))
                {
                    // A character with several readings becomes a braced group, e.g. '长' gives
                    // "{CZ}". The braces let the shortcut regex accept any single letter of the
                    // group at that position. MutiPinyin is read twice here, but the table is
                    // built only on the first access.
                    sb.AppendFormat("{{{0}}}", MutiPinyin[c]);
                }
                else
                {
                    // Turned into a one-character string so that the culture-aware comparer can be
                    // used. A plain char comparison would follow code-point order, not the zh-CN
                    // order the boundaries are set in.
                    string tc = c.ToString();
                    bool find = false;
                    // Linear scan over the boundaries that stops at the first hit, so at most one
                    // letter is appended per character.
                    for (int i = 0; !find && i < Chinese.Length; i++)
                    {
                        // The first boundary that the character sorts at or before decides its
                        // letter. For example, a character that sorts after Chinese[0] but not
                        // after Chinese[1] fails at i = 0, succeeds at i = 1 and gets Pinying[1],
                        // 'B'.
                        if (cp.Compare(tc, Chinese[i]) <= 0)
                        {
                            sb.Append(Pinying[i]);
                            find = true;
                        }
                    }
                    if (!find)
                    {
                        // A character that sorts after every boundary gets '*'. Since the regex
                        // escapes '*', such a position only matches a '*' in the shortcut or falls
                        // into the trailing ".*".
                        sb.Append('*');
                    }
                }
            }
            // Each input character gives one output character, except table hits, which give their
            // letters plus two braces. For example, "长A1" gives "{CZ}A1".
            return sb.ToString();
        }

        /// <summary>
        /// 生成简拼表达式
        /// </summary>
        public static Regex GeneratePinyinShortcutRegex(string shortcut)
        {
            StringBuilder sb = new StringBuilder();
            // Only the start is anchored. The ".*" added at the end leaves the end open, so a
            // shortcut only has to match a prefix of the code.
            sb.Append("^");
            // A null shortcut throws NullReferenceException here. An empty one produces "^.*",
            // which matches every string.
            foreach (char c in shortcut)
            {
                // Only ASCII letters get the flexible form. The letter goes into the pattern
                // unescaped, which works because a letter has no special meaning in a regex.
                if (c >= 'A' && c <= 'Z' || c >= 'a' && c <= 'z')
                {
                    // For 'c' this appends "(c|\{[^\{\}]*c[^\{\}]*\})[_\W]?". The first branch
                    // matches a plain c. The second matches one whole braced group that contains
                    // c, such as "{CZ}", and the brace-free classes keep it from reaching into a
                    // neighbouring group. The optional "[_\W]" then allows one underscore or
                    // non-word character in the text after it, so "cj" matches both "{CZ}J" and
                    // "C-J".
                    sb.Append(string.Format("({0}|\\{{[^\\{{\\}}]*{0}[^\\{{\\}}]*\\}})[_\\W]?", c));
                }
                else if ("()[]".Contains(c))
                {
                    // Brackets and parentheses are escaped and made optional, so "(" becomes "\(?"
                    // and the text may leave that character out.
                    sb.AppendFormat("\\{0}?", c);
                }
                else
                {
                    // Any other character is escaped, so it matches only itself.
                    sb.Append(Regex.Escape(c.ToString()));
                }
            }
            // Allows anything after the matched prefix. Together with "^", a shortcut that matches
            // the start of the code is enough.
            sb.Append(".*");
            // IgnoreCase lets a lowercase shortcut match the uppercase letters that Chinese2Pinyin
            // produces. A new Regex is built on every call, and nothing is cached here.
            return new Regex(sb.ToString(), RegexOptions.IgnoreCase);
        }
    }
}
