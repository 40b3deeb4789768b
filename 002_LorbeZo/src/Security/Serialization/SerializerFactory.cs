/*
 * Hands out an ISerializer<T> for a requested serializer type: Json yields a new
 * JsonSerializer<T>, and any other type yields null.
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
