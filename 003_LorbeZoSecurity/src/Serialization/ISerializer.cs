/*
 * Converts between T and its string form in both directions.
 */
namespace LorbeZo.Security.Serialization
{
    public interface ISerializer<T>
    {
        string Serialize(T obj);

        T Deserialize(string input);
    }
}
