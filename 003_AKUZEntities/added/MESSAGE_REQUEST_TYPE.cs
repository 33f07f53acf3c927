namespace AKUZ.Entities
{
	/// <summary>
	/// Kinds of request of a message to another system (MESSAGE_TO_ANOTHER_SYSTEM.RequestType, codes 0 and 1 of its
	/// _RequestType). The codes are the ones the Dallenia sender writes: 0 for a new prescription, 1 for a change of
	/// state or a cancellation.
	/// </summary>
	public static class MESSAGE_REQUEST_TYPE
	{
		/// <summary>A new object (a new prescription).</summary>
		public const int Post = MESSAGE_TO_ANOTHER_SYSTEM._RequestType._0;

		/// <summary>A change of an object sent before (a cancellation).</summary>
		public const int Patch = MESSAGE_TO_ANOTHER_SYSTEM._RequestType._1;
	}
}
