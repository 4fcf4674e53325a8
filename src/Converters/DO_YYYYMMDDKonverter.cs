using System.Globalization;
using Quatemex.GARMELIN.Converters.Interfaces;

namespace Quatemex.GARMELIN.Converters;

/// <summary>
/// Dates written exactly as yyyyMMdd; an empty field gives null.
/// </summary>
public class DO_YYYYMMDDKonverter : IKonverter
{
    public object? Convert(string value) =>
        string.IsNullOrWhiteSpace(value) ? null : DateOnly.ParseExact(value, "yyyyMMdd", CultureInfo.InvariantCulture);
}
