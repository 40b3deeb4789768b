namespace LorbeZo.Registry.Serialization
{
	/// <summary>
	/// Determina i tipi di serializzatori implementato all’interno della libreria.
	/// </summary>
	internal enum SerializerType
	{
		/// <summary>
		/// Json.
		/// </summary>
		Json,
	}

}
