/*
 * Defines the AKUZ.RT29_NMIC entity: a GUID key with an integer Code and a string Name. It follows
 * the same pattern of name constants, casted Fields properties, StepString names and GetInstance
 * factories routed by apartment.
 */
using PriteTra.Common;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	[System.Serializable]
	public class RT29_NMIC : AKUZDataObject
	{
		#region Constants

		#region Attributes
		public const string aRt29NmicID = "Rt29NmicID";
		public const string aCode = "Code";
		public const string aName = "Name";
		#endregion

		#region Common

		public const string ObjectDescription = "Справочник национальных\u00A0медицинских\u00A0исследовательских\u00A0центров (НМИЦ)";
		public const string _Entity = "AKUZ.RT29_NMIC";
		#endregion
		#endregion

		#region Constructors
		public RT29_NMIC() : base(_Entity) {}

		protected RT29_NMIC(string DataName) : base(DataName) {}

		protected RT29_NMIC(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected RT29_NMIC(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion

		#region Overriden Functions
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new RT29_NMIC(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new RT29_NMIC(DataName);
		}
		#endregion

		#region Fields & Propertis
		#region Attributes
		public PriteTra.Common.Fields.GuidField Rt29NmicID => (PriteTra.Common.Fields.GuidField)Fields[aRt29NmicID];
		/// <summary>
		/// Code is an IntField here, whereas REANIMATION_SYNDROME and SAMPLE_LIST_QUESTION declare
		/// their Code as a StringField. Code that treats Code generically across entities must
		/// handle both types.
		/// </summary>
		public PriteTra.Common.Fields.IntField Code => (PriteTra.Common.Fields.IntField)Fields[aCode];
		public PriteTra.Common.Fields.StringField Name => (PriteTra.Common.Fields.StringField)Fields[aName];
		#endregion
		#endregion

		#region Steps
		#region Attributes
		/// <summary>
		/// These names must equal aRt29NmicID, aCode and aName.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaRt29NmicID = new PriteTra.Expression.StepString("Rt29NmicID");
		public static readonly PriteTra.Expression.StepString siaCode = new PriteTra.Expression.StepString("Code");
		public static readonly PriteTra.Expression.StepString siaName = new PriteTra.Expression.StepString("Name");
		#endregion
		#endregion

		#region Static Methods

		/// <summary>
		/// No arguments means a new instance from BaseObject.GetInstance. A supplied apartment
		/// creates it through that apartment instead.
		/// </summary>
		public static RT29_NMIC GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (RT29_NMIC)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew));

			return (RT29_NMIC)(apartment.GetInstance(_Entity, isNew));
		}

		public static RT29_NMIC GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (RT29_NMIC)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey));

			return (RT29_NMIC)(apartment.GetInstance(_Entity, primaryKey));
		}
		#endregion
	}
}
