using System.Globalization;

namespace VeldaLin.BaseLib.CsvHelper.TypeConversion
{
	/// <summary>
	/// Options handed to an ITypeConverter.
	/// </summary>
	public class TypeConverterOptions
	{
		public CultureInfo CultureInfo { get; set; }

		public string Format { get; set; }
	}
}
