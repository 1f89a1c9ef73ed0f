/*
 * Small text helpers. They split "name=value" pairs at the first '=' and check whether text parses
 * as a whole integer. They also strip accents, which the underscore replacement uses before it
 * keeps only ASCII letters and digits.
 */
namespace CommonLib
{
    using System;
    using System.Globalization;
    using System.Text;

    public static class Strings
    {
        /// <summary>"name=value" pairs.</summary>
        public static class NameValue
        {
            public static string GetName(string AText)
            {
                // Only the first '=' splits, so "a=b=c" gives the name "a" and the value "b=c".
                // Text with no '=' is all name.
                int i = AText.IndexOf('=');
                return i < 0 ? AText : AText.Substring(0, i);
            }

            public static string GetValue(string AText)
            {
                int i = AText.IndexOf('=');
                // With no '=' the value is an empty string, not null, so "flag" gives the value
                // "".
                return i < 0 ? "" : AText.Substring(i + 1);
            }
        }

        public static bool IsNumeric(string AText)
        {
            long V;
            // Integer style in the invariant culture accepts a leading sign and spaces at either
            // end. The value must fit in a long, so "12.5" and a twenty-digit number both give
            // false.
            return long.TryParse(AText, NumberStyles.Integer, CultureInfo.InvariantCulture, out V);
        }

        /// <summary>"Élève à l'école" gives "Eleve a l'ecole".</summary>
        public static string AccentReplace(string AText)
        {
            StringBuilder S = new StringBuilder();
            // FormD splits "é" into "e" plus a combining accent, which the category test drops.
            // FormC then recomposes what remains.
            foreach (char C in AText.Normalize(NormalizationForm.FormD))
                if (CharUnicodeInfo.GetUnicodeCategory(C) != UnicodeCategory.NonSpacingMark) S.Append(C);
            return S.ToString().Normalize(NormalizationForm.FormC);
        }

        /// <summary>Every character that is not a plain letter or digit becomes "_".</summary>
        public static string SpecCharReplaceByUnderScore(string AText)
        {
            StringBuilder S = new StringBuilder();
            // Accents are stripped first, so "é" is kept as "e". C < 128 rejects non-ASCII letters
            // that IsLetterOrDigit alone would accept, so "ß" becomes "_".
            foreach (char C in AccentReplace(AText)) S.Append((C < 128 && Char.IsLetterOrDigit(C)) ? C : '_');
            return S.ToString();
        }
    }
}
