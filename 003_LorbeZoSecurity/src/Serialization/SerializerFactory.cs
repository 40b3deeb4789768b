/*
 * Returns a JSON serializer for T when asked for Json, and null for any other value. The ApiDto
 * classes call it on every conversion.
 */
namespace LorbeZo.Security.Serialization
{
    internal static class SerializerFactory<T>
    {
        internal static ISerializer<T> Create(SerializerType serializerType)
        {
            ISerializer<T> serializer = null;

            if (serializerType == SerializerType.Json)
            {
                serializer = new JsonSerializer<T>();
            }

            return serializer;
        }
    }
}
