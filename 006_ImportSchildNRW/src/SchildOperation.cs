namespace ImportSchildNRW
{
    /// <summary>
    /// What the import does with one SchILD-NRW record; Importiert marks a row already saved.
    /// </summary>
    internal enum SchildOperation
    {
        Insert,
        Update,
        Delete,
        Lock,
        Nothing,
        Importiert,
    }
}
