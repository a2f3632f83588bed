using System;
using System.Runtime.Serialization;

namespace VeldaLin.BaseLib.CsvHelper
{
	///<summary>
	/// Represents errors that occur while parsing a CSV file.
	///</summary>
	[Serializable]
	public class CsvBadDataException : CsvHelperException
	{
		///<summary>
		/// Initializes a new instance of the <see cref="CsvBadDataException"/> class.
		///</summary>
		public CsvBadDataException() {}

		///<summary>
		/// Initializes a new instance of the <see cref="CsvBadDataException"/> class with a
		/// specified error message.
		///</summary>
		///<param name="message">The message that describes the error.</param>
		public CsvBadDataException( string message ) : base( message ) {}

		///<summary>
		/// Initializes a new instance of the <see cref="CsvBadDataException"/> class with a
		/// specified error message and a reference to the inner exception that is the cause of
		/// this exception.
		///</summary>
		///<param name="message">The message that describes the error.</param>
		///<param name="innerException">The exception that is the cause of the current exception,
		/// or a null reference if no inner exception is specified.</param>
		public CsvBadDataException( string message, Exception innerException )
			: base( message, innerException ) {}

		///<summary>
		/// Initializes a new instance of the <see cref="CsvBadDataException"/> class with serialized
		/// data.
		///</summary>
		///<param name="info">The System.Runtime.Serialization.SerializationInfo that holds
		/// the serialized object data about the exception being thrown.</param>
		///<param name="context">The System.Runtime.Serialization.StreamingContext that contains
		/// contextual information about the source or destination.</param>
		public CsvBadDataException( SerializationInfo info, StreamingContext context )
			: base( info, context ) {}
	}
}
