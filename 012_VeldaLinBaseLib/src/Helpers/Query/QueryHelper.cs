/*
 * Builds DevExpress XPO filter criteria for media, loans, reservations and borrower lists. Each
 * property read or method call creates new criteria objects. Several start filters read the
 * current user and settings from Manager at access time. They add a location restriction only when
 * the user has a location and the hide flag is set. The Exists join filters test another
 * persistent class and match its Medium property against the outer object's ID through "^.ID".
 * LeiherFilterName can return null instead of a criterion.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using VeldaLin.BaseLib.Singleton;

namespace VeldaLin.BaseLib.Helpers.Query
{
    /// <summary>
    /// Verwaltet Queries in der Ausleihe Onlien.
    /// </summary>
    public static class QueryHelper
    {
        #region Statische Werte

        /// <summary>
        /// Gibt die Kriterien für die Abfrage der überschrittenen Fälligkeiten zurück.
        /// </summary>
        public static CriteriaOperator QueryUeberfaelligeMedien => CriteriaOperator.And(new BinaryOperator("AusleiheBis", DateTime.Today, BinaryOperatorType.Less), new BinaryOperator("Abgeschlossen", false));

        /// <summary>
        /// Gibt die Kriterien für die Abfrage aller Medien (ohne Archiv) zurück.
        /// </summary>
        public static CriteriaOperator QueryMediaTotalWithoutArchiv => new BinaryOperator("Archiviert", false);

        /// <summary>
        /// Filtert Medien, welche als verliehen markiert sind.
        /// </summary>
        public static JoinOperand MedienFilterVerlieheneMedien
        {
            // A new operand is created on every read, so changing one returned instance does not
            // affect later reads.
            get
            {
                // Aggregate.Exists makes the join true when at least one dboHistory object
                // satisfies the condition set below.
                var operand = new JoinOperand
                {
                    AggregateType = Aggregate.Exists,
                    JoinTypeName = "dboHistory"
                };

                // Bedingungen
                GroupOperator groupOperatorAnd = new GroupOperator();
                // Inside a JoinOperand, "^.ID" refers to the ID of the outer object being
                // filtered. This ties each history entry to the medium through its Medium
                // property.
                groupOperatorAnd.Operands.Add(new BinaryOperator("^.ID", new OperandProperty("Medium")));
                // Only entries that are not yet closed count, so a medium whose history holds only
                // closed entries is not treated as lent.
                groupOperatorAnd.Operands.Add(new BinaryOperator("Abgeschlossen", false));

                operand.Condition = groupOperatorAnd;

                return operand;
            }
        }

        /// <summary>
        /// Beinhaltet das Filter, welches applied sein soll, wenn die Form startet.
        /// </summary>
        public static CriteriaOperator InitialFilterMedienliste
        {
            get
            {
                // All three checks are needed: a null user or a null location would throw at
                // Standort.ID below. The flag decides whether other locations are hidden.
                if (Manager.CurrentUser != null && Manager.CurrentUser.Standort != null && Manager.CurrentUser.StandorteAusblenden == true)
                {
                    // Example: a user whose location has ID 3, with the flag set, gets Archiviert
                    // = false And Standort.ID = 3.
                    return CriteriaOperator.And(new BinaryOperator("Archiviert", false),
                        new BinaryOperator("Standort.ID", Manager.CurrentUser.Standort.ID));
                }

                //liste nur mit archiviert = false filtern
                return new BinaryOperator("Archiviert", false);
            }
        }

        /// <summary>
        /// Filter welcher für die Überfälligkeit angewendet werden soll.
        /// </summary>
        public static CriteriaOperator InitialFilterUeberfaelligkeit
        {
            get
            {
                // Same guard as the media list start filter. Without it, the location path below
                // would dereference null.
                if (Manager.CurrentUser != null && Manager.CurrentUser.Standort != null && Manager.CurrentUser.StandorteAusblenden == true)
                {
                    // The filtered rows reach their location through their medium, so the path is
                    // Medium.Standort.ID rather than Standort.ID.
                    return CriteriaOperator.And(
                        CriteriaOperator.Parse(
                        "[Ueberfaelligkeit] > 0 And [Abgeschlossen] = False And [Medium.Archiviert] = False"),
                        new BinaryOperator("Medium.Standort.ID", Manager.CurrentUser.Standort.ID));
                }
                // Without a location restriction, only rows with a positive Ueberfaelligkeit, an
                // open state and a non-archived medium remain.
                return CriteriaOperator.Parse("[Ueberfaelligkeit] > 0 And [Abgeschlossen] = False And [Medium.Archiviert] = False");
            }
        }

        /// <summary>
        /// Filter welcher für Vorgänge angewendet werden soll.
        /// </summary>
        public static CriteriaOperator InitialFilterVorgaenge
        {
            get
            {
                // Conditions are collected in a list because up to three independent rules may
                // apply and are joined with And at the end.
                List<CriteriaOperator> filters = new List<CriteriaOperator>();

                // Added unconditionally, so the list is never empty when it reaches
                // CriteriaOperator.And.
                filters.Add(CriteriaOperator.Parse("[Medium.Archiviert] = False"));

                if (Manager.CurrentUser != null && Manager.CurrentUser.Standort != null && Manager.CurrentUser.StandorteAusblenden == true)
                {
                    filters.Add(new BinaryOperator("Medium.Standort.ID", Manager.CurrentUser.Standort.ID));
                }

                // The setting is read on each access. Closed entries are hidden only while
                // HideFinishedAusleihen is true.
                if (Manager.Settings.HideFinishedAusleihen == true)
                {
                    filters.Add(new BinaryOperator("Abgeschlossen", false));
                }

                // Example: the location flag is off and HideFinishedAusleihen is true, giving
                // [Medium.Archiviert] = False And Abgeschlossen = false.
                return CriteriaOperator.And(filters);
            }
        }

        /// <summary>
        /// Filter welcher für Vormerkungen angewendet werden soll.
        /// </summary>
        public static CriteriaOperator InitialFilterVormerkungen
        {
            get
            {
                // Same user and location guard as the other start filters, applied through the
                // medium's location.
                if (Manager.CurrentUser != null && Manager.CurrentUser.Standort != null && Manager.CurrentUser.StandorteAusblenden == true)
                {
                    return CriteriaOperator.And(CriteriaOperator.Parse("[Medium.Archiviert] = False"),
                        new BinaryOperator("Medium.Standort.ID", Manager.CurrentUser.Standort.ID));
                }
                // Used when no location restriction applies: only reservations for non-archived
                // media.
                return CriteriaOperator.Parse("[Medium.Archiviert] = False");
            }
        }

        /// <summary>
        /// Filter welcher für Leiher angewendet werden soll.
        /// </summary>
        public static CriteriaOperator InitialFilterLeiher
        {
            get
            {
                // Unlike the other start filters, this one ignores the user's location and checks
                // only the archive flag.
                return new BinaryOperator("Archiviert", false);
            }
        }

        /// <summary>
        /// Filter Medien welche Favoriten sind.
        /// </summary>
        public static JoinOperand MedienFilterFavoriten
        {
            get
            {
                var operand = new JoinOperand
                {
                    AggregateType = Aggregate.Exists,
                    JoinTypeName = "dboFavoriten"
                };

                var groupOperatorAnd = new GroupOperator();
                groupOperatorAnd.Operands.Add(new BinaryOperator("^.ID", new OperandProperty("Medium")));
                // Restricts to favourites of the user identified by Manager.UserId, read when the
                // property is accessed.
                groupOperatorAnd.Operands.Add(new BinaryOperator("Benutzer.ID", Manager.UserId));

                operand.Condition = groupOperatorAnd;

                return operand;
            }
        }

        /// <summary>
        /// Filter Medien welche bewertet worden sind.
        /// </summary>
        public static JoinOperand MedienFilterBewerteteMedien
        {
            get
            {
                // The condition links only the medium ID. A rating by any user makes the medium
                // match.
                return new JoinOperand
                {
                    AggregateType = Aggregate.Exists,
                    JoinTypeName = "dboBewertung",
                    Condition = new BinaryOperator("^.ID", new OperandProperty("Medium"))
                };
            }
        }

        /// <summary>
        /// Filter die Medienliste auf ein Medientyp filtern.
        /// </summary> 
        /// <param name="medientypId">Der Medientyp nach welchem gefiltert werden soll.</param>
        public static BinaryOperator MedienFilterMedientyp(int medientypId)
        {
            // Exact match on the media type ID, with no join needed.
            return new BinaryOperator("Medientyp.ID", medientypId);
        }

        /// <summary>
        /// Filter die Medienliste auf ein Stichwort filtern.
        /// </summary>
        /// <param name="stichwortId">Das Stichwort nach welchem gefiltert werden soll.</param>
        public static JoinOperand MedienFilterStichwort(int stichwortId)
        {
            // Exists over the keyword assignments: a medium matches if at least one assignment
            // links it to the given keyword.
            var operand = new JoinOperand
            {
                AggregateType = Aggregate.Exists,
                JoinTypeName = "dboStichworteBook"
            };

            var groupOperatorAnd = new GroupOperator();
            groupOperatorAnd.Operands.Add(new BinaryOperator("^.ID", new OperandProperty("Medium")));
            // Both operands sit in one default GroupOperator, which combines them with And, so the
            // link and the keyword ID must hold for the same assignment.
            groupOperatorAnd.Operands.Add(new BinaryOperator("Stichwort.ID", stichwortId));

            operand.Condition = groupOperatorAnd;

            return operand;
        }

        /// <summary>
        /// Filter die Medienliste auf eine Klasse filtern.
        /// </summary>
        /// <param name="klasse">Die Klasse nach welcher gefiltert werden soll.</param>
        public static JoinOperand LeiherFilterKlasse(string klasse)
        {
            var operand = new JoinOperand();
            operand.AggregateType = Aggregate.Exists;
            operand.JoinTypeName = "dboVorgaenge";

            var groupOperatorAnd = new DevExpress.Data.Filtering.GroupOperator();
            groupOperatorAnd.Operands.Add(new BinaryOperator("^.ID", new OperandProperty("Medium")));
            // The condition is assigned before the second operand is added. Because it is the same
            // GroupOperator instance, the later Add still becomes part of the condition.
            operand.Condition = groupOperatorAnd;

            string searchFor = klasse;
            // Contains is a substring match: klasse "5" matches Klasse values such as "5a" and
            // "15b".
            groupOperatorAnd.Operands.Add(new DevExpress.Data.Filtering.FunctionOperator(DevExpress.Data.Filtering.FunctionOperatorType.Contains, new OperandProperty("Leiher.Klasse"), searchFor));

            return operand;
        }

        /// <summary>
        /// Filter die Medienliste auf Medien, welche keiner Klasse zugeteilt sind.
        /// </summary>
        public static JoinOperand LeiherFilterOhneKlasse()
        {
            var operand = new JoinOperand
            {
                AggregateType = Aggregate.Exists,
                JoinTypeName = "dboVorgaenge"
            };

            var groupOperatorAnd = new GroupOperator();
            groupOperatorAnd.Operands.Add(new BinaryOperator("^.ID", new OperandProperty("Medium")));
            operand.Condition = groupOperatorAnd;

            // Matches only entries whose Leiher.Klasse equals the empty string.
            groupOperatorAnd.Operands.Add(new BinaryOperator("Leiher.Klasse", "", BinaryOperatorType.Equal));

            return operand;
        }

        /// <summary>
        /// Filter die Medienliste auf eine Sprache filtern.
        /// </summary> 
        /// <param name="sprachId">Die Sprache nach welcher gefiltert werden soll.</param>
        public static JoinOperand MedienFilterSprachen(int sprachId)
        {
            var operand = new JoinOperand
            {
                AggregateType = Aggregate.Exists,
                JoinTypeName = "dboSpracheBook"
            };

            var groupOperatorAnd = new GroupOperator();
            groupOperatorAnd.Operands.Add(new BinaryOperator("^.ID", new OperandProperty("Medium")));
            // A medium matches when any of its language assignments has the given Sprache ID.
            groupOperatorAnd.Operands.Add(new BinaryOperator("Sprache.ID", sprachId));

            operand.Condition = groupOperatorAnd;

            return operand;
        }

        /// <summary>
        /// Filter für die Medienliste nach Namen und Vornamen.
        /// </summary>
        /// <param name="searchFor">Der Suchbegriff.</param>
        public static CriteriaOperator LeiherFilterName(string searchFor)
        {
            // searchFor must not be null, since Contains is called on it directly. A comma takes
            // priority over a space as the separator.
            if (searchFor.Contains(",") || searchFor.Contains(" "))
            {
                // Example: "Meier, Hans" splits on the comma into "Meier" and " Hans". "Hans
                // Meier" splits on the space. Parts after the second are ignored, so "Anna Maria
                // Meier" uses only Anna and Maria.
                var arr = searchFor.Split(searchFor.Contains(",") ? new char[] { ',' } : new char[] { ' ' });
                // A separator at the start or end, as in "Meier," or " Meier", leaves an empty
                // part. The method then skips this block and returns null.
                if (string.IsNullOrEmpty(arr[0]) == false && string.IsNullOrEmpty(arr[1]) == false)
                {
                    string arg1 = arr[0].Trim();
                    string arg2 = arr[1].Trim();

                    arg1 = $"{arg1.Trim()}";
                    arg2 = $"{arg2.Trim()}";

                    // First reading: the first part is searched in Name and the second in Vorname.
                    var crit = CriteriaOperator.And(new DevExpress.Data.Filtering.FunctionOperator(DevExpress.Data.Filtering.FunctionOperatorType.Contains, new OperandProperty("Name"), arg1), new DevExpress.Data.Filtering.FunctionOperator(DevExpress.Data.Filtering.FunctionOperatorType.Contains, new OperandProperty("Vorname"), arg2));

                    // Swapped reading: the parts are matched the other way round. Ordered with Or,
                    // both "Meier Hans" and "Hans Meier" find the same person.
                    var crit1 = CriteriaOperator.And(new DevExpress.Data.Filtering.FunctionOperator(DevExpress.Data.Filtering.FunctionOperatorType.Contains, new OperandProperty("Name"), arg2), new DevExpress.Data.Filtering.FunctionOperator(DevExpress.Data.Filtering.FunctionOperatorType.Contains, new OperandProperty("Vorname"), arg1));

                    return CriteriaOperator.Or(crit, crit1);
                }
            }
            else
            {
                // With no separator, the single trimmed term may appear in either the last name or
                // the first name.
                string arg = $"{searchFor.Trim()}";
                // Suche in Name und Vorname
                return CriteriaOperator.Or(new DevExpress.Data.Filtering.FunctionOperator(DevExpress.Data.Filtering.FunctionOperatorType.Contains, new OperandProperty("Name"), arg), new DevExpress.Data.Filtering.FunctionOperator(DevExpress.Data.Filtering.FunctionOperatorType.Contains, new OperandProperty("Vorname"), arg));
            }

            // Reached only when the split left an empty first or second part. The caller receives
            // null instead of a criterion.
            return null;
        }

        #endregion
    }
}
