using System.Globalization;
using Quatemex.GARMELIN.Converters.Interfaces;

namespace Quatemex.GARMELIN.Converters;

/// <summary>
/// Floats with a decimal comma or point; an empty field gives null.
/// </summary>
public class FloatKonverter : IKonverter
{
    public object? Convert(string value) =>
        string.IsNullOrWhiteSpace(value) ? null : float.Parse(value.Replace(',', '.'), CultureInfo.InvariantCulture);
}
