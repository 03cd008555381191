/*
 * Prefix rule for RegexGenerator: starting text, and whether it is included.
 */
namespace com.talsaria.Core.Utility
{
    public class RegexFilterParams
    {
        public virtual string StartWithString { get; set; }

        public virtual bool Include { get; set; }
    }
}
