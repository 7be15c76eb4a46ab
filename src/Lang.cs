/// <summary>
/// Returns the English or Russian text per shared En flag, Russian by default.
/// </summary>
static class Lang {
    internal static bool En;
    internal static string T(string ru, string en) { return En ? en : ru; }
}
