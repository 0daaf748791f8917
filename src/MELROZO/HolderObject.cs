/*
 * Wraps a value of any type in a Java object, and its Content can be replaced later.
 */
namespace MELROZO
{
    public class HolderObject<T> : Java.Lang.Object
    {
        public HolderObject(T content)
        {
            Content = content;
        }

        public T Content { get; set; }
    }
}
