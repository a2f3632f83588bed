/*
 * Holds the settings behind a user-built filter. FilterMembers describes one filterable field with
 * its display name, database field, types and aggregate options. FilterOperator pairs a display
 * title with either a binary or a function operator from DevExpress filtering. Both are
 * serializable, and ToString on each returns the display text. Building a FilterMembers with the
 * full constructor may query the database to replace generic extra-field names with their
 * configured captions.
 */
using DevExpress.Data.Filtering;
using System;
using System.Linq;

namespace VeldaLin.Data.XPO.Filtering
{
	[Serializable]
	public class FilterMembers
	{
		public FilterMembers(string userFriendlyName, string databaseField, Type propertyType = null, Type subType = null, string aggregateType = "", string aggregateFirstOperator = "", string aggregateSecondOperator = "", string subTypeDisplayField = "", string currentClass = "", string additionalAndConditionSecond = "")
		{
			DatabaseField = databaseField;
			PropertyType = propertyType;
			// CurrentClass must be assigned before RenameSpecialFields runs, because the lookup
			// filters on it.
			CurrentClass = currentClass;
			UserFriendlyName = RenameSpecialFields(userFriendlyName);
			SubType = subType;
			SubTypeDisplayField = subTypeDisplayField;
			AggregateType = aggregateType;
			AggregateFirstOperator = aggregateFirstOperator;
			AggregateSecondOperator = aggregateSecondOperator;
			AdditionalAndConditionSecond = additionalAndConditionSecond;
		}
		public FilterMembers()
		{

		}

		/// <summary>
		/// Names starting with "Zusatzfeld" map to "Textfield" plus the rest, and names starting
		/// with "Benutzercheckbox " map to "Checkbox" plus the rest; for example, "Zusatzfeld 3"
		/// gives "Textfield3". That key and the module are looked up in dboFieldDefinition, and the
		/// first match's Feldtext is returned. With no match, or for any other name, the input
		/// comes back unchanged. userFriendlyName must not be null.
		/// </summary>
		private string RenameSpecialFields(string userFriendlyName)
		{
			string tempFeldname = "";
			if (userFriendlyName.StartsWith("Zusatzfeld"))
			{
				tempFeldname = $"Textfield{userFriendlyName.Replace("Zusatzfeld", "").Trim()}";
			}
			else if (userFriendlyName.StartsWith("Benutzercheckbox"))
			{
				tempFeldname = $"Checkbox{userFriendlyName.Replace("Benutzercheckbox ", "").Trim()}";
			}

			if (!string.IsNullOrEmpty(tempFeldname))
			{
				using (var session = new DevExpress.Xpo.Session())
				{
					BinaryOperator filter = new BinaryOperator("Feldname", tempFeldname);
					// The class "Medien" is looked up under the module "Buch"; other classes are
					// used as they are.
					BinaryOperator filterKostenstelle = new BinaryOperator("Modul", CurrentClass == "Medien" ? "Buch" : CurrentClass);
					using (var result = new DevExpress.Xpo.XPCollection<dboFieldDefinition>(session, filter & filterKostenstelle))
					{
						if (result.Any())
						{
							return result.First().Feldtext;
						}
					}
				}
				return userFriendlyName;
			}

			return userFriendlyName;
		}
		/// <summary>
		/// Gibt den Text des Filters an
		/// </summary>
		public string UserFriendlyName { get; set; }

		public string CurrentClass { get; set; }


		public Type PropertyType { get; set; }

		public string DatabaseField { get; set; }

		public Type SubType { get; set; }

		public string AggregateType { get; set; }
		public string AggregateFirstOperator { get; set; }
		public string AggregateSecondOperator { get; set; }
		public string AdditionalAndConditionSecond { get; set; }

		public override string ToString()
		{
			return this.UserFriendlyName;
		}

		public string SubTypeDisplayField { get; set; }
	}

	/// <summary>
	/// Filter Operator - speichert einen Operator von DevExpress (BinaryOperatorType) in Verbindung mit dem Anzeigetext über die ToString Methode
	/// </summary>
	[Serializable]
	public class FilterOperator
	{


		/// <summary>
		/// True only after the function-operator constructor, signalling that FunctionOperator
		/// rather than Operator holds the operator.
		/// </summary>
		public bool IsFunctionOperatorType { get; set; }

		/// <summary>
		/// Der BinaryOperatorType name aus DevExpress.Data.Filtering
		/// </summary>
		public BinaryOperatorType Operator { get; set; }

		public FunctionOperatorType FunctionOperator { get; set; }

		/// <summary>
		/// Der Text, welcher angezeigt wird.
		/// </summary>
		public string Titel { get; set; }

		public FilterOperator()
		{

		}
		
		public FilterOperator(string iTitel, BinaryOperatorType iOperator)
		{
			Operator = iOperator;
			Titel = iTitel;
		}

		public FilterOperator(string iTitel, FunctionOperatorType iFunctionOperator)
		{
			Titel = iTitel;
			FunctionOperator = iFunctionOperator;
			IsFunctionOperatorType = true;
		}


		public BinaryOperatorType Value => Operator;
		public FunctionOperatorType FunctionValue => FunctionOperator;
		public override string ToString()
		{
			return Titel;
		}


	}
}
