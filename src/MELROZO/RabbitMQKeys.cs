/*
 * Keeps the success status text in a static field that code can reassign.
 */
namespace MELROZO
{
    public static class RabbitMQKeys
    {
        public static string OBSucess = "Success";
    }
}
