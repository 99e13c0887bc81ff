/*
 * Derives up to two upper-case initials from text. It first looks for two capitals that are not
 * adjacent, as in camel case. Failing that, it takes the first letters of the first two runs of
 * letters, or just one letter if there is only one run. Blank text or text with no letters gives
 * an empty string. The index helpers scan forward from startIndex and return -1 when nothing is
 * found.
 */
namespace WhoCalls.PortableLogic
{
    public static class StringUtils
    {
        public static string MakeInitials(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return string.Empty;

            string result = TryCamelCase(text);
            if (result != null)
                return result;

            result = TryWords(text);
            if (result != null)
                return result;

            return string.Empty;
        }

        /// <summary>
        /// "John Smith" gives "JS" and "McDonald" gives "MD". Adjacent capitals, as in "ABC" or
        /// "JSmith", return null so the word-based rule decides instead; that rule gives "A" and
        /// "J" for these.
        /// </summary>
        public static string TryCamelCase(string text)
        {
            int indexOfFirstUpper = IndexOfFirstUpper(text, 0);
            if (indexOfFirstUpper < 0)
                return null;

            int indexOfSecondUpper = IndexOfFirstUpper(text, indexOfFirstUpper + 1);
            if (indexOfSecondUpper < 0 || indexOfSecondUpper == indexOfFirstUpper + 1)
                return null;

            return new string(new[] { char.ToUpper(text[indexOfFirstUpper]), char.ToUpper(text[indexOfSecondUpper]) });
        }

        public static int IndexOfFirstLetter(string text, int startIndex)
        {
            for (int i = startIndex; i < text.Length; i++)
            {
                if (char.IsLetter(text[i]))
                    return i;
            }
            return -1;
        }

        public static int IndexOfFirstNonLetter(string text, int startIndex)
        {
            for (int i = startIndex; i < text.Length; i++)
            {
                if (!char.IsLetter(text[i]))
                    return i;
            }
            return -1;
        }

        public static int IndexOfFirstUpper(string text, int startIndex)
        {
            for (int i = startIndex; i < text.Length; i++)
            {
                if (char.IsUpper(text[i]))
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// "  anna-maria" finds a letter at 2, a non-letter at 6 and the next letter at 7, giving
        /// "AM". "Anna 42" has no second letter run and gives "A".
        /// </summary>
        public static string TryWords(string text)
        {
            int indexOfFirstLetter = IndexOfFirstLetter(text, 0);
            if (indexOfFirstLetter < 0)
                return null;

            int indexOfFirstNonLetter = IndexOfFirstNonLetter(text, indexOfFirstLetter + 1);
            if (indexOfFirstNonLetter < 0)
                return new string(char.ToUpper(text[indexOfFirstLetter]), 1);

            int indexOfSecondLetter = IndexOfFirstLetter(text, indexOfFirstNonLetter + 1);
            if (indexOfSecondLetter < 0)
                return new string(char.ToUpper(text[indexOfFirstLetter]), 1);

            return new string(new[] { char.ToUpper(text[indexOfFirstLetter]), char.ToUpper(text[indexOfSecondLetter]) });
        }
    }
}
