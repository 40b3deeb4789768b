using System.Collections.Generic;

using Newtonsoft.Json;

using LorbeZo.Registry.Serialization;

namespace LorbeZo.Registry.Plugins.ApiREST.DTO
{
	/// <summary>
	/// Rappresenta un risultato dell’interrogazione di <see cref="ICompanyRegistries"/>.
	/// </summary>
	public class RegistriesResponse
	{
		/// <summary>
		/// Ottiene la lista degli Items.
		/// </summary>
		public List<Item> items { get; set; }

		/// <summary>
		/// Totale degli Items.
		/// </summary>
		public int totalItems { get; set; }

		/// <summary>
		/// A null or malformed body makes the JSON parse return null or throw, and no check is made
		/// here.
		/// </summary>
		internal static RegistriesResponse FromJson(string json)
		{
			return SerializerFactory<RegistriesResponse>.Create(SerializerType.Json).Deserialize(json);
		}
	}
}
