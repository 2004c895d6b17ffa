namespace DeleteSkypeHistory.Enums
{
    /// <summary>
    /// What the wizard does with the chosen account's history.
    /// </summary>
    public enum OperationType
    {
        DeleteSelected,
        DeleteAll,
        Restore
    }
}
