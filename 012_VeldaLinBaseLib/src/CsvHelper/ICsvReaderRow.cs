namespace VeldaLin.BaseLib.CsvHelper
{
	/// <summary>
	/// Access to the fields of the record a reader stands on.
	/// </summary>
	public interface ICsvReaderRow
	{
		string[] CurrentRecord { get; }

		string this[int index] { get; }

		string this[string name] { get; }

		string GetField(int index);

		string GetField(string name);

		bool TryGetField(int index, out string field);

		bool TryGetField(string name, out string field);
	}
}
