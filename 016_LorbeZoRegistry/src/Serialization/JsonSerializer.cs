using Newtonsoft.Json;

namespace LorbeZo.Registry.Serialization
{
	/// <summary>
	/// Rappresenta il serializzatore Json.
	/// </summary>
	/// <typeparam name="T">Tipo di oggetto da serilaizzare/deserializzare.</typeparam>
	internal class JsonSerializer<T> : ISerializer<T>
	{
		string ISerializer<T>.Serialize(T obj)
		{
			// Null properties are left out of the JSON rather than written as null.
			return JsonConvert.SerializeObject(obj, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
		}

		T ISerializer<T>.Deserialize(string input)
		{
			// Unknown JSON fields are ignored by default, so the DTOs need only the fields that
			// are read.
			return JsonConvert.DeserializeObject<T>(input);
		}
	}

	/// <summary>
	/// Classe di Factory per la costruzione di istanze di tipo <see cref="ISerializer{T}"/>.
	/// </summary>
	/// <typeparam name="T">Il tipo di oggetto da serializzare/deserializzare.</typeparam>
	internal static class SerializerFactory<T>
	{
		/// <summary>
		/// Esegue il metodo di creazione di un'istanza specializzata di <see cref="ISerializer{T}"/>.
		/// </summary>
		/// <param name="serializerType">Tipo di serializzatore.</param>
		/// <returns>L'instanza corretta di <see cref="ISerializer{T}"/>.</returns>
		internal static ISerializer<T> Create(SerializerType serializerType)
		{
			// Stays null for any serializer type without a case below, so callers get null rather
			// than an exception.
			ISerializer<T> serializer = null;

			switch (serializerType)
			{
				case SerializerType.Json: serializer = new JsonSerializer<T>(); break;
			}

			return serializer;
		}
	}
}
