/*
 * Position line of an export message, one per CSV row with exactly 34 fields. CsvReader reads
 * these rows right after the header and ends the list at the first row with another field count,
 * which is how it finds where the 12-field packaging rows begin.
 */
using Quatemex.GARMELIN.Converters;
using Quatemex.GARMELIN.Models.EDI.SageCSV.Attributes;

namespace Quatemex.GARMELIN.Models.EDI.SageCSV.Export;


public class CsvExportPosition
{
    /// <summary>
    /// Fields map by position, so IdPos is the first column and BestandStatus the 34th; inserting a
    /// property here shifts every later column.
    /// </summary>
    [CsvField<IntKonverter>]
    public int IdPos { get; set; }

    [CsvField<IntKonverter>]
    public int Id { get; set; }

    [CsvField<IntKonverter>]
    public int SageRef { get; set; }

    [CsvField<IntKonverter>]
    public int Position { get; set; }

    [CsvField<IntKonverter>]
    public int Status { get; set; }

    public string ArtNrEmpfaenger { get; set; }
    public string ArtNrSender { get; set; }
    public string ArtNrHersteller { get; set; }
    public string ArtNrHaendler { get; set; }

    [CsvField<IntKonverter>]
    public int Menge { get; set; }

    public string Einheit { get; set; }

    [CsvField<DateTimeKonverter>]
    public DateTime LieferDatum { get; set; }

    public string HinweisTextPos { get; set; }

    public string PreisCode { get; set; }

    [CsvField<FloatKonverter>]
    public float PreisBetrag { get; set; }

    [CsvField<IntKonverter>]
    public int PreisBasismenge { get; set; }

    public string PreisME { get; set; }
    public string AuftragNrEmpfaenger { get; set; }

    [CsvField<IntKonverter>]
    public int PosBestEmpf { get; set; }

    public string AuftragNrSender { get; set; }

    [CsvField<IntKonverter>]
    public int PosBestSender { get; set; }

    /// <summary>
    /// Unlike Menge, LieferMenge and LieferMengeME have no CsvField attribute, so they keep the raw
    /// trimmed text.
    /// </summary>
    public string LieferMenge { get; set; }
    public string LieferMengeME { get; set; }

    [CsvField<DateTimeKonverter>]
    public DateTime LieferDatumTM { get; set; }

    public string LieferscheinNr { get; set; }
    public string Abladestelle { get; set; }
    public string AbladestelleInfo { get; set; }

    [CsvField<IntKonverter>]
    public int VersandartTyp { get; set; }

    public string VersandInfo { get; set; }
    public string Herkunftsland { get; set; }
    public string Verwendung { get; set; }
    public string Praeferenz { get; set; }
    public string Zollgut { get; set; }
    public string BestandStatus { get; set; }
}
