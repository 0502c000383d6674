// Stand-in for the program's own string hiding: the literals passed to SERT are kept hidden
// from a reader on purpose and are not decoded here. SERT returns its text unchanged.
public static class Module1
{
    public static string SERT(this string text, int key) => text;
}
