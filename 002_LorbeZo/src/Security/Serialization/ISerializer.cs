/*
 * Defines converting objects of one type to text and back.
 */
namespace LorbeZo.Security.Serialization
{
    public interface ISerializer<T>
    {
        
        string Serialize(T obj);
        
        T Deserialize(string input);
    }
}
