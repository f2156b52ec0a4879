// Stand-in for the program's hidden-string table. The real one decodes strings that the code
// hides from a reader; this one decodes nothing: aqz returns the number it is given, as its text.
internal static class StringLookup
{
    internal static string aqz(int number)
    {
        return number.ToString();
    }
}
