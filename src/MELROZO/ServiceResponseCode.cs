namespace MELROZO
{
    /// <summary>
    /// Request identifiers of the group task list (GroupTaskListActivity).
    /// </summary>
    public enum ServiceResponseCode
    {
        Query = 1,
        View = 2,
        SubCategory = 3,
        SearchMore = 4,
        CategorySearch = 5
    }
}
