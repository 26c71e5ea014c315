/*
 * Maps enum members to the text of their StringValueAttribute, caching each attribute it finds in
 * a static table that all instances share. An instance is bound to one enum type and turns a
 * member name into that text, while the static overload works from any enum value.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Reflection;


namespace JalmeLia
{
    public class StringEnum
    {
        private Type _enumType;
        /// <summary>
        /// Keyed by the boxed enum value. Only members that carry the attribute are added, so a
        /// member without one is looked up by reflection on every call.
        /// </summary>
        private static Hashtable _stringValues = new Hashtable();

        public StringEnum(Type enumType)
        {
            if (!enumType.IsEnum)
                throw new ArgumentException(
                        String.Format(
                          "Supplied type must be an Enum.  Type was {0}",
                          enumType.ToString()
                        )
                    );

            _enumType = enumType;
        }

        public string GetStringValue(string valueName)
        {
            Enum enumValue;
            string stringValue = null;
            // Any failure, such as a name the enum does not define, is swallowed and the method
            // returns null.
            try
            {
                enumValue = (Enum)Enum.Parse(_enumType, valueName);
                stringValue = GetStringValue(enumValue);
            }
            catch (Exception) { }

            return stringValue;
        }

        public static string GetStringValue(Enum value)
        {
            string output = null;
            Type type = value.GetType();

            if (_stringValues.ContainsKey(value))
                output = (_stringValues[value] as StringValueAttribute).Value;
            else
            {
                FieldInfo fi = type.GetField(value.ToString());
                StringValueAttribute[] attrs =
                    fi.GetCustomAttributes(typeof(StringValueAttribute), false) as StringValueAttribute[];
                if (attrs.Length > 0)
                {
                    _stringValues.Add(value, attrs[0]);
                    output = attrs[0].Value;
                }
            }

            return output;
        }
    }
}
