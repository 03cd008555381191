/*
 * Reads the text of a [Description] attribute on an enum member, returning null when the member
 * has none.
 */
using System;
using System.ComponentModel;
namespace Util
{
    public class EnumAttribute
    {
        public static string GetDescription(Enum value)
        {
            var type = value.GetType();
            // GetName gives null for a value matching no single named member, such as an undefined
            // cast number.
            var name = Enum.GetName(type, value);
            if (name != null)
            {
                var field = type.GetField(name);
                if (field != null)
                {
                    if (Attribute.GetCustomAttribute(field,
                        typeof(DescriptionAttribute), false) is DescriptionAttribute attr)
                    {
                        return attr.Description;
                    }
                }
            }
            return null;
        }
    }
}
