namespace MELROZO
{
    /// <summary>
    /// One statement entry of an expandable transaction list.
    /// </summary>
    public class ExpandableStatement : Java.Lang.Object
    {
        public string date { get; set; }
        public string desc { get; set; }
        public string cheque_number { get; set; }
    }
}
