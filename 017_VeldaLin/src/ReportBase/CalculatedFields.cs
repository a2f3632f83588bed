/*
 * Supplies DevExpress reports with library data and computed columns. CreateParameters adds a
 * fixed set of hidden parameters to a report's parameter collection, but only those that are
 * missing. When a data source is given, it also replaces each named calculated field with a fresh
 * one bound to a table of ReportData. UpdateParamater then fills parameter values by name from a
 * lazily loaded Configuration and from two static operator properties that callers set beforehand.
 * The configuration is created on first access to Settings and disposed together with this object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using VeldaLin.Configuration;

namespace VeldaLin.ReportBase
{
    public class CalculatedFields : IDisposable
    {
        /// <summary>
        /// Stays null until Settings is first read, and becomes null again after Dispose.
        /// </summary>
        private Configuration.Configuration _settings;

        /// <summary>
        /// These are static, so one value is shared by every instance. If nothing has set it, the
        /// "Bearbeiter" parameter receives null.
        /// </summary>
        public static string BearbeiterUserName { get; set; }
        public static string BearbeiterFullName { get; set; }

        /// <summary>
        /// Loads the configuration once and reuses it. After Dispose clears the field, a later read
        /// loads a new configuration.
        /// </summary>
        private Configuration.Configuration Settings
        {
            get
            {
                if (_settings != null) return _settings;
                _settings = new Configuration.Configuration();
                _settings.Load(false);

                return _settings;
            }
        }

        /// <summary>
        /// Each name check is independent and uses exact, case-sensitive string equality.
        /// Parameters with any other name, including "Porto", keep the value they already have.
        /// </summary>
        public void UpdateParamater(Parameter p)
        {
            if (p.Name == "Bibliotheksname")
            {
                p.Value = Settings.BiblioName;
            }

            if (p.Name == "Bibliotheksadresse")
            {
                // This joins the address lines into one line. For example, "Hauptstr. 1" + NewLine
                // + "Stadt" becomes "Hauptstr. 1 • Stadt". Line breaks that differ from
                // Environment.NewLine are left unchanged.
                p.Value = Settings.BiblioAnschrift.Replace(Environment.NewLine, " • ");
            }

            if (p.Name == "BibliotheksadresseAdressfeld")
            {
                p.Value = Settings.BiblioAnschrift;
            }

            if (p.Name == "Bearbeiter")
            {
                p.Value = BearbeiterUserName;
            }

            if (p.Name == "BearbeiterName")
            {
                p.Value = BearbeiterFullName;
            }

            if (p.Name == "Telefonnummer")
            {
                p.Value = Settings.BiblioTelefonnummer;
            }

            if (p.Name == "Telefax")
            {
                p.Value = Settings.BiblioFaxnummer;
            }

            if (p.Name == "EMail")
            {
                p.Value = Settings.BiblioContactMail;
            }

            if (p.Name == "Öffnungszeiten")
            {
                p.Value = Settings.webOPACOeffnungszeiten;
            }

            if (p.Name == "Portogebühr")
            {
                p.Value = p.Value = Settings.Portogebuehr;
            }

            if (p.Name == "Portogebühr2")
            {
                p.Value = p.Value = Settings.Portogebuehr2;
            }

            if (p.Name == "Portogebühr3")
            {
                p.Value = p.Value = Settings.Portogebuehr3;
            }
        }

        /// <summary>
        /// The parameters are always ensured, while the calculated fields are rebuilt only when a
        /// data source is passed. Each field is bound to a table by its DataMember name: books,
        /// leiher, history or besucher.
        /// </summary>
        public void CreateParameters(ParameterCollection parameters, CalculatedFieldCollection calculatedFields,
            ReportData dataSource, XtraReport report)
        {
            CheckSingleParameter(parameters, "Bibliotheksname", "Bibliotheksname, wird automatisch aus VeldaLin bezogen", typeof (string));

            CheckSingleParameter(parameters, "Bibliotheksadresse", "Bibliotheksadresse, wird automatisch aus VeldaLin bezogen",
                typeof (string));

            CheckSingleParameter(parameters, "BibliotheksadresseAdressfeld", "Bibliotheksadresse, wird automatisch aus VeldaLin bezogen",
                            typeof(string));

            CheckSingleParameter(parameters, "Bearbeiter", "Bearbeiter, wird automatisch aus VeldaLin bezogen", typeof (string));
            CheckSingleParameter(parameters, "BearbeiterName", "Bearbeiter, wird automatisch aus VeldaLin bezogen", typeof (string));
            CheckSingleParameter(parameters, "Telefonnummer", "Telefonnummer, wird automatisch aus VeldaLin bezogen", typeof (string));
            CheckSingleParameter(parameters, "Telefax", "Faxnummer, wird automatisch aus VeldaLin bezogen", typeof (string));
            CheckSingleParameter(parameters, "EMail", "E-Mail, wird automatisch aus VeldaLin bezogen", typeof (string));
            CheckSingleParameter(parameters, "Öffnungszeiten", "Öffnungszeiten, wird automatisch aus VeldaLin bezogen", typeof(string));
            // The three postage parameters are typed double, not string, so numeric values from
            // the settings fit them.
            CheckSingleParameter(parameters, "Portogebühr", "Porto 1 für Mahnungen", typeof(double));
            CheckSingleParameter(parameters, "Portogebühr2", "Porto 2 für Mahnungen", typeof(double));
            CheckSingleParameter(parameters, "Portogebühr3", "Porto 3 für Mahnungen", typeof(double));
            // "Porto" is only created here; UpdateParamater never assigns it a value.
            CheckSingleParameter(parameters, "Porto", "Fälliges Porto, Feld nur bei Mahnungen befüllt", typeof(double));

            if (dataSource == null) return;

            // DirImages is inserted as a literal into the expression. For example, DirImages
            // "C:\Bilder" and bguid "abc" yield 'C:\Bilder\Medien\abc.jpg'.
            CheckCalulatedFields(calculatedFields, "Bilddatei", "books",
                $"'{Settings.DirImages}\\Medien\\' + [bguid] + '.jpg'", dataSource, FieldType.String);

            CheckCalulatedFields(calculatedFields, "LeiherBilddatei", "leiher",
                $"'{Settings.DirImages}\\Leiher\\' + [lguid] + '.jpg'", dataSource, FieldType.String);

            // This prefers the 13-digit ISBN. If bisbn13 is empty, it falls back to bisbn, and if
            // both are empty it shows 'ohne ISBN'.
            CheckCalulatedFields(calculatedFields, "ISBN", "books",
                "Iif(Len([bisbn13]) > 0, [bisbn13] , Iif(Len([bisbn]) > 0, [bisbn], 'ohne ISBN'))", dataSource,
                FieldType.String);

            // True for a loan that is not closed and was not made today.
            CheckCalulatedFields(calculatedFields, "Offen", "history",
                "Iif ([abgeschlossen] == false AND GetDate([verltime]) != Today(), true, false)", dataSource, FieldType.Boolean);

            // True only when the record changed today and was closed with a return date of today.
            CheckCalulatedFields(calculatedFields, "RückgabeHeute", "history",
                "Iif (GetDate([blastchange]) == Today(), Iif([abgeschlossen] AND GetDate([rucktime]) == Today(), true, false), false)",
                dataSource, FieldType.Boolean);

            CheckCalulatedFields(calculatedFields, "AusleiheHeute", "history",
                "Iif (GetDate([blastchange]) == Today() && GetDate([verltime]) == Today() && [abgeschlossen] == False, true, false)",
                dataSource, FieldType.Boolean);


            // An open loan from an earlier day counts as renewed when its return date no longer
            // matches the original return date.
            CheckCalulatedFields(calculatedFields, "Verlängert", "history",
                   "Iif ([abgeschlossen] == false AND GetDate([verltime]) != Today() AND GetDate([rucktime]) != GetDate([rucktimeoriginal]), true, false)",
                   dataSource, FieldType.Boolean);

            // The expression refers to the boolean fields above by name, so those names must stay
            // as they are. Order decides overlaps: a renewed loan is also Offen, but the status
            // shows 'Verlängert' because that test comes first.
            CheckCalulatedFields(calculatedFields, "Quittungsstatus", "history",
                "Iif (Verlängert, 'Verlängert', Iif(AusleiheHeute, 'Ausgeliehen', Iif(RückgabeHeute, 'Rückgabe', Iif(Offen, 'Offen', 'Abgeschlossen'))))",
                dataSource, FieldType.String);

            // This uses the same expression under a separate name, so grouping can use its own
            // field.
            CheckCalulatedFields(calculatedFields, "QuittungsstatusGruppierung", "history",
                "Iif (Verlängert, 'Verlängert', Iif(AusleiheHeute, 'Ausgeliehen', Iif(RückgabeHeute, 'Rückgabe', Iif(Offen, 'Offen', 'Abgeschlossen'))))",
                dataSource, FieldType.String);

            // These are short codes for the same precedence; only the renewed case combines two,
            // '(O, V)'.
            CheckCalulatedFields(calculatedFields, "QuittungsstatusKurz", "history",
                "Iif (Verlängert, '(O, V)', Iif(AusleiheHeute, '(A)', Iif(RückgabeHeute, '(R)', Iif(Offen, '(O)', '(X)'))))",
                dataSource, FieldType.String);

            CheckCalulatedFields(calculatedFields, "Ausleihjahr", "history",
                "GetYear([verltime])",
                dataSource, FieldType.Int32);

            CheckCalulatedFields(calculatedFields, "Rückgabejahr", "history",
                "GetYear([rucktime])",
                dataSource, FieldType.Int32);

            // Counts whole days from loan to return. For example, from the 1st to the 15th of the
            // same month gives 14.
            CheckCalulatedFields(calculatedFields, "Ausleihdauer", "history",
                "DateDiffDay([verltime],[rucktime])",
                dataSource, FieldType.Int32);

            CheckCalulatedFields(calculatedFields, "Zugangsjahr", "books",
                "GetYear([bzugang])",
                dataSource, FieldType.Int32);

            // Month and year are taken from the visitor table's Datum column.
            CheckCalulatedFields(calculatedFields, "Monat", "besucher",
                "GetMonth([Datum])",
                dataSource, FieldType.Int32);

            CheckCalulatedFields(calculatedFields, "Jahr", "besucher",
                "GetYear([Datum])",
                dataSource, FieldType.Int32);
        }


        /// <summary>
        /// Parameters are matched by Name. An existing parameter is left unchanged, keeping its
        /// type, description and value, and duplicates are not removed. New parameters are hidden,
        /// so the report does not ask the user for them.
        /// </summary>
        public void CheckSingleParameter(ParameterCollection collection, string parameterName, string hint, Type parameterType)
        {
            var check = collection.Cast<Parameter>().Where(paramBibName => paramBibName.Name == parameterName);

            var parameters = check as Parameter[] ?? check.ToArray();
            // ReSharper disable once UnusedVariable
            var count = parameters.Count();

            //if not -> create new one
            // ReSharper disable once InvertIf
            if (!parameters.Any())
            {
                collection.Add(new Parameter
                {
                    Name = parameterName,
                    Description =
                        hint,
                    Type = parameterType,
                    Visible = false
                });
            }
        }

        /// <summary>
        /// Fields are matched by DisplayName, not Name. Every match is removed and one new field is
        /// added, so the expression always reflects the current settings, such as a changed
        /// DirImages.
        /// </summary>
        private void CheckCalulatedFields(CalculatedFieldCollection calculatedFields, string fieldName, string fieldTable,
            string fieldExpression, ReportData dataSource, FieldType fieldType)
        {
            var allFields = calculatedFields.Cast<CalculatedField>().Where(field => field.DisplayName == fieldName);

            var cFields = allFields as CalculatedField[] ?? allFields.ToArray();
            if (cFields.Any())
            {
                // This iterates over a separate list, so removing items from the collection does
                // not disturb the loop.
                foreach (var rem in cFields.ToList())
                {
                    calculatedFields.Remove(rem);
                }
            }

            calculatedFields.Add(new CalculatedField
            {
                FieldType = fieldType,
                DataSource = dataSource,
                DataMember = fieldTable,
                DisplayName = fieldName,
                Expression = fieldExpression,
                Name = fieldName
            });
        }

        /// <summary>
        /// Suppressing finalization is done after cleanup, following the standard dispose pattern.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Repeated calls do nothing once Disposed is set.
            if (Disposed) return;

            if (disposing)
            {
                // Only the lazily created configuration is released; it may still be null if
                // Settings was never read.
                _settings?.Dispose();
                _settings = null;
            }

            Disposed = true;
        }

        /// <summary>
        /// Dispose(bool) checks this flag. Because the setter is public, code outside the class can
        /// also change it.
        /// </summary>
        public bool Disposed { get; set; }
    }
}
