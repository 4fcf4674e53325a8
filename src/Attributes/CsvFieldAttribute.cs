/*
 * Marks a property whose CSV field CsvReader passes through a new TKonverter instance, created per
 * field, before assigning it.
 */
using Quatemex.GARMELIN.Converters.Interfaces;

namespace Quatemex.GARMELIN.Models.EDI.SageCSV.Attributes;

public class CsvFieldAttribute<TKonverter> : CsvFieldBaseAttribute where TKonverter : IKonverter
{
    public CsvFieldAttribute(bool ignoreException = false)
    {
        IgnoreException = ignoreException;
    }

    public bool IgnoreException { get; set; }
}
