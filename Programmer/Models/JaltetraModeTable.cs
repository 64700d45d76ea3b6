using System.Collections.Generic;

// ReSharper disable once CheckNamespace
internal class JaltetraModeTable {
/// <summary>
/// Never assigned in the code shown, so it stays null until something sets it; a lookup before then
/// throws NullReferenceException.
/// </summary>
internal static Dictionary<string, int> Modes;
}
