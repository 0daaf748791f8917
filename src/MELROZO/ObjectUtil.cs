/*
 * Copies public property values between objects, matching them by name through reflection. The
 * overload that takes a type creates the destination with Activator.CreateInstance, which needs a
 * public parameterless constructor, and then copies with null values included.
 */
using System;
using System.Reflection;
namespace MELROZO
{
    public static class ObjectUtil
    {
        public static void copyProperties(Object source, Object destination, bool ignoreNull = false)
        {
            if (source != null)
            {
                if (destination != null)
                {
                    PropertyInfo[] ps = source.GetType().GetProperties();
                    for (int i = 0; i < ps.Length; i += 1)
                    {
                        PropertyInfo property = ps[i];
                        Object obj = property.GetValue(source, null);
                        // With ignoreNull true, null values are copied too. With false, they are
                        // skipped and the destination keeps its existing value.
                        if (ignoreNull || obj != null)
                        {
                            PropertyInfo p = destination.GetType().GetProperty(property.Name);
                            // A source property with no same-named property on the destination is
                            // skipped.
                            if (p != null)
                            {
                                p.SetValue(destination, obj, null);
                            }
                        }
                    }
                }
            }
        }
        public static Object copyProperties(Object source, Type desinationType)
        {
            Object destination = Activator.CreateInstance(desinationType);
            copyProperties(source, destination, true);
            return destination;
        }
    }
    
}
