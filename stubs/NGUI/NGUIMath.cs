// Stand-in for the NGUI library: NGUIMath.
public static class NGUIMath
{
    /// <summary>
    /// Value of one hex digit, 0 for any other character.
    /// </summary>
    public static int HexToDecimal(char ch)
    {
        if (ch >= '0' && ch <= '9') return ch - '0';
        if (ch >= 'a' && ch <= 'f') return ch - 'a' + 10;
        if (ch >= 'A' && ch <= 'F') return ch - 'A' + 10;
        return 0;
    }
}
