/*
 * Header record of an import message, read from the first CSV row. The row must split into exactly
 * 51 fields, matched by position to the properties in the order GetProperties yields them; any
 * other count makes CsvReader throw. Properties with CsvField get their value from the named
 * converter, and the rest take the field text with double quotes stripped and whitespace trimmed.
 */
using Quatemex.GARMELIN.Converters;
using Quatemex.GARMELIN.Models.EDI.SageCSV.Attributes;

namespace Quatemex.GARMELIN.Models.EDI.SageCSV.Import;

public class CsvImportKopf
{
    /// <summary>
    /// ILNSender is column 1; its position in the declaration, not its name, decides which field
    /// lands here.
    /// </summary>
    public string? ILNSender { get; set; }
    public string? ILNEmpf { get; set; }

    [CsvField<DateTimeKonverter>]
    public DateTime? Datum { get; set; }

    [CsvField<IntKonverter>]
    public int? LfdNrTransfer { get; set; }

    [CsvField<IntKonverter>]
    public int? LfdNrNachrichtenTyp { get; set; }

    [CsvField<BoolKonverter>]
    public bool? Test { get; set; }

    [CsvField<IntKonverter>]
    public int? Funktion { get; set; }

    public string SenderBestellNr { get; set; }

    [CsvField<IntKonverter>]
    public int? Antwort { get; set; }

    /// <summary>
    /// The date columns from here on use DO_YYYYMMDDKonverter, while Datum above uses
    /// DateTimeKonverter; that converter's result is assigned to a DateOnly? property.
    /// </summary>
    [CsvField<DO_YYYYMMDDKonverter>]
    public DateOnly? StartBearbeitungsPeriode { get; set; }

    [CsvField<DO_YYYYMMDDKonverter>]
    public DateOnly? EndeBearbeitungsPeriode { get; set; }

    public string TextSprache { get; set; }
    public string HinweisTextSender { get; set; }
    public string AngebotNrEmpf { get; set; }

    [CsvField<DO_YYYYMMDDKonverter>]
    public DateOnly? AngebotsDatum { get; set; }

    public string RahmenvertragNr { get; set; }

    [CsvField<DO_YYYYMMDDKonverter>]
    public DateOnly? RahmenvertragDatum { get; set; }

    public string AuftragsNr { get; set; }

    [CsvField<DO_YYYYMMDDKonverter>]
    public DateOnly? AuftragDatum { get; set; }

    public string IDKaeufer { get; set; }
    public string AbtIDKaeufer { get; set; }
    public string AnsprechPartnerKaeufer { get; set; }
    public string APKaeuferTel { get; set; }
    public string APKaeuferFax { get; set; }
    public string APKaeuferEMail { get; set; }
    public string IDLieferant { get; set; }
    public string IDAbtLieferant { get; set; }
    public string AnsprechPartnerLieferant { get; set; }
    public string APLieferantTel { get; set; }
    public string LieferAdrNrKaeufer { get; set; }
    public string LieferAdr1 { get; set; }
    public string LieferAdr2 { get; set; }
    public string LieferStr { get; set; }
    public string LieferOrt { get; set; }
    /// <summary>
    /// LieferPLZ has no converter and stays text, so a value such as 01234 keeps its leading zero.
    /// </summary>
    public string LieferPLZ { get; set; }
    public string LieferLand { get; set; }
    public string AbladestelleID { get; set; }
    public string Abladestelle { get; set; }
    public string AbladestelleZusatz { get; set; }
    public string AbladestelleDetails { get; set; }
    public string AbladestelleAbt { get; set; }
    public string AbladestelleTel { get; set; }
    public string AbladestelleFax { get; set; }
    public string AbladestelleEMail { get; set; }
    public string WaehrungCode { get; set; }

    [CsvField<IntKonverter>]
    public int? ZahlungsBed { get; set; }

    [CsvField<IntKonverter>]
    public int? ZahlungsTermin { get; set; }

    [CsvField<IntKonverter>]
    public int? ZahlungsZeitraum { get; set; }

    [CsvField<IntKonverter>]
    public int? RabattProzent { get; set; }

    /// <summary>
    /// LieferBedText is column 51, the last one; a trailing delimiter at the end of the row would
    /// add an empty 52nd field and fail the count check.
    /// </summary>
    public string LieferBedCode { get; set; }
    public string LieferBedText { get; set; }
}
