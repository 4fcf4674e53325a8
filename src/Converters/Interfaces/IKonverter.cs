namespace Quatemex.GARMELIN.Converters.Interfaces;

/// <summary>
/// Turns the text of one CSV field into its property's type; CsvReader calls Convert by name.
/// </summary>
public interface IKonverter
{
    object? Convert(string value);
}
