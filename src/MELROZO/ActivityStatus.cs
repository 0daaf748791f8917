namespace MELROZO
{
    /// <summary>
    /// Request identifiers of the scheduled bill payment list.
    /// </summary>
    public enum ActivityStatus
    {
        DETAIL = 1,
        HISTORY = 2,
        UPDATE = 3,
    }
}
