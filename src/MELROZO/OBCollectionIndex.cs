namespace MELROZO
{
    /// <summary>
    /// Positions in the permission lists of Corp_RabbitMQ.Permission.
    /// </summary>
    public enum OBCollectionIndex
    {
        Savi = 0
    }
}
