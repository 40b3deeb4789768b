namespace LorbeZo.Registry
{
	/// <summary>
	/// Determina verso quale ambiente si dirigerà tutto il traffico dati.
	/// </summary>
	public enum TargetEnvironmnetType
	{
		/// <summary>
		/// The COM enum takes these values by cast, so changing them changes what COM clients send.
		/// </summary>
		Test = 1,
		Production = 2,
	}
}
