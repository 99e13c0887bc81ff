/*
 * Treats strings as equal when PhoneNumberFormatServices.NumberMatch matches them. The constant
 * hash keeps Equals and GetHashCode consistent for differently formatted numbers, at the price of
 * hash collections comparing every entry.
 */
using System.Collections.Generic;

namespace WhoCalls.PortableLogic.Tools
{
    public class PhoneNumberEqualityComparer : EqualityComparer<string>
    {
        public override bool Equals(string x, string y)
        {
            return PhoneNumberFormatServices.NumberMatch(x, y);
        }

        public override int GetHashCode(string obj)
        {
            return 0;
        }

    }
}
