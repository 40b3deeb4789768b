using Newtonsoft.Json;

namespace LorbeZo.EInvoicing.Serialization
{
    /// <summary>
    /// Json.NET behind <see cref="ISerializer{T}"/>, as in LorbeZo.Registry: null members are left
    /// out of the JSON, unknown JSON fields are ignored, and there is no length limit, so large
    /// Base64 invoices and attachments pass.
    /// </summary>
    internal class JsonSerializer<T> : ISerializer<T>
    {
        string ISerializer<T>.Serialize(T obj)
        {
            return JsonConvert.SerializeObject(obj, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }

        T ISerializer<T>.Deserialize(string input)
        {
            return JsonConvert.DeserializeObject<T>(input);
        }
    }

    /// <summary>
    /// Returns the serializer for the requested type, or null for a type without a case.
    /// </summary>
    internal static class SerializerFactory<T>
    {
        internal static ISerializer<T> Create(SerializerType serializerType)
        {
            ISerializer<T> serializer = null;

            switch (serializerType)
            {
                case SerializerType.Json: serializer = new JsonSerializer<T>(); break;
            }

            return serializer;
        }
    }
}
