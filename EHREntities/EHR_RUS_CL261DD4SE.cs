/*
 * Wraps the EHR.EHR_RUS_CL261DD4SE entity as a typed, serializable object with a Guid key, an
 * integer IdEHR and a string NameEHR. The name constants key the getters into the inherited Fields
 * collection and seed the static step strings, so changing one string moves both the property and
 * its step to another attribute. Instances come from the public constructor, the KernelGetObject
 * overrides, or GetInstance via BaseObject or an Apartment.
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
	public class EHR_RUS_CL261DD4SE : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusCl261dd4seID = "EhrRusCl261dd4seID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_CL261DD4SE";
		public const string _Entity = "EHR.EHR_RUS_CL261DD4SE";
		#endregion

		#region Constructors
		public EHR_RUS_CL261DD4SE() : base(_Entity)
		{
		}

		protected EHR_RUS_CL261DD4SE(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_CL261DD4SE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_CL261DD4SE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_CL261DD4SE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_CL261DD4SE(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusCl261dd4seID
		{
			get { return (GuidField)Fields[aEhrRusCl261dd4seID]; }
		}

		public IntField IdEHR
		{
			// The field is looked up and cast on each access; a non-IntField stored under IdEHR
			// makes the cast throw InvalidCastException.
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_CL261DD4SE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_CL261DD4SE)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_CL261DD4SE)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_CL261DD4SE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// GetInstance(null) resolves here, since null cannot be a bool, so it is passed on as
			// a null primary key.
			return apartment == null ? (EHR_RUS_CL261DD4SE)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_CL261DD4SE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusCl261dd4seID = new StepString(aEhrRusCl261dd4seID);
		/// <summary>
		/// Shares the attribute string with the IdEHR getter, so the step and the property always
		/// name the same attribute.
		/// </summary>
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
