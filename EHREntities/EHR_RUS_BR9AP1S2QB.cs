/*
 * Holds a record of the EHR.EHR_RUS_BR9AP1S2QB entity: a Guid key plus string CodeEHR, NameEHR and
 * mo_oid. Each of the four name constants keys a typed getter over the inherited Fields collection
 * and seeds a static StepString for expressions. GetInstance creates or loads objects through a
 * supplied Apartment, or through BaseObject when none is given. The KernelGetObject overrides let
 * the base class build further objects of this type.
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
	public class EHR_RUS_BR9AP1S2QB : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusBr9ap1s2qbID = "EhrRusBr9ap1s2qbID";
		public const string aCodeEHR = "CodeEHR";
		public const string aNameEHR = "NameEHR";
		/// <summary>
		/// Shared by the mo_oid getter and siamo_oid, so renaming it here changes both.
		/// </summary>
		public const string amo_oid = "mo_oid";
		#endregion

		#region Object description
		public const string ObjectDescription = "Филиал МО (РФ) из EHR";
		public const string _Entity = "EHR.EHR_RUS_BR9AP1S2QB";
		#endregion

		#region Constructors
		public EHR_RUS_BR9AP1S2QB() : base(_Entity)
		{
		}

		protected EHR_RUS_BR9AP1S2QB(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_BR9AP1S2QB(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_BR9AP1S2QB(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_BR9AP1S2QB(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Uses the current DataName rather than _Entity, so objects made under another data
			// name stay under it.
			return new EHR_RUS_BR9AP1S2QB(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusBr9ap1s2qbID
		{
			get { return (GuidField)Fields[aEhrRusBr9ap1s2qbID]; }
		}

		public StringField CodeEHR
		{
			get { return (StringField)Fields[aCodeEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		/// <summary>
		/// Returns the StringField itself; callers read or change its value through that field
		/// object.
		/// </summary>
		public StringField mo_oid
		{
			get { return (StringField)Fields[amo_oid]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_BR9AP1S2QB GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no arguments isNew is true and BaseObject supplies the object; a result of
			// another type makes the cast throw.
			return apartment == null ? (EHR_RUS_BR9AP1S2QB)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_BR9AP1S2QB)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_BR9AP1S2QB GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_BR9AP1S2QB)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_BR9AP1S2QB)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusBr9ap1s2qbID = new StepString(aEhrRusBr9ap1s2qbID);
		public static readonly StepString siaCodeEHR = new StepString(aCodeEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString siamo_oid = new StepString(amo_oid);
		#endregion
	}
}
