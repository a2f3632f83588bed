/*
 * Loads library data from the configured database into a ReportData dataset and binds that dataset
 * to DevExpress reports. Each constructor first opens a connection and one shared data adapter,
 * then fills the dataset fully or limited to chosen ids. Every fill goes through the same adapter,
 * and each new query overwrites the previous command text. PublishDataToXtraReport attaches the
 * filled dataset to a report or to its detail bands. It also hooks parameter requests so that
 * calculated-field values can refresh parameters. Dispose releases the dataset, the adapter, the
 * connection and the calculated fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using MySql.Data.MySqlClient;
using VeldaLin.Configuration;

namespace VeldaLin.ReportBase
{
    /// <summary>
    /// Report DataSource, basically a simple dataset with some aditional
    /// parameter handling
    /// </summary>
    public class ReportDataSource : IDisposable
    {
        #region private variables
        /// <summary>
        /// Dataset that every fill targets; it is either created here or passed in by the caller,
        /// and is disposed together with this object in either case.
        /// </summary>
        private readonly ReportData _dataSource;
        /// <summary>
        /// Builds report parameters from the filled data in PublishDataToXtraReport and updates
        /// them again when the report asks for parameter values.
        /// </summary>
        private readonly CalculatedFields _calculatedFields;
        /// <summary>
        /// Single adapter created in PrepareDatabaseConnection with empty command text; every query
        /// in this class runs by overwriting its SelectCommand text.
        /// </summary>
        private DbDataAdapter _dataAdapter;
        /// <summary>
        /// Opened once in PrepareDatabaseConnection and kept open for all fills, then closed in
        /// Dispose.
        /// </summary>
        private DbConnection _dataConnection;
        #endregion

        #region Constructors
        /// <summary>
        /// Default constructor. Prepares Dataset from SQL Query
        /// </summary>
        public ReportDataSource()
        {
            // Must run before any fill, because it is the only place _dataAdapter and
            // _dataConnection are assigned.
            PrepareDatabaseConnection();
            _dataSource = new ReportData();
            _calculatedFields = new CalculatedFields();
            // Loads every table unfiltered, including the base data and statistics.
            FillDataset(_dataAdapter, DataSource);
        }

        /// <summary>
        /// constructor with parameters. Prepares Dataset from SQL Query
        /// </summary>
        /// <param name="IDs">list of id to query with parameters method</param>
        /// <param name="filterType">Tye of the Filter</param>
        /// <param name="maxRowCount">maximum count of rows to be taken into account from the database</param>
        public ReportDataSource(List<int> IDs, reportFilterType filterType, int maxRowCount = -1)
        {
            PrepareDatabaseConnection();
            _dataSource = new ReportData();
            _calculatedFields = new CalculatedFields();
            // Any filter value not listed here leaves the dataset empty, with only the connection
            // prepared.
            switch (filterType)
            {
                case reportFilterType.Medien:
                    this.FillDatasetMedien(_dataAdapter, DataSource, IDs);
                    break;
                case reportFilterType.Leiher:
                    this.FillDatasetLeiher(_dataAdapter, DataSource, IDs);
                    break;
                case reportFilterType.Historie:
                    // Only this branch passes maxRowCount, so the row limit applies to the history
                    // table alone; Gebuehren below takes the same lid-based path without a limit.
                    this.FillDatasetLeiher(_dataAdapter, DataSource, IDs, maxRowCount);
                    break;
                case reportFilterType.Gebuehren:
                    this.FillDatasetLeiher(_dataAdapter, DataSource, IDs);
                    break;
            }
        }

        /// <summary>
        /// constructor with ReportData. Prepares Dataset
        /// </summary>
        /// <param name="targetDataSource">Target DataSource</param>
        public ReportDataSource(ReportData targetDataSource)
        {
            PrepareDatabaseConnection();
            // The caller's dataset is filled in place and, as _dataSource, is disposed when this
            // object is disposed.
            _dataSource = targetDataSource;
            _calculatedFields = new CalculatedFields();
            FillDataset(_dataAdapter, DataSource);
        }
        #endregion

        #region public methods
        /// <summary>
        /// Gets the dataset
        /// </summary>
        public ReportData DataSource { get { return _dataSource; } }

        /// <summary>
        /// Injects the filled Dataset and Parameters into a XtraReport
        /// </summary>
        /// <param name="baseReport">base Report</param>
        /// <param name="dataMember">Member of dataset to be the main DataSource</param>
        /// <returns>count of subreports</returns>
        public int PublishDataToXtraReport(XtraReport baseReport, string dataMember = "")
        {
            // Hooks the parameter request so calculated-field values can overwrite parameters just
            // before the report shows them.
            baseReport.ParametersRequestBeforeShow += ReportParametersRequested;

            // Collects every DetailReportBand anywhere in the report's control tree; their number
            // decides whether the report itself or each band is bound to the data.
            var subReports = baseReport.AllControls<DetailReportBand>().ToArray();
            var subReportCount = subReports.Count();
            // Without detail bands, the report itself is bound to the dataset, and dataMember is
            // set only when it is non-empty.
            if (subReportCount == 0)
            {
                baseReport.DataSource = DataSource;
                baseReport.FillDataSource();
                if (!string.IsNullOrEmpty(dataMember))
                {
                    baseReport.DataMember = dataMember;
                }
            }
            else
            {
                // With detail bands, the report itself has no data source and each band reads the
                // dataset instead; for example, two bands are both bound and the method returns 2.
                baseReport.DataSource = null;
                foreach (var subReport in subReports)
                {
                    subReport.DataSource = DataSource;
                    subReport.FillDataSource();
                }
            }
            // aktualisiere Formelfelder
            _calculatedFields.CreateParameters(baseReport.Parameters, baseReport.CalculatedFields, DataSource, baseReport);
            return subReportCount;
        }

        /// <summary>
        /// resets parameter with values from calculated fields, if needed
        /// </summary>
        /// <param name="sender">object parameter is comming from</param>
        /// <param name="e">Event arguments</param>
        public void ReportParametersRequested(object sender, ParametersRequestEventArgs e)
        {
            // Updates each requested parameter through the calculated fields, one at a time, in
            // the order the event supplies them.
            foreach (var parameterInfo in e.ParametersInformation)
            {
                _calculatedFields.UpdateParamater(parameterInfo.Parameter);
            }
        }
        #endregion

        #region private methods

        /// <summary>
        /// create Database connection
        /// </summary>
        private void PrepareDatabaseConnection()
        {
            // Reloads the configuration on every call; the provider string selects the client
            // library, and the first matching branch returns.
            var configuration = new Configuration.Configuration();
            configuration.Load(false);

            if (configuration.DatabaseProvider == "Provider.Access")
            {
                // use ms access database
                _dataConnection = new OleDbConnection(configuration.UnencryptedConnectionString);
                _dataConnection.Open();

                // Command text stays empty here because FillTableWithSql and FillStatistik set it
                // before every Fill.
                _dataAdapter = new OleDbDataAdapter("", (OleDbConnection)_dataConnection);
                return;
            }
            if (configuration.DatabaseProvider == "Provider.MySQL")
            {
                // use MySql database
                var mySqlConnectionStringBuilder = new MySqlConnectionStringBuilder(configuration.UnencryptedConnectionString);
                // The lowercase check matches "sslmode" in any casing; only when the connection
                // string does not mention it is SSL switched off, otherwise the given mode is
                // kept.
                if (!configuration.UnencryptedConnectionString.ToLower().Contains("sslmode"))
                {
                    mySqlConnectionStringBuilder.SslMode = MySqlSslMode.None;
                }
                _dataConnection = new MySqlConnection(mySqlConnectionStringBuilder.ToString());
                _dataConnection.Open();

                _dataAdapter = new MySqlDataAdapter("", (MySqlConnection)_dataConnection);
                return;
            }

            if (configuration.DatabaseProvider == "Provider.SQLite")
            {
                // use SQLite database
                _dataConnection = new SQLiteConnection(configuration.UnencryptedConnectionString);
                _dataConnection.Open();

                _dataAdapter = new SQLiteDataAdapter("", (SQLiteConnection)_dataConnection);
                return;
            }

            // use MS Sql database
            _dataConnection = new SqlConnection(configuration.UnencryptedConnectionString);
            // Reached for any provider value not matched above, including an empty one, so SQL
            // Server is the fallback.
            _dataConnection.Open();

            _dataAdapter = new SqlDataAdapter("", (SqlConnection)_dataConnection);
        }

        /// <summary>
        /// Fills a dataset supplied by the caller with the same full load as the default
        /// constructor, using this instance's open connection; it must be called before Dispose.
        /// </summary>
        public void FillExternalDataSource(ReportData dataSource)
        {
            FillDataset(_dataAdapter, dataSource);
        }

        /// <summary>
        /// Fills Dataset
        /// </summary>
        /// <param name="ap">dataadapter to be used</param>
        /// <param name="ds">Report dataset to be filled</param>
        private void FillDataset(DbDataAdapter ap, ReportData ds)
        {
            // Lookup tables and statistics come first, then the main tables, each sorted by the
            // column named in its query.
            FillBaseData(ap, ds);
            FillTableWithSql(ds.books, "select * from books order by btitel", ap);
            FillTableWithSql(ds.leiher, "select * from leiher order by lname, lvorname", ap);
            // The joins with leiher exist only for sorting by lname; rows whose lid has no
            // matching leiher row are not loaded.
            FillTableWithSql(ds.history, "select history.* from history, leiher where leiher.lid = history.lid order by leiher.lname, blastchange, verltime", ap);
            FillTableWithSql(ds.gebuehren, "select gebuehren.* from gebuehren, leiher where leiher.lid = gebuehren.lid order by leiher.lname, gebdatum", ap);
            FillTableWithSql(ds.vormerkungen, "select vormerkungen.* from vormerkungen, leiher where leiher.lid = vormerkungen.lid order by leiher.lname", ap);
        }

        /// <summary>
        /// Fills basic information into Dataset
        /// </summary>
        /// <param name="ap">data adapter</param>
        /// <param name="ds">Dataset</param>
        private void FillBaseData(DbDataAdapter ap, ReportData ds)
        {
            FillTableWithSql(ds.altersstufen, "select * from altersstufen order by bezeichner", ap);
            FillTableWithSql(ds.ausleihstapel, "select * from ausleihstapel order by bezeichner", ap);
            FillTableWithSql(ds.autor, "select * from autor order by aname", ap);
            FillTableWithSql(ds.bereiche, "select * from bereiche order by bname", ap);
            FillTableWithSql(ds.buchband, "select * from buchband order by bezeichner", ap);
            FillTableWithSql(ds.medientyp, "select * from medientyp order by typname", ap);
            FillTableWithSql(ds.standorte, "select * from standorte order by stname", ap);
            FillTableWithSql(ds.verlage, "select * from verlage order by vname", ap);
            FillTableWithSql(ds.besucher, "select * from besucher order by datum", ap);

            // Statistics are filled last in the base data because FillStatistik clears and
            // replaces the adapter's table mappings.
            FillStatistik(ap, ds);
        }

        /// <summary>
        /// Fills the statistical information used for calculated fields and parameters
        /// </summary>
        /// <param name="ap">data adapter</param>
        /// <param name="ds">Dataset</param>
        private void FillStatistik(DbDataAdapter ap, ReportData ds)
        {
            // Each block maps the default result name "Table" to the target statistics table
            // before filling, clearing the previous mapping first.
            ap.TableMappings.Clear();
            ap.TableMappings.Add("Table", "statistikmedientypen");
            ap.SelectCommand.CommandText =
                "select count(*) as Verwendung, medientyp.typname as Medientyp from books, medientyp where books.bmedientyp = medientyp.typid group by medientyp.typname";
            // Result has one row per name with its books count in Verwendung; names that no book
            // uses do not appear.
            ap.Fill(ds.statistikmedientypen);

            ap.TableMappings.Clear();
            ap.TableMappings.Add("Table", "statistikstandorte");
            ap.SelectCommand.CommandText =
                "select count(*) as Verwendung, standorte.stname as Standort from books, standorte where books.bstandort = standorte.stid group by standorte.stname";
            ap.Fill(ds.statistikstandorte);

            ap.TableMappings.Clear();
            ap.TableMappings.Add("Table", "statistikbereiche");
            ap.SelectCommand.CommandText =
                "select count(*) as Verwendung, bereiche.bname as Bereich from books, bereiche where books.bbereich = bereiche.bid group by bereiche.bname";
            ap.Fill(ds.statistikbereiche);
        }

        /// <summary>
        /// Prepares Dataset to be filled with selected Medias by Ids
        /// </summary>
        /// <param name="ap">DataAdapter</param>
        /// <param name="ds">Dataset</param>
        /// <param name="ids">List of Ids to be selected</param>
        private void FillDatasetMedien(DbDataAdapter ap, ReportData ds, List<int> ids)
        {
            // Lookup and statistics data are always loaded in full; only the books table is
            // narrowed to the given ids.
            FillBaseData(ap, ds);
            var selectCommandTextBuilder = new StringBuilder();
            selectCommandTextBuilder.Append("select * from books where ");
            // Joins the ids with "or", so ids 3 and 7 give "select * from books where  bid = 3 or
            // bid = 7 order by btitel".
            for (int index = 0; index < ids.Count; index++)
            {
                selectCommandTextBuilder.AppendFormat(index < ids.Count - 1
                    ? " bid = {0} or"
                    : " bid = {0}", ids[index]);
            }
            selectCommandTextBuilder.AppendFormat(" order by btitel");
            // If the built query fails to execute, such as when the id list is empty and the where
            // clause has no condition, the exception is written to the console and all books are
            // loaded instead.
            try
            {
                this.FillTableWithSql(ds.books, selectCommandTextBuilder.ToString(), ap);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                this.FillTableWithSql(ds.books, "select * from books order by btitel", ap);
            }
            // Borrowers, history, fees and reservations are still loaded unfiltered, as in
            // FillDataset.
            FillTableWithSql(ds.leiher, "select * from leiher order by lname, lvorname", ap);
            FillTableWithSql(ds.history, "select history.* from history, leiher where leiher.lid = history.lid order by  leiher.lname, blastchange, verltime", ap);
            FillTableWithSql(ds.gebuehren, "select gebuehren.* from gebuehren, leiher where leiher.lid = gebuehren.lid order by leiher.lname, gebdatum", ap);
            FillTableWithSql(ds.vormerkungen, "select vormerkungen.* from vormerkungen, leiher where leiher.lid = vormerkungen.lid order by leiher.lname", ap);
        }

        /// <summary>
        /// Prepares Dataset to be filled with books in the context of selected students
        /// </summary>
        /// <param name="ap">data adapter</param>
        /// <param name="ds">Dataset</param>
        /// <param name="leiherId">Selected students</param>
        /// <param name="maxRowCount">maximum Count of rows read from database. -1 if not relevant</param>
        private void FillDatasetLeiher(DbDataAdapter ap, ReportData ds, List<int> leiherId, int maxRowCount = -1)
        {
            // Builds a single condition fragment that every following query reuses; ids 3 and 7
            // give " lid = 3 or lid = 7".
            var selectCommandTextBuilder = new StringBuilder();
            for (int i = 0; i < leiherId.Count; i++)
            {
                if (i < leiherId.Count - 1)
                {
                    selectCommandTextBuilder.AppendFormat(" lid = {0} or", leiherId[i]);
                }
                else
                {
                    selectCommandTextBuilder.AppendFormat(" lid = {0}", leiherId[i]);
                }
            }
            // Base data is filled after building the fragment and before the filtered tables, so
            // lookup tables are complete regardless of the ids.
            FillBaseData(ap, ds);

            // Loads only books linked to the chosen lids through history, vorgaenge or
            // vormerkungen; a book linked in several of them appears once, because of the IN/OR
            // form.
            FillTableWithSql(
                ds.books,
                "select * from books where books.bid in (select bid from history where " +
                    selectCommandTextBuilder.ToString() + ") OR books.bid in (select bid from vorgaenge where " +
                    selectCommandTextBuilder.ToString() +
                    ")  OR books.bid in (select bid from vormerkungen where " +
                    selectCommandTextBuilder.ToString() + ") order by btitel",
                ap);

            FillTableWithSql(ds.leiher, "select * from leiher where " + selectCommandTextBuilder.ToString() + " order by lname, lvorname", ap);

            // Zero or a negative value, including the default -1, means no limit.
            if (maxRowCount > 0)
            {
                ap.SelectCommand.CommandText = "select * from history where " + selectCommandTextBuilder.ToString() + " order by blastchange, histid";
                // Takes the first maxRowCount rows from record 0 in blastchange, histid order; for
                // example, 50 keeps the 50 earliest rows and ignores the rest.
                ap.Fill(0, maxRowCount, ds.history);
            }
            else
            {
                FillTableWithSql(ds.history, "select * from history where " + selectCommandTextBuilder.ToString() + " order by blastchange, histid", ap);
            }

            // Fee and reservation rows are loaded without an order by clause.
            FillTableWithSql(ds.gebuehren, "select * from gebuehren where " + selectCommandTextBuilder.ToString(), ap);

            FillTableWithSql(ds.vormerkungen, "select * from vormerkungen where " + selectCommandTextBuilder.ToString(), ap);
        }

        /// <summary>
        /// Executes sql on active dataadapter with provided datatable as target
        /// </summary>
        /// <param name="table">datatable, which should be filled</param>
        /// <param name="query">valid sql query</param>
        /// <param name="dataAdapter"> Configured dataadapter (with database connection)</param>
        private void FillTableWithSql(DataTable table, string query, DbDataAdapter dataAdapter)
        {
            // Overwrites whatever query the shared adapter ran last, so fills must run one after
            // another on this adapter.
            dataAdapter.SelectCommand.CommandText = query;
            dataAdapter.Fill(table);
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Standard IDisposable implementation
        /// </summary>
        public void Dispose()
        {
            // Finalization is suppressed because all cleanup happens in Dispose(bool).
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Standard IDisposable implementation
        /// </summary>
        /// <param name="disposing">if true, dispose </param>
        protected virtual void Dispose(bool disposing)
        {
            // The Disposed flag makes repeated calls do nothing after the first.
            if (!Disposed)
            {
                if (disposing)
                {
                    if (_dataSource != null)
                    {
                        // Also disposes a dataset passed into the ReportData constructor, so
                        // callers must not use that dataset after this object is disposed.
                        _dataSource.Dispose();
                    }

                    if (_dataAdapter != null)
                    {
                        _dataAdapter.Dispose();
                    }

                    // Only an open connection is closed; a connection in any other state is left
                    // as it is.
                    if (_dataConnection != null && _dataConnection.State == ConnectionState.Open)
                    {
                        _dataConnection.Close();
                    }

                    if (_calculatedFields != null)
                    {
                        _calculatedFields.Dispose();
                    }
                }

                // Set even when disposing is false, so a later Dispose(true) releases nothing.
                Disposed = true;
            }
        }

        /// <summary>
        ///  standard IDisposable implementation flag
        /// </summary>
        public bool Disposed { get; set; }

        #endregion
    }
}
