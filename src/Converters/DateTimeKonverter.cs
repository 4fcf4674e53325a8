using System.Globalization;
using Quatemex.GARMELIN.Converters.Interfaces;

namespace Quatemex.GARMELIN.Converters;

/// <summary>
/// Dates and timestamps in German notation (dd.MM.yyyy [HH:mm:ss]); an empty field gives null.
/// </summary>
public class DateTimeKonverter : IKonverter
{
    public object? Convert(string value) =>
        string.IsNullOrWhiteSpace(value) ? null : DateTime.Parse(value, CultureInfo.GetCultureInfo("de-DE"));
}
