using System;
using System.Runtime.InteropServices;

namespace LorbeZo.Registry.Interop
{
	/// <summary>
	/// Determina verso quale ambiente si dirigerà tutto il traffico dati.
	/// </summary>
	[ComVisible(true)]
	[Guid("D9ED0789-788D-4E9D-93DC-2F60C3FBB2F5")]
	public enum TargetEnvironmnetType
	{
		/// <summary>
		/// The DispIds are COM dispatch ids; the numeric values come from the .NET enum, Test = 1.
		/// </summary>
		[DispId(0)]
		Test = (int)Registry.TargetEnvironmnetType.Test,
		[DispId(1)]
		Production = (int)Registry.TargetEnvironmnetType.Production,
	}
}
