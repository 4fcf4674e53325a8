/*
 * Export message layout: one header row, then position rows, then packaging rows.
 */
namespace Quatemex.GARMELIN.Models.EDI.SageCSV.Export;

public class CsvExport : EdiCsv
{
    public CsvExportHeader Header { get; set; }
    public List<CsvExportPosition> Positionen { get; set; }
    public List<CsvExportPackmittel> Packmittel { get; set; }
}
