namespace MELROZO
{
    /// <summary>
    /// One choice of a drop-down or choice list.
    /// </summary>
    public class DropDownModel
    {
        public string Text { get; set; }
    }
}
