namespace MELROZO
{
    public static class TaskDetailKeys
    {
        // The key of a task's uploaded-file rows in OBGroupTaskCell_Resp.obTaskDetailList.
        public static string UploadFileDetailList = "obUploadFileDetailList";
    }
}
