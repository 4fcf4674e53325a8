/*
 * Packaging line of an export message; CsvReader collects consecutive 12-field rows into
 * CsvExport.Packmittel and stops at the first row whose field count differs, so adding or removing
 * a property changes which rows qualify.
 */
using Quatemex.GARMELIN.Converters;
using Quatemex.GARMELIN.Models.EDI.SageCSV.Attributes;

namespace Quatemex.GARMELIN.Models.EDI.SageCSV.Export;

public class CsvExportPackmittel
{
    [CsvField<IntKonverter>]
    public int IdPos { get; set; }

    [CsvField<IntKonverter>]
    public int Id { get; set; }

    [CsvField<IntKonverter>]
    public int BelPosId { get; set; }

    [CsvField<IntKonverter>]
    public int Position { get; set; }

    public string PmNrEmpfaenger { get; set; }
    public string PmNrSender { get; set; }

    [CsvField<IntKonverter>]
    public int AnzPackmittel { get; set; }

    [CsvField<FloatKonverter>]
    public float MengeImPm { get; set; }

    public string ME { get; set; }
    public string Kundencharge { get; set; }
    public string PackStkNr { get; set; }
    public string Labelkennung { get; set; }
}
