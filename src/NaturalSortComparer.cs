/*
 * Orders strings so that digit runs compare by numeric value, e.g. "item2" before "item10", with
 * spaces ignored and an optional descending order. Split results are cached per input string until
 * Dispose clears them, and Compare cannot be used after Dispose.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

public class NaturalSortComparer<T> : IComparer<string>, IDisposable
{
    private Dictionary<string, string[]> table = new Dictionary<string, string[]>();
    private readonly bool isAscending;

    public NaturalSortComparer(bool inAscendingOrder = true)
    {
        isAscending = inAscendingOrder;
    }

    #region IComparer<string> Members

    public int Compare(string s1, string s2)
    {
        if (s1 == s2)
        {
            return 0;
        }

        string[] a;
        if (!table.TryGetValue(s1, out a))
        {
            // The capturing group keeps the digit runs in the result, so "ab12c" splits into "ab",
            // "12" and "c".
            a = Regex.Split(s1.Replace(" ", ""), "([0-9]+)");
            table.Add(s1, a);
        }

        string[] b;
        if (!table.TryGetValue(s2, out b))
        {
            b = Regex.Split(s2.Replace(" ", ""), "([0-9]+)");
            table.Add(s2, b);
        }

        int l;
        for (int i = 0; i < a.Length && i < b.Length; i++)
        {
            if (a[i] != b[i])
            {
                l = PartCompare(a[i], b[i]);
                return isAscending ? l : -l;
            }
        }
        // When every shared part matches, the string with more parts comes first in ascending
        // order.
        if (b.Length > a.Length)
        {
            l = 1;
        }
        else if (a.Length > b.Length)
        {
            l = -1;
        }
        else
        {
            l = 0;
        }
        return isAscending ? l : -l;
    }


    private static int PartCompare(string left, string right)
    {
        int x, y;
        // A digit run too long for int fails TryParse and is compared as text.
        if (!int.TryParse(left, out x))
            return left.CompareTo(right);
        if (!int.TryParse(right, out y))
            return left.CompareTo(right);
        return x.CompareTo(y);
    }

    #endregion

    public void Dispose()
    {
        table.Clear();
        table = null;
    }
}
