/*
 * Defines the serializable data shapes for saved filters and one small event-argument type. A
 * FilterPropertySelection holds one condition: a value in one of several typed slots, each with an
 * Is... flag, plus the target field, data source, DevExpress operator and link settings. A
 * FilterPropertyFile groups a list of these conditions under a display name. EnabledEventArgs
 * carries a single on/off state to event handlers.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace VeldaLin.Dialoge.Filter.Controls
{
    /// <summary>
    /// One filter condition as stored. The value slots and their Is... flags are independent
    /// properties, and nothing in this class keeps them consistent, so whoever fills or reads it
    /// has to set and check the flags that match the value written.
    /// </summary>
    [Serializable()]
    [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
    public class FilterPropertySelection
    {
        /// <summary>
        /// A double value and its flag; the same pattern repeats for integer, DateTime, string and
        /// boolean values below.
        /// </summary>
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public double DoubleValue { get; set; }
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool IsDoubleValue { get; set; }
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public int IntegerValue { get; set; }
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool IsIntegerValue { get; set; }
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public DateTime DateTimeValue { get; set; }
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool IsDateTimeValue { get; set; }
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string StringValue { get; set; }
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool IsStringValue { get; set; }
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool BooleanValue { get; set; }
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool IsBooleanValue { get; set; }
        /// <summary>
        /// A flag with no value slot of its own.
        /// </summary>
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool IsObjectKeyValue { get; set; }

        /// <summary>
        /// Names the database field and the data source that the condition refers to.
        /// </summary>
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string DatabaseField { get; set; }
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string DataSource { get; set; }

        /// <summary>
        /// The DevExpress binary operator (equal, greater, and so on) used when the condition is a
        /// plain comparison.
        /// </summary>
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public DevExpress.Data.Filtering.BinaryOperatorType FilterOperator { get; set; }

        /// <summary>
        /// A DevExpress function operator, paired with IsFunctionOperator to mark when it is used.
        /// </summary>
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public DevExpress.Data.Filtering.FunctionOperatorType FunctionOperator { get; set; }
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool IsFunctionOperator { get; set; }

        /// <summary>
        /// Stored as a plain int; this class gives no meaning to its values.
        /// </summary>
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public int LinkType { get; set; }


        /// <summary>
        /// Allows a condition to stay in the list without being marked active.
        /// </summary>
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public bool IsFilterActive { get; set; }
    }

    /// <summary>
    /// A named set of conditions, and the unit that is serialized as a whole.
    /// </summary>
    [Serializable()]
    [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
    public class FilterPropertyFile
    {
        /// <summary>
        /// Has no initializer, so it stays null until a caller assigns a list.
        /// </summary>
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public List<FilterPropertySelection> FilterProperties { get; set; }
        [Obfuscation(Feature = "renaming,string encryption", Exclude = true)]
        public string FilterUserFriendlyName { get; set; }
    }

    /// <summary>
    /// Event data with one boolean, set through the constructor and left writable afterwards.
    /// </summary>
    internal class EnabledEventArgs : EventArgs
    {
        public bool Enabled { get; set; }

        public EnabledEventArgs(bool enabled)
        {
            Enabled = enabled;
        }
    }
}
