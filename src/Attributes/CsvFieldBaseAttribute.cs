/*
 * Common non-generic base for field attributes, allowed only on properties.
 */
namespace Quatemex.GARMELIN.Models.EDI.SageCSV.Attributes;

[AttributeUsage(AttributeTargets.Property)]
public abstract class CsvFieldBaseAttribute : Attribute
{
}
