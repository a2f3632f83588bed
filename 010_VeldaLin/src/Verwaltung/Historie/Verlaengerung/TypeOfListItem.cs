namespace VeldaLin.Verwaltung.Historie.Verlaengerung
{
    /// <summary>
    /// What backs a row of the renewal list: a loan history record or a reservation.
    /// </summary>
    internal enum TypeOfListItem { History, Vormerkung }
}
