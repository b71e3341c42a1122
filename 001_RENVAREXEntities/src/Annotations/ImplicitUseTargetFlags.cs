namespace RENVAREX.Entities.Annotations{
	using System;
	
	/// <summary>
	/// Specify what is considered to be used implicitly when marked
	/// with <see cref="Annotations.MeansImplicitUseAttribute"/> or <see cref="Annotations.UsedImplicitlyAttribute"/>
	/// </summary>
	[Flags]
	public enum ImplicitUseTargetFlags{
		/// <summary>
		/// Default refers to Itself before Itself is declared, which C# allows. Both equal 1, and
		/// WithMembers is 1|2 = 3.
		/// </summary>
		Default=Itself,
		Itself=1,
		/// <summary>
		/// Members of entity marked with attribute are considered used
		/// </summary>
		Members=2,
		/// <summary>
		/// Type itself and its members are used
		/// </summary>
		WithMembers=Itself|Members,
	}
}
