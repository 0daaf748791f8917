namespace MELROZO
{
    public static class Title_bar
    {
        // The key of a task's uploaded-file rows in OBGroupTaskCell_Resp.obTaskDetailList.
        public static string Default_Language = "obUploadFileDetailList";
    }
}
