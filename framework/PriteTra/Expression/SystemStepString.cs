using System;
using System.Collections;
using PriteTra.Common;

namespace PriteTra.Expression
{
	/// <summary>
	/// A step that names no attribute of the entity but something every object has: all its value attributes
	/// (Step.All), its display name (BaseObject.SSDisplayName) or the object itself (Step.CurrentObject).
	/// PathsCollection.Expand turns them into the attributes of a description.
	/// </summary>
	[Serializable]
	public sealed class SystemStepString : StepString
	{
		public const string AllName = "*";
		public const string DisplayNameName = "DisplayName";
		public const string CurrentObjectName = ".";

		internal SystemStepString(string name)
			: base(name)
		{
		}

		internal override string Key
		{
			get { return "sys:" + Name; }
		}

		public override object Evaluate(object obj, Hashtable parameters)
		{
			if (Name == DisplayNameName)
			{
				var bo = obj as BaseObject;
				return bo == null ? null : bo.DisplayName;
			}
			return obj;
		}
	}
}
