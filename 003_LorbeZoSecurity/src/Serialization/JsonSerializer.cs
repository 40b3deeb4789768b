/*
 * Wraps JavaScriptSerializer and creates a new instance on every call. Deserialize casts the
 * result to T, so the JSON must map onto T's public members.
 */
namespace LorbeZo.Security.Serialization
{
    using System.Web.Script.Serialization;

    internal class JsonSerializer<T> : ISerializer<T>
    {
        string ISerializer<T>.Serialize(T obj)
        {
            var js = new JavaScriptSerializer();
            return js.Serialize(obj);
        }

        T ISerializer<T>.Deserialize(string input)
        {
            var js = new JavaScriptSerializer();
            return (T)js.Deserialize(input, typeof(T));
        }
    }
}
