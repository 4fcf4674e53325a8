/*
 * Position record of an import message. CsvReader turns each consecutive row after the header into
 * one instance while the row splits into exactly 63 fields, matched by position to these
 * properties. The first row with a different count ends the list, and reading ends with it, since
 * CsvImport has no later property. If no row follows the header, Positionen is left unset; if the
 * first following row has another count, Positionen is an empty list.
 */
using Quatemex.GARMELIN.Converters;
using Quatemex.GARMELIN.Models.EDI.SageCSV.Attributes;

namespace Quatemex.GARMELIN.Models.EDI.SageCSV.Import;

public class CsvImportPosition
{
    /// <summary>
    /// Id is column 1 and LieferTermin column 63; each element is created with its parameterless
    /// constructor before its properties are set.
    /// </summary>
    [CsvField<IntKonverter>]
    public int? Id { get; set; }

    [CsvField<IntKonverter>]
    public int? PosNr { get; set; }
    public string ProduktNrKaeufer { get; set; }
    public string ProduktNrLieferant { get; set; }
    public string ProduktNrHersteller { get; set; }
    /// <summary>
    /// Description text may contain the delimiter if the field is quoted; the quotes are removed
    /// and the text trimmed, so "  Bolt; M8 " is stored as Bolt; M8.
    /// </summary>
    public string ProduktBesch1 { get; set; }
    public string ProduktBesch2 { get; set; }

    [CsvField<FloatKonverter>]
    public float? NettoMassWert { get; set; }

    public string NettoMassEinheit { get; set; }

    [CsvField<FloatKonverter>]
    public float? BruttoMassWert { get; set; }

    public string BruttoMassEinheit { get; set; }

    [CsvField<FloatKonverter>]
    public float? BestellMenge { get; set; }

    public string BestellME { get; set; }

    [CsvField<FloatKonverter>]
    public float? Geldbetrag { get; set; }

    [CsvField<FloatKonverter>]
    public float? NettoBetrag { get; set; }

    [CsvField<FloatKonverter>]
    public float? Basismenge { get; set; }

    public string MassEinheit { get; set; }
    public string Info1 { get; set; }
    public string Info2 { get; set; }
    public string Info3 { get; set; }
    public string InfoSprache { get; set; }
    public string AngebotNrLieferant { get; set; }
    /// <summary>
    /// AngebotPos is plain text, while RahmenauftragPos below is an int? filled through
    /// IntKonverter, so only the latter depends on a converter result.
    /// </summary>
    public string AngebotPos { get; set; }

    [CsvField<DO_YYYYMMDDKonverter>]
    public DateOnly? AngebotDatum { get; set; }

    public string RahmenauftragNr { get; set; }

    [CsvField<IntKonverter>]
    public int? RahmenauftragPos { get; set; }

    [CsvField<DO_YYYYMMDDKonverter>]
    public DateOnly? RahmenauftragDatum { get; set; }

    public string LieferortCode { get; set; }
    public string Lieferort { get; set; }
    public string LieferortDetail { get; set; }
    public string KaeuferID { get; set; }
    public string KaeuferAbtID { get; set; }
    public string KaeuferAnsprechpartner { get; set; }
    public string KAPTel { get; set; }
    public string KAPFax { get; set; }
    public string KAPeMail { get; set; }
    public string LieferantID { get; set; }
    public string LieferantAbtID { get; set; }
    public string LieferantAnsprechpartner { get; set; }
    public string LAPTel { get; set; }
    public string LAPFax { get; set; }
    public string LAPeMail { get; set; }
    public string LieferAnschriftID { get; set; }
    public string LieferanschriftName1 { get; set; }
    public string LieferanschriftName2 { get; set; }
    public string LieferanschriftStrasse { get; set; }
    public string LieferanschriftOrt { get; set; }
    /// <summary>
    /// Postal codes stay strings, so any leading zeros in the field are kept.
    /// </summary>
    public string LieferanschriftPLZ { get; set; }
    public string LieferanschriftLand { get; set; }
    public string AbladestelleCode { get; set; }
    public string Abladestelle { get; set; }
    public string AbladestelleZusatz { get; set; }
    public string AbladestelleDetails { get; set; }
    public string AbladestelleAnsprechPartner { get; set; }
    public string ASAPTel { get; set; }
    public string ASAPFax { get; set; }
    public string ASAPeMail { get; set; }
    public string LieferBedingungen { get; set; }
    public string LieferBedInfo { get; set; }
    public string LieferplanCode { get; set; }

    [CsvField<FloatKonverter>]
    public float? BestellLieferMenge { get; set; }

    public string BestellLieferME { get; set; }

    [CsvField<DO_YYYYMMDDKonverter>]
    public DateOnly? LieferTermin { get; set; }
}
