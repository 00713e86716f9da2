using System;
using System.Text;

/// <summary>
/// String helpers used by URL building and the local URL cache.
/// </summary>
public class StringTools
{
    /// <summary>
    /// Joins the parts' text in order; a null part adds nothing.
    /// </summary>
    public static string AppendString(params object[] args)
    {
        StringBuilder sb = new StringBuilder();
        if (args != null)
        {
            for (int i = 0; i < args.Length; i++)
            {
                sb.Append(args[i]);
            }
        }
        return sb.ToString();
    }

    public static string Format(string format, params object[] args)
    {
        return string.Format(format, args);
    }

    /// <summary>
    /// Percent-encodes the UTF-8 bytes of the text for use in a query string.
    /// </summary>
    public static string UrlEncode(string str)
    {
        if (string.IsNullOrEmpty(str))
        {
            return string.Empty;
        }
        return Uri.EscapeDataString(str);
    }

    /// <summary>
    /// Encrypt and Decrypt are a pair: only text written by Encrypt is read back by Decrypt.
    /// </summary>
    public static string Encrypt(string str)
    {
        return Convert.ToBase64String(Encoding.UTF8.GetBytes(str));
    }

    public static string Decrypt(string str)
    {
        return Encoding.UTF8.GetString(Convert.FromBase64String(str));
    }
}
