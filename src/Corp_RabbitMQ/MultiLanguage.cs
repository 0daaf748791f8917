namespace Corp_RabbitMQ
{
    /// <summary>
    /// String resource ids of the screen titles.
    /// </summary>
    public static class MultiLanguage
    {
        public static int taskform = MELROZO.Resource.String.taskform;
    }
}
