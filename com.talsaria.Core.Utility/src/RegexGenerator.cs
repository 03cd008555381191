/*
 * Builds an anchored regex from prefix rules. An excluding rule carves an exception out of a
 * shorter including prefix it extends, and an including rule can in turn re-admit part of that
 * exception. Rules are sorted by StartWithString and scanned once, with the helper recursing
 * forward through the strings that extend each prefix.
 */
namespace com.talsaria.Core.Utility
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;

    public class RegexGenerator
    {
        public static Regex Create(IEnumerable<RegexFilterParams> dict)
        {
            List<RegexFilterParams> rfps = (from p in dict
                                            orderby p.StartWithString
                                            select p).ToList<RegexFilterParams>();
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < rfps.Count; i++)
            {
                // Excluding rules reached at this level have no including prefix before them and
                // add nothing.
                if (rfps[i].Include)
                {
                    sb.AppendFormat("{0}{1}", (sb.Length <= 0) ? "^(" : "|", Regex.Escape(rfps[i].StartWithString));
                    Create(rfps, ref i, sb);
                }
            }
            // With no included prefix nothing matches.
            sb.Append(sb.Length > 0 ? ")" : "(?!)");
            return new Regex(sb.ToString());
        }

        /// <summary>
        /// Example: a included, ab excluded and abc included yield ^(a(?!b(?!c))), which matches
        /// text starting with a but not ab, unless it starts with abc.
        /// </summary>
        private static bool Create(IList<RegexFilterParams> dict, ref int index, StringBuilder sb)
        {
            RegexFilterParams rfp = dict[index];
            bool cascaded = false;
            for (index++; index < dict.Count; index++)
            {
                RegexFilterParams rfp2 = dict[index];
                if (rfp2.StartWithString.StartsWith(rfp.StartWithString) && (rfp2.Include != rfp.Include))
                {
                    sb.AppendFormat("{0}{1}", cascaded ? "|" : "(?!", Regex.Escape(rfp2.StartWithString.Substring(rfp.StartWithString.Length)));
                    cascaded = true;
                    Create(dict, ref index, sb);
                }
                else if (!rfp2.StartWithString.StartsWith(rfp.StartWithString) || (rfp2.Include != rfp.Include))
                {
                    // Reached only for a string that does not extend this rule; an extension with
                    // the same Include falls through and is skipped.
                    break;
                }
            }
            if (cascaded)
            {
                sb.Append(")");
            }
            // Steps back so the caller's increment revisits the entry that ended this scan.
            index--;
            return cascaded;
        }
    }
}
