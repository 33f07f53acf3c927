/*
 * Maps the entity "EHR.EHR_RUS_SF8U7PKK0U" onto a typed object with a Guid key, an integer IdEHR
 * and a string NameEHR, all cast from entries of the inherited Fields collection. GetInstance
 * either goes through the static BaseObject lookup or asks a given Apartment. KernelGetObject
 * builds objects of this class for the base.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace EHR.Entities
{
	[Serializable]
	public class EHR_RUS_SF8U7PKK0U : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusSf8u7pkk0uID = "EhrRusSf8u7pkk0uID";
		/// <summary>
		/// IdEHR maps to an IntField and NameEHR to a StringField. Each property's cast must match
		/// the stored field type.
		/// </summary>
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		/// <summary>
		/// Like several siblings, the label just repeats the class name.
		/// </summary>
		public const string ObjectDescription = "EHR_RUS_SF8U7PKK0U";
		public const string _Entity = "EHR.EHR_RUS_SF8U7PKK0U";
		#endregion

		#region Constructors
		public EHR_RUS_SF8U7PKK0U() : base(_Entity)
		{
		}

		protected EHR_RUS_SF8U7PKK0U(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_SF8U7PKK0U(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_SF8U7PKK0U(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_SF8U7PKK0U(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Uses the current DataName, so the new object shares this one's data name rather than
			// _Entity.
			return new EHR_RUS_SF8U7PKK0U(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusSf8u7pkk0uID
		{
			get { return (GuidField)Fields[aEhrRusSf8u7pkk0uID]; }
		}

		public IntField IdEHR
		{
			// Returns the field, not the int. The cast throws InvalidCastException if a different
			// field type is stored.
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_SF8U7PKK0U GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Overload binding: GetInstance() and GetInstance(true) both land here. A boxed object
			// argument goes to the key overload.
			return apartment == null ? (EHR_RUS_SF8U7PKK0U)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_SF8U7PKK0U)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_SF8U7PKK0U GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_SF8U7PKK0U)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_SF8U7PKK0U)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusSf8u7pkk0uID = new StepString(aEhrRusSf8u7pkk0uID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		/// <summary>
		/// One StepString for each of the three attribute constants.
		/// </summary>
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
