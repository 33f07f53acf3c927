/*
 * Wraps the entity "EHR.EHR_RUS_NK0469" as an EHRDataObject subclass with a Guid key field, an
 * integer IdEHR, string fields CodeEHR and NameEHR, and two further attributes in separate
 * regions: a Guid EhrRusID and a Boolean DOCUM_SERIAL. Each attribute has a name constant, a typed
 * accessor into the inherited Fields collection and a StepString built from the same constant.
 * Creation and lookup go through GetInstance and the KernelGetObject overrides.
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
	public class EHR_RUS_NK0469 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusNk0469ID = "EhrRusNk0469ID";
		public const string aIdEHR = "IdEHR";
		/// <summary>
		/// Key for the string code field, separate from both the integer IdEHR and the NameEHR
		/// text.
		/// </summary>
		public const string aCodeEHR = "CodeEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Документ, удостоверяющий личность пациента";
		public const string _Entity = "EHR.EHR_RUS_NK0469";
		#endregion

		#region Constructors
		public EHR_RUS_NK0469() : base(_Entity)
		{
		}

		protected EHR_RUS_NK0469(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_NK0469(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_NK0469(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_NK0469(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_NK0469(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusNk0469ID
		{
			get { return (GuidField)Fields[aEhrRusNk0469ID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField CodeEHR
		{
			get { return (StringField)Fields[aCodeEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_NK0469 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_NK0469)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_NK0469)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_NK0469 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_NK0469)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_NK0469)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusNk0469ID = new StepString(aEhrRusNk0469ID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaCodeEHR = new StepString(aCodeEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// These later regions keep each constant, accessor and StepString together. The global::
		/// qualification resolves the PriteTra types from the root namespace, so a type with the
		/// same name inside EHR.Entities cannot shadow them.
		/// </summary>
		public const string aEhrRusID = "EhrRusID";
		public global::PriteTra.Common.Fields.GuidField EhrRusID
		{
			get { return (global::PriteTra.Common.Fields.GuidField)Fields[aEhrRusID]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaEhrRusID = new global::PriteTra.Expression.StepString(aEhrRusID);
		#endregion

		#region Attributes the client forms use (2)
		public const string aDOCUM_SERIAL = "DOCUM_SERIAL";
		/// <summary>
		/// A BoolField, the only Boolean attribute in this class; the cast throws
		/// InvalidCastException if the field stored under DOCUM_SERIAL is of another type.
		/// </summary>
		public global::PriteTra.Common.Fields.BoolField DOCUM_SERIAL
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aDOCUM_SERIAL]; }
		}
		/// <summary>
		/// Built from aDOCUM_SERIAL, so the step name matches the field key.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaDOCUM_SERIAL = new global::PriteTra.Expression.StepString(aDOCUM_SERIAL);
		#endregion
	}
}
