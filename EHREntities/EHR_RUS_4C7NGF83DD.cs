/*
 * Entity class over EHRDataObject with a Guid key, a string name and a string attribute read by
 * client forms, all held in the base Fields collection under name constants. GetInstance creates
 * or finds objects through the given Apartment, or through BaseObject when it is null, and casts
 * the result to this class. The KernelGetObject overrides let the base build this class.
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
	public class EHR_RUS_4C7NGF83DD : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus4c7ngf83ddID = "EhrRus4c7ngf83ddID";
		/// <summary>
		/// Shared by the accessor and its StepString below.
		/// </summary>
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_4C7NGF83DD";
		/// <summary>
		/// Passed to the base by the public constructor and used by both GetInstance overloads to
		/// find this entity.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_4C7NGF83DD";
		#endregion

		#region Constructors
		public EHR_RUS_4C7NGF83DD() : base(_Entity)
		{
		}

		protected EHR_RUS_4C7NGF83DD(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_4C7NGF83DD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_4C7NGF83DD(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this class so objects built by the base pass the casts in GetInstance.
			return new EHR_RUS_4C7NGF83DD(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_4C7NGF83DD(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus4c7ngf83ddID
		{
			get { return (GuidField)Fields[aEhrRus4c7ngf83ddID]; }
		}

		public StringField NameEHR
		{
			// Throws InvalidCastException if the stored field is not a StringField.
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_4C7NGF83DD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static BaseObject lookup is used, for example by
			// GetInstance().
			return apartment == null ? (EHR_RUS_4C7NGF83DD)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_4C7NGF83DD)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_4C7NGF83DD GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_4C7NGF83DD)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_4C7NGF83DD)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus4c7ngf83ddID = new StepString(aEhrRus4c7ngf83ddID);
		/// <summary>
		/// Built once, when the type initializes.
		/// </summary>
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion

		#region Attributes the client forms use
		/// <summary>The client forms read it as its type says: compared with "Физическое лицо" / "Юридическое лицо".</summary>
		public const string aATTRIBUTE_FACE = "ATTRIBUTE_FACE";
		/// <summary>
		/// Reads the same Fields collection as the accessors above; the global:: names bind to the
		/// PriteTra types whatever else is in scope.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField ATTRIBUTE_FACE
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aATTRIBUTE_FACE]; }
		}
		/// <summary>
		/// Shares its key with the accessor, so both change together.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaATTRIBUTE_FACE = new global::PriteTra.Expression.StepString(aATTRIBUTE_FACE);
		#endregion
	}
}
