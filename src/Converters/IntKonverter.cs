using System.Globalization;
using Quatemex.GARMELIN.Converters.Interfaces;

namespace Quatemex.GARMELIN.Converters;

/// <summary>
/// Whole numbers in invariant culture; an empty field gives null.
/// </summary>
public class IntKonverter : IKonverter
{
    public object? Convert(string value) =>
        string.IsNullOrWhiteSpace(value) ? null : int.Parse(value, CultureInfo.InvariantCulture);
}
