/*
 * Lists the ids that LanguageManager maps to its display texts.
 */
namespace Corp_RabbitMQ
{
    public enum StringId
    {
        Autoslipresult_errormsg_accountrun,
    }
}
