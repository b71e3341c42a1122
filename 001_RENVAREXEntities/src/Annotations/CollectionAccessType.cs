namespace RENVAREX.Entities.Annotations{
	using System;
	
	/// <summary>Specifies the type of collection element access that a <see cref="CollectionAccessAttribute"/> applies.</summary>
	[Flags()]
	public enum CollectionAccessType{
		/// <summary>Specifies that the collection is not accessed.</summary>
		None=0,
		/// <summary> Specifies that the collection is used for reading.</summary>
		Read=1,
		/// <summary>Specifies that collection is modified but not widened</summary>
		ModifyExistingContent=2,
		/// <summary>Specifies that collection is modified and widened</summary>
		UpdatedContent=6
	}
}
