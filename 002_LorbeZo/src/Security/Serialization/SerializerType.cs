/*
 * Lists the serializer kinds known internally; JSON is the only one.
 */
namespace LorbeZo.Security.Serialization
{
    internal enum SerializerType
    {
        Json
    }
}
