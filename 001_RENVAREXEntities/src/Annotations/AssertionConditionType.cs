namespace RENVAREX.Entities.Annotations{
	/// <summary>
	/// Specifies the condition type for <see cref="AssertionConditionAttribute"/>
	/// </summary>
	public enum AssertionConditionType {
		/// <summary>
		/// Specifies that method assert result is true
		/// </summary>
		IS_TRUE = 0,
		/// <summary>
		/// Specifies that method assert result is false
		/// </summary>
		IS_FALSE = 1,
		/// <summary>
		/// Specifies that nullable/Nullable method result represents null
		/// </summary>
		IS_NULL = 2,
		/// <summary>
		/// Specifies that nullable/Nullable method result represents not null
		/// </summary>
		IS_NOT_NULL = 3,

	}
}
