using System;

namespace VeldaLin.BaseLib.Helpers.DateTimeCalculation
{
    /// <summary>
    /// holiday record
    /// </summary>
    public class Feiertag : IComparable<Feiertag>
    {       
        public Feiertag(bool isFix, DateTime datum, string name)
        {            
            IsFix = isFix;      
            Datum = datum;            
            Name = name;
        }

        public string Name  { get; set; }   
        /// <summary>
        /// Get-only, so the date-based hash stays stable while Name and IsFix change.
        /// </summary>
        public DateTime Datum { get; }     
        public bool IsFix { get; set; }
      
        /// <summary> compare date from Feiertag object
        /// </summary> 
        public int CompareTo(Feiertag other)
        {                                        
            // Only the calendar day counts, so same-day entries sort as equal. Other must not be
            // null.
            return (this.Datum.Date).CompareTo(other.Datum.Date);                      
        }

        /// <summary> compare Datum property is equals or not
        /// </summary> 
        public override bool Equals(object obj)
        {            
            Feiertag ft = obj as Feiertag;
            // The cast forces a reference check; the overloaded != would call any entry unequal to
            // null.
            if ((object)ft != null)
                return ft.Datum == this.Datum;            
            return false;
        }

        /// <summary> get Datum field hashcode
        /// </summary> 
        public override int GetHashCode()
        {
            return Datum.GetHashCode();
        }

        /// <summary> compare 2 object, left and right
        /// </summary> 
        public static bool operator ==(Feiertag x, Feiertag y)
        {
            // Null on either side gives false, even both null, so null tests must cast to object.
            return (object)x != null && (object)y != null && x.Datum == y.Datum && x.Name == y.Name  ;
        }

        /// <summary> compare 2 objet, left right is not equals
        /// </summary> 
        public static bool operator !=(Feiertag x, Feiertag y)
        {
            return !(x == y);
        }

        /// <summary> compare 2 object, left small than right
        /// </summary> 
        public static bool operator <(Feiertag x, Feiertag y)
        {
            return (object)x != null && (object)y != null && x.Datum < y.Datum;
        }

        /// <summary> compare 2 object, left big than right
        /// </summary> 
        public static bool operator >(Feiertag x, Feiertag y)
        {
            return (object)x != null && (object)y != null && x.Datum > y.Datum;
        }
    }
}
