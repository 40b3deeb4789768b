namespace LorbeZo.Registry.Serialization
{
	/// <summary>
	/// Definisce i metodi di seralizzazione/deserializzazione di oggetti da/verso un formato interscambiabile tipo: JSON o XML.
	/// </summary>
	/// <typeparam name="T">Tipo di oggetto da serializzare/deserializzare.</typeparam>
	public interface ISerializer<T>
	{
		#region Methods

		/// <summary>
		/// Esegue la serializzazione dell'oggetto immesso come parametro restituendo la sua rappresentazione come stringa.
		/// </summary>
		/// <param name="obj">Oggetto da serializzare.</param>
		/// <returns>Rappresentazione dell'oggetto serializzato.</returns>
		string Serialize(T obj);

		/// <summary>
		/// Esegue la deserializzazione della definizione dell'oggetto immesso come parametro.
		/// </summary>
		/// <param name="input">Definizione dell'oggetto di input.</param>
		/// <returns>Oggetto deserializzato.</returns>
		T Deserialize(string input);

		#endregion
	}
}
