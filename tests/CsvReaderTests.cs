/*
 * Tests CsvReader.Read on hand-built rows: one incoming order, one outgoing delivery and a header
 * of the wrong width. Row builds each line from a column count and a few filled indexes, so a test
 * states only the fields it checks. In each test the first line is the header, and later lines
 * differ in width by record type.
 */
using Quatemex.GARMELIN.Models.EDI.SageCSV;
using Quatemex.GARMELIN.Models.EDI.SageCSV.Export;
using Quatemex.GARMELIN.Models.EDI.SageCSV.Import;

namespace SageCsv.Tests;

public class CsvReaderTests
{
    /// <summary>A row of the given column count, empty but for the given fields.</summary>
    private static string Row(int columns, params (int Index, string Text)[] fields) =>
        string.Join(";", Enumerable.Range(0, columns).Select(i => fields.FirstOrDefault(f => f.Index == i).Text ?? ""));

    [Fact]
    public void ReadsAnIncomingOrder()
    {
        // The header has 51 columns and each position 63. Quoted fields with a semicolon inside
        // are expected back whole and without quotes, and 12,5 with a decimal comma must read as
        // 12.5.
        string[] lines =
        [
            Row(51, (2, "15.12.2026"), (3, "17"), (5, "1"), (7, "\"B-4711\""), (9, "20261201"), (12, "\"Bitte; eilig\"")),
            Row(63, (1, "10"), (5, "\"Schraube; M8\""), (11, "12,5"), (62, "20270105")),
            Row(63, (1, "20"), (11, "3"), (62, "20270112")),
        ];

        var order = CsvReader.Read<CsvImport>(lines);

        Assert.Equal(new DateTime(2026, 12, 15), order.Header.Datum);
        Assert.Equal(17, order.Header.LfdNrTransfer);
        Assert.True(order.Header.Test);
        Assert.Equal("B-4711", order.Header.SenderBestellNr);
        Assert.Equal(new DateOnly(2026, 12, 1), order.Header.StartBearbeitungsPeriode);
        Assert.Equal("Bitte; eilig", order.Header.HinweisTextSender);
        Assert.Equal([10, 20], order.Positionen.Select(p => p.PosNr));
        Assert.Equal("Schraube; M8", order.Positionen[0].ProduktBesch1);
        Assert.Equal([12.5f, 3f], order.Positionen.Select(p => p.BestellMenge));
        // No NettoMassWert column is filled in either position, so each must come back null.
        Assert.All(order.Positionen, p => Assert.Null(p.NettoMassWert));
        Assert.Equal([new DateOnly(2027, 1, 5), new DateOnly(2027, 1, 12)], order.Positionen.Select(p => p.LieferTermin));
    }

    [Fact]
    public void ReadsAnOutgoingDelivery()
    {
        // Header 30 columns, positions 34, packaging rows 12; a decimal comma again appears in the
        // header weight and a packaging quantity.
        string[] lines =
        [
            Row(30, (4, "15.12.2026 10:30:00"), (8, "B-4711"), (25, "120,75")),
            Row(34, (3, "1"), (9, "40"), (11, "17.12.2026")),
            Row(34, (3, "2"), (9, "8"), (11, "18.12.2026")),
            Row(12, (3, "1"), (6, "4"), (7, "10")),
            Row(12, (3, "2"), (6, "1"), (7, "7,5")),
        ];

        var delivery = CsvReader.Read<CsvExport>(lines);

        Assert.Equal(new DateTime(2026, 12, 15, 10, 30, 0), delivery.Header.ZeitDatenexport);
        Assert.Equal(120.75f, delivery.Header.BruttoGewicht);
        Assert.Equal([1, 2], delivery.Positionen.Select(p => p.Position));
        Assert.Equal([40, 8], delivery.Positionen.Select(p => p.Menge));
        Assert.Equal([new DateTime(2026, 12, 17), new DateTime(2026, 12, 18)], delivery.Positionen.Select(p => p.LieferDatum));
        // Status is left empty in both rows yet 0 is expected, unlike the null kept for
        // NettoMassWert on the import side.
        Assert.All(delivery.Positionen, p => Assert.Equal(0, p.Status));
        Assert.Equal([4, 1], delivery.Packmittel.Select(p => p.AnzPackmittel));
        Assert.Equal([10f, 7.5f], delivery.Packmittel.Select(p => p.MengeImPm));
    }

    [Fact]
    public void HeaderWithWrongColumnCountThrows()
    {
        // A 52-column line where 51 are expected must fail, and the exception type and message are
        // compared exactly, so changing either breaks this test.
        var error = Assert.Throws<Exception>(() => CsvReader.Read<CsvImport>([Row(52)]));
        Assert.Equal("Length of content does not match length of properties", error.Message);
    }
}
