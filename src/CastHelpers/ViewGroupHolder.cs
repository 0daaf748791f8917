/*
 * Holds one app-wide ViewGroup reference in a mutable static field, null until some code assigns
 * it.
 */
namespace CastHelpers
{
    public static class ViewGroupHolder
    {
        public static Android.Views.ViewGroup ContainerView;
    }
}
