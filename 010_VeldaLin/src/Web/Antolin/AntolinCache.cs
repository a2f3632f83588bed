/*
 * Keeps a local CSV of book records in the machine-wide application data folder and looks up
 * records by ISBN. A download writes the remote CSV straight to that path and passes progress and
 * completion events on to subscribers. Lookups parse the file on first use into an in-memory list
 * of AntolinRow items, then scan that list for the first row whose ISBN columns match either given
 * value. Once a parse succeeds the list stays for the life of the instance, so lookups never
 * reread a file downloaded after that.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;

namespace VeldaLin.Web.Antolin
{
  internal class AntolinCache
  {
    public delegate void DataFileDownloadCompleted(object sender, AsyncCompletedEventArgs e);
    public delegate void DataFileDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e);

    /// <summary>
    /// Filled only by ParseAntolinFile and cleared before each parse, so rows never pile up across
    /// parses.
    /// </summary>
    List<AntolinRow> _dataDictionary = new List<AntolinRow>();
    /// <summary>
    /// Set only after a complete parse without exception; once true, GetRecordForIsbn never parses
    /// again.
    /// </summary>
    bool _dataFileLoaded = false;

    public event DataFileDownloadCompleted OnDataFileDownloadCompleted;
    public event DataFileDownloadProgressChanged OnDataFileDownloadProgressChanged;

    #region Constructor
    public AntolinCache()
    {

    }
    #endregion


    #region Properties
    [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
    public int RecordCount
    {
      get
      {
        // Reports zero until a lookup has parsed the file, and also when the file has since been
        // deleted, even though the list may still hold rows.
        if (DataFileLoaded && DataFileAvailable && _dataDictionary != null)
          return _dataDictionary.Count;
        else
          return 0;
      }
    }

    [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
    public static string AntolinDataFile
    {
      get
      {
        // The download target and the parser both use this path: a fixed file name inside a
        // "VeldaLin" subfolder of the common application data folder.
        return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "VeldaLin"), "antolingesamt.csv");
      }
    }

    [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
    public bool DataFileLoaded
    {
      get
      {
        return _dataFileLoaded;
      }
    }

    [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
    public static bool DataFileAvailable
    {
      get
      {
        return File.Exists(AntolinDataFile);
      }
    }

    [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
    public static DateTime DataFileCreationDate
    {
      get
      {
        // The value is the file's last write time, not its creation time; DateTime.MinValue stands
        // for a missing file.
        if (DataFileAvailable)
        {
          FileInfo fileInfo = new FileInfo(AntolinDataFile);
          return fileInfo.LastWriteTime;
        }
        else
          return DateTime.MinValue;
      }
    }
    #endregion


    #region Public methods
    public void DownloadDataFileAsync()
    {
      using (WebClient wc = new WebClient())
      {
        try
        {
          // The download overwrites AntolinDataFile in place; this method returns once the
          // transfer is started, and a WebException raised while starting it is logged rather than
          // thrown.
          wc.DownloadFileAsync(new Uri("https://www.antolin.de/all/downloads/antolingesamt.csv"), AntolinDataFile);
          wc.DownloadProgressChanged += Wc_DownloadProgressChanged;
          wc.DownloadFileCompleted += Wc_DownloadFileCompleted;
        }
        catch (WebException ex)
        {
          BaseLib.Singleton.Manager.LogError("AntolinCache", "DownloadDataFileAsync", ex);
        }
      }
    }

    /// <summary>
    /// Passes the completion args on unchanged, including any error or cancellation, with this
    /// cache as sender, then detaches both handlers from the client.
    /// </summary>
    private void Wc_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
    {
      if (OnDataFileDownloadCompleted != null)
        OnDataFileDownloadCompleted(this, e);                                                                             // call external output

      WebClient wc = sender as WebClient;
      wc.DownloadProgressChanged -= Wc_DownloadProgressChanged;
      wc.DownloadFileCompleted -= Wc_DownloadFileCompleted;
      sender = null;
    }

    /// <summary>
    /// Passes each progress report on with this cache as sender; with no subscribers the report is
    /// dropped.
    /// </summary>
    private void Wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
    {
      if (OnDataFileDownloadProgressChanged != null)
        OnDataFileDownloadProgressChanged(this, e);                                                                       // call external output
    }

    /// <summary>
    /// Either argument may be null or empty and is then skipped; each non-empty value is compared
    /// with all four ISBN columns, so an ISBN-10 passed as isbn13 still matches. Returns the first
    /// matching row in file order, or null when nothing matches, the file can't be read, or both
    /// arguments are empty.
    /// </summary>
    public AntolinRow GetRecordForIsbn(string isbn10, string isbn13)
    {
      try
      {
        // load data file if not already done
        if (!_dataFileLoaded)
        {
          // A missing or unreadable file throws an IOException (FileNotFoundException derives from
          // it), which is logged below; the loaded flag stays false, so the next call tries the
          // parse again.
          ParseAntolinFile();
        }

        if (_dataFileLoaded)
        {
          // Comparisons are exact, case-sensitive string matches with no normalization, so a value
          // formatted differently from the file's columns finds nothing.
          IEnumerable<AntolinRow> rows = _dataDictionary.Where(p => (!String.IsNullOrEmpty(isbn10) && (p.Isbn10.Equals(isbn10) || p.Isbn13.Equals(isbn10) || p.Isbn10Minus.Equals(isbn10) || p.Isbn13Minus.Equals(isbn10))) || (!String.IsNullOrEmpty(isbn13) && ((p.Isbn10.Equals(isbn13) || p.Isbn13.Equals(isbn13) || p.Isbn10Minus.Equals(isbn13)) || p.Isbn13Minus.Equals(isbn13))));
          if (rows.Any())
          {
            return rows.First();
          }
        }
      }
      catch (IOException ex)
      {
        BaseLib.Singleton.Manager.LogError("AntolinCache", "GetRecordForIsbn", ex);
      }

      return null;
    }
    #endregion

    #region Private methods
    private void ParseAntolinFile()
    {
      // Semicolon-separated with a header row; blank lines are skipped, and fields and headers are
      // trimmed so the column names below match exactly.
      BaseLib.CsvHelper.Configuration.CsvConfiguration CsvConfig = new BaseLib.CsvHelper.Configuration.CsvConfiguration()
      {
        Delimiter = ";",
        HasHeaderRecord = true,
        IgnoreBlankLines = true,
        Quote = '"',
        TrimFields = true,
        TrimHeaders = true
      };

      using (TextReader TxtReader = new StreamReader(AntolinDataFile))
      {
        // Drops rows from any earlier parse before refilling the list.
        _dataDictionary.Clear();

        BaseLib.CsvHelper.CsvParser CsvParse = new BaseLib.CsvHelper.CsvParser(TxtReader, CsvConfig);
        using (BaseLib.CsvHelper.CsvReader CsvReader = new BaseLib.CsvHelper.CsvReader(CsvParse))
        {
          while (CsvReader.Read())
          {
            // A record is added only when all seven named columns are found; any record missing
            // one of them is skipped without error.
            if (CsvReader.TryGetField("ISBN", out string isbn10) &&
              CsvReader.TryGetField("ISBN13", out string isbn13) &&
              CsvReader.TryGetField("ISBN-10", out string isbn10minus) &&
              CsvReader.TryGetField("ISBN-13", out string isbn13minus) &&
              CsvReader.TryGetField("Titel", out string titel) &&
              CsvReader.TryGetField("Klasse", out string klasse) &&
              CsvReader.TryGetField("book_id", out string bookid))
            {
              _dataDictionary.Add(new AntolinRow()
              {
                Isbn10 = isbn10,
                Isbn13 = isbn13,
                Isbn10Minus = isbn10minus,
                Isbn13Minus = isbn13minus,
                Titel = titel,
                Klasse = klasse,
                BookId = bookid,
              });
            }
          }
        };

        // Set only after the whole file has been read, so an exception partway through leaves the
        // flag false.
        _dataFileLoaded = true;
      }
    }
    #endregion
  }
}
