namespace RENVAREX.Entities.Annotations{
	using System;
	
	/// <summary>
	/// Should be used on attributes and causes ReSharper
	/// to not mark symbols marked with such attributes
	/// as unused (as well as by other usage inspections)
	/// </summary>
	[Flags]
	public enum ImplicitUseKindFlags{
		/// <summary>
		/// Default is 1|2|4 = 7. It leaves out InstantiatedNoFixedConstructorSignature (8).
		/// </summary>
		Default=Access|Assign|InstantiatedWithFixedConstructorSignature,
		/// <summary>
		/// Only entity marked with attribute considered used
		/// </summary>
		Access=1,
		/// <summary>
		/// Indicates implicit assignment to a member
		/// </summary>
		Assign=2,
		/// <summary>
		/// Indicates implicit instantiation of a type with fixed constructor signature.
		/// That means any unused constructor parameters won't be reported as such.
		/// </summary>
		InstantiatedWithFixedConstructorSignature=4,
		/// <summary>
		/// Indicates implicit instantiation of a type
		/// </summary>
		InstantiatedNoFixedConstructorSignature=8
	}
}
