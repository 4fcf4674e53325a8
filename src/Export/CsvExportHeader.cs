/*
 * Header record of an export message, filled from a single CSV row by position: the row must split
 * into exactly 30 fields, one per property below in the order GetProperties yields them, or
 * reading throws.
 */
using Quatemex.GARMELIN.Converters;
using Quatemex.GARMELIN.Models.EDI.SageCSV.Attributes;

namespace Quatemex.GARMELIN.Models.EDI.SageCSV.Export;

public class CsvExportHeader
{
    /// <summary>
    /// Typed fields like this one get their value from the named converter's Convert method, while
    /// plain string properties take the field text with double quotes removed and whitespace
    /// trimmed.
    /// </summary>
    [CsvField<IntKonverter>]
    public int? Id { get; set; }

    [CsvField<IntKonverter>]
    public int? SageRef { get; set; }

    public string IlnSender { get; set; }
    public string IlnEmpfaenger { get; set; }

    [CsvField<DateTimeKonverter>]
    public DateTime? ZeitDatenexport { get; set; }

    [CsvField<IntKonverter>]
    public int? LfdNrTransfer { get; set; }

    [CsvField<BoolKonverter>]
    public bool? Test { get; set; }

    [CsvField<IntKonverter>]
    public int? LfdNrNachrichtenTyp { get; set; }

    public string SenderBestellNr { get; set; }

    [CsvField<IntKonverter>]
    public int? Funktion { get; set; }

    public string TextSprache { get; set; }
    /// <summary>
    /// A quoted field may contain the delimiter: with ';' as delimiter, the text "a;b" stays one
    /// field and is stored as a;b.
    /// </summary>
    public string HinweisTextSender { get; set; }
    public string BestellNrEmpfaenger { get; set; }

    [CsvField<DateTimeKonverter>]
    public DateTime? BestellDatum { get; set; }

    public string AuftragNrSender { get; set; }

    [CsvField<DateTimeKonverter>]
    public DateTime? DatumAuftragSender { get; set; }

    public string LieferantenNrSender { get; set; }
    public string KundenNrSender { get; set; }
    public string Waehrung { get; set; }
    public string NachrichtenTyp { get; set; }
    public string AbsenderWerk { get; set; }
    public string LadungNr { get; set; }
    public string SendungDetail1 { get; set; }
    public string SendungDetail2 { get; set; }

    [CsvField<DateTimeKonverter>]
    public DateTime? LieferZeit { get; set; }

    [CsvField<FloatKonverter>]
    public float? BruttoGewicht { get; set; }

    [CsvField<FloatKonverter>]
    public float? NettoGewicht { get; set; }

    public string TpmTyp { get; set; }
    public string TpmNr { get; set; }
    public string Frachtfuehrer { get; set; }
}
