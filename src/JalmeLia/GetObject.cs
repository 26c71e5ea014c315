using System;

namespace JalmeLia
{
    public static class GetObject
    {
        /// <summary> The number the object holds, or 0 for null, blank and anything that is not
        /// a number from 0 to 255. </summary>
        public static byte ByteValue(object oValue)
        {
            byte iValue;
            if (byte.TryParse(Convert.ToString(oValue), out iValue))
                return iValue;
            return 0;
        }

        /// <summary> The date the text holds, or 1970-01-01, the program's "no date", when it
        /// holds none. </summary>
        public static DateTime DateTimeValue(string sValue)
        {
            DateTime dValue;
            if (DateTime.TryParse(sValue, out dValue))
                return dValue;
            return new DateTime(1970, 1, 1);
        }
    }
}
