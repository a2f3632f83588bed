using System;

namespace VeldaLin.BaseLib.CsvHelper.TypeConversion
{
	/// <summary>
	/// Converts objects to and from their string representation.
	/// </summary>
	public interface ITypeConverter
	{
		/// <summary>
		/// Converts the object to it's string representation.
		/// </summary>
		/// <param name="options">The options to use when converting, such as a custom NullValue.</param>
		/// <param name="value">The value to convert to a string.</param>
		/// <returns>The value as a string.</returns>
		string ConvertToString( TypeConverterOptions options, object value );

		/// <summary>
		/// Converts the string into an object.
		/// </summary>
		/// <param name="options">The options to use when converting, such as a custom NullValue.</param>
		/// <param name="text">The string to convert to an object.</param>
		/// <returns>The object created from the given string.</returns>
		object ConvertFromString( TypeConverterOptions options, string text );

		/// <summary>
		/// Determines if this <see cref="ITypeConverter"/> can
		/// convert from a string type.
		/// </summary>
		/// <param name="type">The type to check if <see cref="ITypeConverter"/>
		/// can convert from.</param>
		/// <returns>True if this <see cref="ITypeConverter"/> can
		/// convert from the given type, otherwise false.</returns>
		bool CanConvertFrom( Type type );

		/// <summary>
		/// Determines if this <see cref="ITypeConverter"/> can
		/// convert to a string type.
		/// </summary>
		/// <param name="type">The type to check if this <see cref="ITypeConverter"/>
		/// can convert to.</param>
		/// <returns>True if this <see cref="ITypeConverter"/> can
		/// convert to the given type, otherwise false.</returns>
		bool CanConvertTo( Type type );
	}
}
