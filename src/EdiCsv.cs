/*
 * Base type that limits which message classes CsvReader.Read accepts.
 */
namespace Quatemex.GARMELIN.Models.EDI.SageCSV;

public abstract class EdiCsv
{
}
