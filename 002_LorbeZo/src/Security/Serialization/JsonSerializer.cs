/*
 * Adapts JavaScriptSerializer to ISerializer<T>, turning a T into JSON text and back; each call
 * builds a fresh serializer, so no state is shared between calls.
 */
namespace LorbeZo.Security.Serialization
{
    using System.Web.Script.Serialization;

    internal class JsonSerializer<T> : ISerializer<T>
    {
        string ISerializer<T>.Serialize(T obj)
        {
            var serializer = new JavaScriptSerializer();
            return serializer.Serialize(obj);
        }

        T ISerializer<T>.Deserialize(string input)
        {
            var serializer = new JavaScriptSerializer();
            return (T)serializer.Deserialize(input, typeof(T));
        }
    }
}
