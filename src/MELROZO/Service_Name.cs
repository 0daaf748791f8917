namespace MELROZO
{
    /// <summary>
    /// Service codes sent as serviceDest.
    /// </summary>
    public enum Service_Name
    {
        OB = 1
    }
}
