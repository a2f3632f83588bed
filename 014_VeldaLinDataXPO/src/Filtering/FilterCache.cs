/*
 * Builds a catalogue of filterable classes and their filterable properties by reflecting over
 * FilterAttribute markings in the assembly that holds dboBook. It then turns a chosen member,
 * operator and value into a DevExpress CriteriaOperator. The constructor fills FilterClasses and
 * FilterClassMembers. GenerateOperatorsForMember offers the operators that fit a member's type.
 * OperatorFromFilterMember builds the criteria, either as a direct test on the field or as an
 * Exists join when the member carries aggregate settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;

namespace VeldaLin.Data.XPO.Filtering
{
    /// <summary>
    /// Pairs a filterable type with its display name. Only ToString is overridden, so as a
    /// dictionary key it is compared by reference, and lookups in FilterClassMembers need the very
    /// instance stored in FilterClasses.
    /// </summary>
    public class FilterClasses
    {
        public Type ClassType { get; set; }
        public string UserFriendlyName { get; set; }

        public override string ToString()
        {
            // Returning the display name makes the object appear under its friendly name wherever
            // it is converted to text.
            return UserFriendlyName;
        }
    }

    public class FilterCache
    {
        public FilterCache()
        {
            InitializeFilterArray();
        }

        /// <summary>
        /// Holds one entry per scanned type, in the order Assembly.GetTypes returns them.
        /// </summary>
        public List<FilterClasses> FilterClasses { get; private set; }
        /// <summary>
        /// Maps each entry of FilterClasses to the members built from its marked properties; a
        /// class with no marked public properties maps to an empty list.
        /// </summary>
        public Dictionary<FilterClasses, List<FilterMembers>> FilterClassMembers { get; private set; }

        private void InitializeFilterArray()
        {
            FilterClasses = new List<FilterClasses>();
            FilterClassMembers = new Dictionary<FilterClasses, List<FilterMembers>>();

            // Only this one assembly is scanned, and IsDefined with false ignores FilterAttribute
            // inherited from base types.
            var assembly = System.Reflection.Assembly.GetAssembly(typeof(dboBook));
            // Collect every type carrying the filter attribute
            var filtertypes = assembly.GetTypes().Where(type => type.IsDefined(typeof(Attributes.FilterAttribute), false));
            foreach (var type in filtertypes)
            {
                FilterClasses filterClass = null;
                var filterNameObjects = Attribute.GetCustomAttributes(type).Where(att => att is Attributes.FilterAttribute);
                var inspectors = filterNameObjects as Attribute[] ?? filterNameObjects.ToArray();
                // Only the first FilterAttribute on the type supplies the class display name, even
                // if several are present.
                if (inspectors.Any())
                {
                    var filterNameAtt = inspectors.FirstOrDefault() as Attributes.FilterAttribute;
                    if (filterNameAtt != null) filterClass = new FilterClasses() { UserFriendlyName = filterNameAtt.UserFriendlyName, ClassType = type };
                    FilterClasses.Add(filterClass);
                    if (filterClass != null) FilterClassMembers.Add(filterClass, new List<FilterMembers>());
                }

                //properties of the class carrying the filter attribute
                var types = type.GetProperties().Where(field => field.IsDefined(typeof(Attributes.FilterAttribute), false));
                //Iterate over all properties
                foreach (var member in types)
                {
                    //Collect the filter attributes of this property
                    var att = Attribute.GetCustomAttributes(member).Where(att2 => att2 is Attributes.FilterAttribute).ToList();
                    if (!att.Any()) continue;
                    // A property with several FilterAttributes yields one member per attribute,
                    // all under the same class.
                    foreach (var a in att)
                    {
                        var filterAttribute = (Attributes.FilterAttribute)a;
                        var databaseField = filterAttribute.FieldName;
                        // FieldName falls back to the property name; for example, a property Title
                        // with no FieldName filters on "Title". FieldType likewise falls back to
                        // the property's declared type.
                        if (string.IsNullOrEmpty(databaseField)) databaseField = member.Name;
                        if (filterClass != null)
                        {
                            var filterMember = new FilterMembers(
                                filterAttribute.UserFriendlyName,
                                databaseField,
                                filterAttribute.FieldType ?? member.PropertyType,
                                filterAttribute.SubType,
                                filterAttribute.AggregateType,
                                filterAttribute.AggregateFirstOperand,
                                filterAttribute.AggregateSecondOperand,
                                filterAttribute.SubTypeDisplayField,
                                filterClass.UserFriendlyName,
                                filterAttribute.AdditionalAndConditionSecond);
                            // The key is the same instance just added to FilterClasses, so the
                            // reference lookup finds it.
                            this.FilterClassMembers[filterClass].Add(filterMember);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Returns the operators for the member's PropertyType with German labels. Types are
        /// matched exactly, so a nullable int, decimal or enum property gets an empty list.
        /// </summary>
        public List<FilterOperator> GenerateOperatorsForMember(FilterMembers member)
        {
            var list = new List<FilterOperator>();
            if (member.PropertyType == typeof(string))
            {
                list.Add(new FilterOperator("Enthält", FunctionOperatorType.Contains));
                list.Add(new FilterOperator("Beginnt mit", FunctionOperatorType.StartsWith));
                list.Add(new FilterOperator("Endet auf", FunctionOperatorType.EndsWith));
                list.Add(new FilterOperator("Ungleich", BinaryOperatorType.NotEqual));
                list.Add(new FilterOperator("Gleich", BinaryOperatorType.Equal));
            }
            else if (member.PropertyType == typeof(int) || member.PropertyType == typeof(double))
            {
                list.Add(new FilterOperator("Gleich", BinaryOperatorType.Equal));
                list.Add(new FilterOperator("Kleiner", BinaryOperatorType.Less));
                list.Add(new FilterOperator("Kleiner gleich", BinaryOperatorType.LessOrEqual));
                list.Add(new FilterOperator("Größer", BinaryOperatorType.Greater));
                list.Add(new FilterOperator("Größer gleich", BinaryOperatorType.GreaterOrEqual));
                list.Add(new FilterOperator("Ungleich", BinaryOperatorType.NotEqual));
            }
            else if (member.PropertyType == typeof(DateTime))
            {
                list.Add(new FilterOperator("Gleich", BinaryOperatorType.Equal));
                list.Add(new FilterOperator("Vor", BinaryOperatorType.Less));
                list.Add(new FilterOperator("Vor oder gleich", BinaryOperatorType.LessOrEqual));
                list.Add(new FilterOperator("Nach", BinaryOperatorType.Greater));
                list.Add(new FilterOperator("Nach oder gleich", BinaryOperatorType.GreaterOrEqual));
                list.Add(new FilterOperator("Ungleich", BinaryOperatorType.NotEqual));
            }
            else if (member.PropertyType == typeof(bool))
            {
                list.Add(new FilterOperator("Gleich", BinaryOperatorType.Equal));
                list.Add(new FilterOperator("Ungleich", BinaryOperatorType.NotEqual));
            }
            return list;
        }

        /// <summary>
        /// When AggregateType and both operand names are empty, the field is tested directly. If
        /// any of them is set, the test is wrapped in an Exists join over the type named by
        /// AggregateType.
        /// </summary>
        public CriteriaOperator OperatorFromFilterMember(FilterMembers member, object value, FilterOperator op)
        {
            CriteriaOperator criteria = null;
            if (string.IsNullOrEmpty(member.AggregateType) &&
                string.IsNullOrEmpty(member.AggregateFirstOperator) &&
                string.IsNullOrEmpty(member.AggregateSecondOperator))
            {
                // The field and the value are both wrapped in DateOnly, so only the calendar day
                // is compared and a stored time of day does not block an Equal match.
                if (value is DateTime)
                {
                    var op1 = new FunctionOperator(FunctionOperatorType.DateOnly, new OperandProperty(member.DatabaseField));
                    var op2 = new FunctionOperator(FunctionOperatorType.DateOnly, new OperandValue(value));
                    criteria = new BinaryOperator(op1, op2, op.Value);
                }
                else
                {
                    // Function operators take the field and value as arguments, for example
                    // Contains([Title], 'abc'). All other operators become a binary comparison
                    // using op.Value.
                    if(!op.IsFunctionOperatorType)
                        criteria = new BinaryOperator(member.DatabaseField, value, op.Value);
                    else
                        criteria = new FunctionOperator(op.FunctionOperator, new OperandProperty(member.DatabaseField) ,new OperandValue(value));
                }
            }
            else
            {
                // Exists makes the criterion true when at least one joined object satisfies the
                // condition.
                var criteria2 = new JoinOperand
                {
                    JoinTypeName = member.AggregateType,
                    AggregateType = Aggregate.Exists
                };
                var condition = new GroupOperator();
                // The first operand ties the joined object to the outer one through the two named
                // properties.
                condition.Operands.Add(new BinaryOperator(member.AggregateFirstOperator, new OperandProperty(member.AggregateSecondOperator)));
                
                // When AdditionalAndConditionSecond is set, its text is parsed and AND-ed to the
                // value test, so malformed text makes Parse throw while the criteria are being
                // built.
                if (string.IsNullOrEmpty(member.AdditionalAndConditionSecond))
                {
                    if (op.IsFunctionOperatorType)
                        condition.Operands.Add(new FunctionOperator(op.FunctionOperator, new OperandProperty(member.DatabaseField), new OperandValue(value)));
                    else
                        condition.Operands.Add(new BinaryOperator(member.DatabaseField, value, op.Operator));
                }
                else
                {
                    if (op.IsFunctionOperatorType)
                        condition.Operands.Add(CriteriaOperator.And(new FunctionOperator(op.FunctionOperator, new OperandProperty(member.DatabaseField), new OperandValue(value)), CriteriaOperator.Parse(member.AdditionalAndConditionSecond)));
                    else
                        condition.Operands.Add(CriteriaOperator.And(new BinaryOperator(member.DatabaseField, value, op.Operator), CriteriaOperator.Parse(member.AdditionalAndConditionSecond)));
                }
                criteria2.Condition = condition;

                criteria = criteria2;
            }
            return criteria;
        }
    }
}
