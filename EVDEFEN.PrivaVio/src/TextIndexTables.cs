/*
 * Groups five static string-to-int lookup tables in one internal class, shared by key across the
 * assembly.
 */
using System.Collections.Generic;

internal class TextIndexTables
{
    /// <summary>
    /// These fields have no initializers, so each table stays null until assigned, and any lookup
    /// before that throws.
    /// </summary>
    internal static Dictionary<string, int> ListIndex;
    internal static Dictionary<string, int> QueryIndex;
    internal static Dictionary<string, int> RangeIndex;
    internal static Dictionary<string, int> TagIndex;
    internal static Dictionary<string, int> UnitIndex;
}
