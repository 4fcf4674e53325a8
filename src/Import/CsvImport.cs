/*
 * Import message layout: one header row followed by position rows.
 */
namespace Quatemex.GARMELIN.Models.EDI.SageCSV.Import;

public class CsvImport : EdiCsv
{
    public CsvImportKopf Header { get; set; }
    public List<CsvImportPosition> Positionen { get; set; }
}
