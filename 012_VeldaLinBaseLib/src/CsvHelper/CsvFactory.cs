using System.IO;
using VeldaLin.BaseLib.CsvHelper.Configuration;

namespace VeldaLin.BaseLib.CsvHelper {
	/// <summary>
	/// A class to create instances of CSV primitives.
	/// </summary>
    public class CsvFactory : ICsvFactory {
		/// <summary>
		/// Creates an <see cref="ICsvParser"/> instance with the given 
		/// <see cref="TextReader"/> and <see cref="Configuration"/>.
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="configuration"></param>
		/// <returns>A new <see cref="ICsvParser"/> instance.</returns>
		public virtual ICsvParser CreateParser(TextReader reader, CsvConfiguration configuration) {
			// Every method is virtual, so a derived factory can swap in its own implementation of
			// one primitive and inherit the rest.
			return new CsvParser(reader, configuration);
		}

        /// <summary>
        /// Creates an <see cref="ICsvParser"/> instance with the given 
        /// <see cref="TextReader"/>.
        /// </summary>
        /// <param name="reader"></param>
        /// <returns>A new <see cref="ICsvParser"/> instance.</returns>
        public virtual ICsvParser CreateParser(TextReader reader) {
            // No configuration is passed, so the parser is built with whatever its single-argument
            // constructor chooses.
            return new CsvParser(reader);
        }

        /// <summary>
        /// Creates an <see cref="ICsvReader"/> instance with the given 
        /// <see cref="TextReader"/> and <see cref="Configuration"/>.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="configuration"></param>
        /// <returns>A new <see cref="ICsvReader"/> instance.</returns>
        public virtual ICsvReader CreateReader(TextReader reader, CsvConfiguration configuration) {
            return new CsvReader(reader, configuration);
        }

        /// <summary>
        /// Creates an <see cref="ICsvReader"/> instance with the given 
        /// <see cref="TextReader"/>.
        /// </summary>
        /// <param name="reader"></param>
        /// <returns>A new <see cref="ICsvReader"/> instance.</returns>
        public virtual ICsvReader CreateReader(TextReader reader) {
            // Same as the overload above, but the CsvReader constructor chooses the configuration.
            return new CsvReader(reader);
        }

        /// <summary>
        /// Creates an <see cref="ICsvReader"/> instance with the given 
        /// <see cref="ICsvParser"/>.
        /// </summary>
        /// <param name="parser"></param>
        /// <returns>A new <see cref="ICsvReader"/> instance.</returns>
        public virtual ICsvReader CreateReader(ICsvParser parser) {
            // The reader is built over an existing parser rather than a TextReader, so no second
            // parser is created for the same input.
            return new CsvReader(parser);
        }

        /// <summary>
        /// Creates an <see cref="ICsvWriter"/> instance with the given 
        /// <see cref="TextWriter"/> and <see cref="Configuration"/>.
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="configuration"></param>
        /// <returns>A new <see cref="ICsvWriter"/> instance.</returns>
        public virtual ICsvWriter CreateWriter(TextWriter writer, CsvConfiguration configuration) {
            return new CsvWriter(writer, configuration);
        }

        /// <summary>
        /// Creates an <see cref="ICsvWriter"/> instance with the given 
        /// <see cref="TextWriter"/>.
        /// </summary>
        /// <param name="writer"></param>
        /// <returns>A new <see cref="ICsvWriter"/> instance.</returns>
        public virtual ICsvWriter CreateWriter(TextWriter writer) {
            // As with the single-argument parser and reader overloads, the writer constructor
            // chooses the configuration.
            return new CsvWriter(writer);
        }
    }
}
