/*
 * Checks each converter on its own: blank input gives null for all five, the float converter
 * accepts both decimal separators, the date converters read their formats, and malformed text
 * raises FormatException.
 */
using Quatemex.GARMELIN.Converters;
using Quatemex.GARMELIN.Converters.Interfaces;

namespace SageCsv.Tests;

public class KonverterTests
{
    private static readonly IKonverter[] All =
        [new IntKonverter(), new FloatKonverter(), new BoolKonverter(), new DateTimeKonverter(), new DO_YYYYMMDDKonverter()];

    [Fact]
    public void EmptyOrBlankFieldGivesNull()
    {
        Assert.All(All, k => Assert.Null(k.Convert("")));
        Assert.All(All, k => Assert.Null(k.Convert("  ")));
    }

    [Fact]
    public void FloatTakesDecimalCommaAndPoint()
    {
        Assert.Equal(12.5f, new FloatKonverter().Convert("12,5"));
        Assert.Equal(12.5f, new FloatKonverter().Convert("12.5"));
    }

    [Fact]
    public void DatesAreReadInTheirFormats()
    {
        var konverter = new DateTimeKonverter();
        Assert.Equal(new DateTime(2026, 12, 15), konverter.Convert("15.12.2026"));
        Assert.Equal(new DateTime(2026, 12, 15, 10, 30, 0), konverter.Convert("15.12.2026 10:30:00"));
        // Parsing with the de-DE culture also accepts an ISO 8601 timestamp, not only dotted
        // German dates.
        Assert.Equal(new DateTime(2026, 12, 15, 10, 30, 0), konverter.Convert("2026-12-15T10:30:00"));
        Assert.Equal(new DateOnly(2026, 12, 15), new DO_YYYYMMDDKonverter().Convert("20261215"));
    }

    [Fact]
    public void InvalidTextThrows()
    {
        // Invariant int parsing rejects a comma, bool.Parse takes only true or false so "ja"
        // fails, and 32.12.2026 has no valid day.
        Assert.Throws<FormatException>(() => new IntKonverter().Convert("12,5"));
        Assert.Throws<FormatException>(() => new FloatKonverter().Convert("zwölf"));
        Assert.Throws<FormatException>(() => new BoolKonverter().Convert("ja"));
        Assert.Throws<FormatException>(() => new DateTimeKonverter().Convert("32.12.2026"));
        Assert.Throws<FormatException>(() => new DO_YYYYMMDDKonverter().Convert("15.12.2026"));
    }
}
