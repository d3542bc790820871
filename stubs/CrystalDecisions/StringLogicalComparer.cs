// A small replacement for the outside StringLogicalComparer that ListViewColumnSorter calls: a
// natural-order string comparison, not the original code.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

/// <summary>
/// Compares strings as runs of text and numbers: numbers by value ("9" before "10", "Player 2"
/// before "Player 10", "0.275" before "0.3", ".250" before "1.000", "$900" before "$1,000",
/// "-3" before "2"), text case-insensitively. At the same place a number sorts before text, and
/// a string that runs out first sorts first. Strings equal that way are ordered ordinally, so the
/// order is total. null sorts before everything.
/// </summary>
public static class StringLogicalComparer
{
    public static int Compare(string x, string y)
    {
        if (ReferenceEquals(x, y)) return 0;
        if (x == null) return -1;
        if (y == null) return 1;

        List<object> a = Split(x), b = Split(y);
        for (int i = 0; i < a.Count && i < b.Count; i++)
        {
            int c;
            if (a[i] is double && b[i] is double) c = ((double)a[i]).CompareTo((double)b[i]);
            else if (a[i] is double) c = -1;
            else if (b[i] is double) c = 1;
            else c = string.Compare((string)a[i], (string)b[i], StringComparison.OrdinalIgnoreCase);
            if (c != 0) return c;
        }
        if (a.Count != b.Count) return a.Count < b.Count ? -1 : 1;
        int o = string.Compare(x, y, StringComparison.OrdinalIgnoreCase);
        return o != 0 ? o : string.CompareOrdinal(x, y);
    }

    // Splits s into text pieces (string) and numbers (double).
    private static List<object> Split(string s)
    {
        List<object> parts = new List<object>();
        int i = 0;
        while (i < s.Length)
        {
            int start = i;
            if (NumberStarts(s, i))
            {
                StringBuilder num = new StringBuilder();
                if (s[i] == '-') num.Append(s[i++]);
                while (i < s.Length)
                {
                    if (Digit(s, i)) num.Append(s[i++]);
                    else if (s[i] == ',' && num.Length > 0 && Digit(s, i - 1) && ThreeDigits(s, i + 1)
                             && num.ToString().IndexOf('.') < 0) i++;   // thousands separator
                    else if (s[i] == '.' && Digit(s, i + 1) && num.ToString().IndexOf('.') < 0) num.Append(s[i++]);
                    else break;
                }
                double d;
                if (!double.TryParse(num.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                    d = num[0] == '-' ? double.NegativeInfinity : double.PositiveInfinity;   // too long
                parts.Add(d);
            }
            else
            {
                while (i < s.Length && (i == start || !NumberStarts(s, i))) i++;
                parts.Add(s.Substring(start, i - start));
            }
        }
        return parts;
    }

    // A digit; a '.' before a digit that follows no letter or digit (".275", "$.50"); or a '-' before such a number
    // at the start or after a space or '(' ("-3", "(-0.5)").
    private static bool NumberStarts(string s, int i)
    {
        if (Digit(s, i)) return true;
        if (s[i] == '.') return Digit(s, i + 1) && (i == 0 || !char.IsLetterOrDigit(s[i - 1]));
        if (s[i] == '-' && (i == 0 || char.IsWhiteSpace(s[i - 1]) || s[i - 1] == '('))
            return Digit(s, i + 1) || (i + 2 < s.Length && s[i + 1] == '.' && Digit(s, i + 2));
        return false;
    }

    private static bool Digit(string s, int i)
    {
        return i >= 0 && i < s.Length && s[i] >= '0' && s[i] <= '9';
    }

    private static bool ThreeDigits(string s, int i)
    {
        return Digit(s, i) && Digit(s, i + 1) && Digit(s, i + 2) && !Digit(s, i + 3);
    }
}
