using System.Collections;
using System.Reflection;
using System.Text.RegularExpressions;
using Quatemex.GARMELIN.Converters.Interfaces;
using Quatemex.GARMELIN.Models.EDI.SageCSV.Attributes;

namespace Quatemex.GARMELIN.Models.EDI.SageCSV
{
    /// <summary>
    ///     A static class for reading CSV data and converting it into a specified type.
    /// </summary>
    public static class CsvReader
    {
        /// <summary>
        ///     Reads CSV data and converts it into a specified type.
        ///     The method reads the data from the CSV content and maps the values to the corresponding fields
        ///     in the specified type. The method also provides additional functionality to handle attributes
        ///     and converters, allowing for customization of the reading and conversion process.
        /// </summary>
        /// <typeparam name="T">The type to convert the CSV data into.</typeparam>
        /// <param name="content">The CSV data to read.</param>
        /// <param name="delimiter">The field delimiter used in the <paramref name="content" />. Default is ";".</param>
        /// <returns>The converted value of the CSV data as the specified type <typeparamref name="T" />.</returns>
        /// <exception cref="Exception">Thrown when there is an exception while converting the CSV data.</exception>
        public static T Read<T>(string[] content, string delimiter = ";") where T : EdiCsv
        {
            // The target type needs a public parameterless constructor; an abstract or
            // constructor-less type throws here before any row is read.
            var obj = (T)Activator.CreateInstance(typeof(T))!;
            var properties = typeof(T).GetProperties();
            var rowIndex = 0;
            try
            {
                // Properties are consumed in declaration order, so the order of properties on the
                // target type must match the row order of the file.
                foreach (var property in properties)
                {
                    // When rows run out, the remaining properties keep their default values, so a
                    // file with only a header row leaves the lists null.
                    if (rowIndex >= content.Length)
                        break;
                    var propertyType = property.PropertyType;
                    object? value;
                    if (propertyType.IsGenericType && propertyType.GetGenericTypeDefinition() == typeof(List<>))
                    {
                        // A list property consumes consecutive rows and advances rowIndex past
                        // them itself, so no increment follows here.
                        value = HandleList(propertyType, content, delimiter, ref rowIndex);
                    }
                    else
                    {
                        // A non-list property always takes exactly one row, for example the header
                        // in row 0.
                        value = HandleObject(propertyType, content[rowIndex], delimiter);
                        rowIndex++;
                    }
                    property.SetValue(obj, value);
                }
            }
            catch (IndexOutOfRangeException ex)
            {
                throw new Exception("Index out of range", ex);
            }
            return obj;
        }

        /// <summary>
        /// Rows are added while their field count equals the element's property count; the first
        /// row with a different count ends the list and is left for the next property. Empty input
        /// yields an empty list, not null.
        /// </summary>
        private static IList? HandleList(Type propertyType, string[] content, string delimiter, ref int rowIndex)
        {
            var elementType = propertyType.GetGenericArguments()[0];
            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(elementType))!;
            var properties = elementType.GetProperties();
            while (rowIndex < content.Length)
            {
                var values = SplitFields(content[rowIndex], delimiter);
                // This relies on adjacent sections having different column counts, since equal
                // counts would merge two lists into one.
                if (values.Length != properties.Length)
                    break;
                var element = Activator.CreateInstance(elementType);
                for (var i = 0; i < values.Length; i++)
                {
                    var propertyInfo = properties[i];
                    var attribute = propertyInfo.GetCustomAttribute(typeof(CsvFieldAttribute<>), inherit: false);
                    // Filtere "
                    var stringValue = values[i].Replace("\"", "").Trim();
                    // Properties without a converter attribute get the raw string, so they
                    // must be of type string or the setter throws.
                    var propValue = attribute == null
                        ? stringValue
                        : HandleConversionField(propertyInfo, stringValue, attribute);
                    propertyInfo.SetValue(element, propValue);
                }
                list?.Add(element);
                rowIndex++;
            }
            return list;
        }

        /// <summary>
        /// Unlike lists, a header row with the wrong field count throws instead of being skipped.
        /// </summary>
        private static object HandleObject(Type propertyType, string content, string delimiter)
        {
            var obj = Activator.CreateInstance(propertyType)!;
            var properties = propertyType.GetProperties();
            var values = SplitFields(content, delimiter);
            if (properties.Length != values.Length)
                throw new Exception("Length of content does not match length of properties");
            for (var i = 0; i < values.Length; i++)
            {
                var propertyInfo = properties[i];
                var attribute = propertyInfo.GetCustomAttribute(typeof(CsvFieldAttribute<>), inherit: false);
                // Filtere "
                var stringValue = values[i].Replace("\"", "").Trim();
                var propValue = attribute == null ? stringValue : HandleConversionField(propertyInfo, stringValue, attribute);
                propertyInfo.SetValue(obj, propValue);
            }
            return obj;
        }

        /// <summary>
        /// Splits a row at the delimiter, except where the delimiter stands inside a quoted field.
        /// </summary>
        private static string[] SplitFields(string row, string delimiter)
        {
            var d = Regex.Escape(delimiter);
            return Regex.Matches(row, $"(?<=^|{d})(\"[^\"]*\"|(?:(?!{d}).)*)(?={d}|$)").Select(m => m.Value).ToArray();
        }

        /// <summary>
        /// A new converter instance is created for every field, and the converter type must have a
        /// parameterless constructor. The method is looked up by the name Convert, so an overload
        /// of that name makes the lookup throw as ambiguous.
        /// </summary>
        private static object? HandleConversionField(PropertyInfo property, object? value, Attribute attribute)
        {
            var converter =
                (IKonverter?)Activator.CreateInstance(attribute.GetType().GetGenericArguments()[0]);
            var method = converter?.GetType().GetMethod(name: "Convert");
            return method?.Invoke(converter, [value]);
        }
    }
}
