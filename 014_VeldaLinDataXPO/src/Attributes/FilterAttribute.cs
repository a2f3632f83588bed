using System;

namespace VeldaLin.Data.XPO.Attributes
{
    /// <summary>
    /// Marks a persistent class or property as offered in the filter dialogs (read by FilterCache).
    /// On a class it names the class; on a property it names the field, and FieldName, FieldType and
    /// the Aggregate* settings describe how the filter reaches the database field.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, Inherited = false, AllowMultiple = true)]
    public sealed class FilterAttribute : Attribute
    {
        public FilterAttribute(string userFriendlyName)
        {
            UserFriendlyName = userFriendlyName;
        }

        public string UserFriendlyName { get; set; }
        public string FieldName { get; set; }
        public Type FieldType { get; set; }
        public Type SubType { get; set; }
        public string SubTypeDisplayField { get; set; }
        public string AggregateType { get; set; }
        public string AggregateFirstOperand { get; set; }
        public string AggregateSecondOperand { get; set; }
        public string AdditionalAndConditionSecond { get; set; }
    }
}
