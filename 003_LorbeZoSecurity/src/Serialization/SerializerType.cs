/*
 * Picks the serializer format. Json is the only value the factory handles.
 */
namespace LorbeZo.Security.Serialization
{
    internal enum SerializerType
    {
        Json = 0
    }
}
