namespace LorbeZo.Registry.Plugins.ApiREST
{
	/// <summary>
	/// Rappresenta una classe di Utility che genera univocamente Id per l’utilizzo delle chiamate ai servizi REST di Registry.
	/// </summary>
	internal static class UID
	{
		#region Methods

		/// <summary>
		/// Genera un codice univoco identificativo per scopi di tracciamento.
		/// </summary>
		/// <returns>Il Codice univico.</returns>
		internal static string Generate()
		{
			string encoded = System.Convert.ToBase64String(System.Guid.NewGuid().ToByteArray());
			// A 16-byte Guid encodes to 24 Base64 characters ending in "=="; dropping the last two
			// gives a 22-character id.
			return encoded.Remove(encoded.Length - 2);
		}

		#endregion
	}
}
