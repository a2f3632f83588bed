using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace VeldaLin.BarcodeScanner.Scanner.Motorola
{
    /// <summary>
    /// Motorola CS3000 memory scanner: connected by USB it shows its stored codes as a text file,
    /// one code a line.
    /// </summary>
    public class Cs3000BarcodeScanner
    {
        private readonly string _fileName;

        public Cs3000BarcodeScanner(string fileName)
        {
            _fileName = fileName;
        }

        /// <summary>
        /// Reads the stored codes
        /// </summary>
        /// <param name="deleteData">TRUE: the file is emptied after reading</param>
        /// <returns>the codes, NULL if the file could not be read</returns>
        public List<string> GetDataFromScanner(bool deleteData)
        {
            try
            {
                var codes = File.ReadAllLines(_fileName).Select(l => l.Trim()).Where(l => l.Length > 0).ToList();
                if (deleteData)
                    File.WriteAllText(_fileName, "");
                return codes;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                return null;
            }
        }
    }
}
