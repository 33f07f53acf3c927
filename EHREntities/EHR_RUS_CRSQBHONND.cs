/*
 * Defines a persisted entity type with a GUID identifier, an integer IdEHR and a string NameEHR,
 * all read from the inherited Fields collection. Each attribute name constant serves both as the
 * Fields key behind its typed property and as the text of its StepString. The static GetInstance
 * overloads obtain instances from the shared BaseObject store or a supplied Apartment. The base
 * class creates concrete instances through the KernelGetObject overrides.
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
	public class EHR_RUS_CRSQBHONND : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusCrsqbhonndID = "EhrRusCrsqbhonndID";
		/// <summary>
		/// IdEHR and NameEHR use plain names without the class-specific part carried by the ID
		/// attribute. The same strings appear in several other entity types in this namespace.
		/// </summary>
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Предикат \"Метод подтверждения бактериовыделения при установлении диагноза туберкулеза\"";
		public const string _Entity = "EHR.EHR_RUS_CRSQBHONND";
		#endregion

		#region Constructors
		public EHR_RUS_CRSQBHONND() : base(_Entity)
		{
		}

		protected EHR_RUS_CRSQBHONND(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_CRSQBHONND(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_CRSQBHONND(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_CRSQBHONND(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_CRSQBHONND(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusCrsqbhonndID
		{
			get { return (GuidField)Fields[aEhrRusCrsqbhonndID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		/// <summary>
		/// Exposes the StringField object itself, not its string. The cast throws
		/// InvalidCastException if the field stored under "NameEHR" has another type.
		/// </summary>
		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_CRSQBHONND GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_CRSQBHONND)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_CRSQBHONND)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_CRSQBHONND GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_CRSQBHONND)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_CRSQBHONND)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusCrsqbhonndID = new StepString(aEhrRusCrsqbhonndID);
		/// <summary>
		/// Built from the same constants as the Fields keys, so each StepString names exactly the
		/// attribute its property reads.
		/// </summary>
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
