using Quatemex.GARMELIN.Converters.Interfaces;

namespace Quatemex.GARMELIN.Converters;

/// <summary>
/// 1/0 or true/false in any case; an empty field gives null.
/// </summary>
public class BoolKonverter : IKonverter
{
    public object? Convert(string value) =>
        string.IsNullOrWhiteSpace(value) ? null : value switch
        {
            "1" => true,
            "0" => false,
            _ => bool.Parse(value)
        };
}
