using System;
using System.Collections;
using PriteTra.Common;

namespace PriteTra.Expression
{
	/// <summary>
	/// A step that names no attribute of the entity but something every object has: all its value attributes
	/// (Step.All), its display name (BaseObject.SSDisplayName), the object itself (Step.CurrentObject), the id of
	/// its entity (BaseObject.SSObjectTypeID, IObjectDescription.Index) or the row of its entity in the entity
	/// registry (BaseObject.SSObjectType, a VCLib.ENTITIES object) or its state by name (BaseObject.SSProperties: Modified). PathsCollection.Expand turns them into the
	/// attributes of a description.
	/// </summary>
	[Serializable]
	public class SystemStepString : StepString
	{
		public const string AllName = "*";
		public const string DisplayNameName = "DisplayName";
		public const string CurrentObjectName = ".";
		public const string ObjectTypeIDName = "ObjectTypeID";
		public const string ObjectTypeName = "ObjectType";
		public const string PropertiesName = "Properties";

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
			var bo = obj as BaseObject;
			switch (Name)
			{
				case DisplayNameName:
					return bo == null ? null : bo.DisplayName;
				case ObjectTypeIDName:
					return bo == null ? null : (object)bo.Description.Index;
				case ObjectTypeName:
					return bo == null ? null : bo.Apartment.GetInstance(VCLib.Entities.ENTITIES._Entity, bo.Description.Index);
				case PropertiesName:
					return bo == null ? null : new Hashtable { { "Modified", bo.IsModified() } };
			}
			return obj;
		}
	}
}
