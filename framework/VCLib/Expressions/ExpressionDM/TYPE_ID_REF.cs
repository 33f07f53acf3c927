using System;

namespace VCLib.Expressions.ExpressionDM
{
	/// <summary>
	/// A value of expression data that refers to a stored object: the index of its entity
	/// (IObjectDescription.Index) and its primary key.
	/// </summary>
	[Serializable]
	public class TYPE_ID_REF
	{
		public TYPE_ID_REF(int typeId, object value)
		{
			TypeId = typeId;
			Value = value;
		}

		public int TypeId { get; private set; }

		/// <summary>
		/// The primary key of the object.
		/// </summary>
		public object Value { get; private set; }
	}
}
