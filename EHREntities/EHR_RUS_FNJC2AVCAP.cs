/*
 * Exposes an EHRDataObject entity, registered as _Entity, with a GUID identifier, an integer IdEHR
 * and a NameEHR string, read by casting entries of the inherited Fields collection. GetInstance
 * creates or fetches instances through a given Apartment, or through BaseObject when none is
 * passed. The KernelGetObject overrides make the base factory produce this class rather than a
 * plain BaseObject.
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
	public class EHR_RUS_FNJC2AVCAP : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusFnjc2avcapID = "EhrRusFnjc2avcapID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_FNJC2AVCAP";
		/// <summary>
		/// The caption equals the class name; the base is constructed with _Entity, not this
		/// string.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_FNJC2AVCAP";
		#endregion

		#region Constructors
		public EHR_RUS_FNJC2AVCAP() : base(_Entity)
		{
		}

		/// <summary>
		/// Keeps the DataName of the source object; the parameterless KernelGetObject passes the
		/// current DataName here.
		/// </summary>
		protected EHR_RUS_FNJC2AVCAP(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_FNJC2AVCAP(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_FNJC2AVCAP(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_FNJC2AVCAP(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_FNJC2AVCAP(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusFnjc2avcapID
		{
			get { return (GuidField)Fields[aEhrRusFnjc2avcapID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			// Looks the field up by aNameEHR; the cast throws InvalidCastException if that entry
			// is not a StringField.
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_FNJC2AVCAP GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no arguments this overload runs with isNew true and no apartment, so the static
			// BaseObject path is taken.
			return apartment == null ? (EHR_RUS_FNJC2AVCAP)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_FNJC2AVCAP)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_FNJC2AVCAP GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_FNJC2AVCAP)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_FNJC2AVCAP)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// These StepStrings are created at type initialisation from the three attribute keys, one
		/// for each key.
		/// </summary>
		public static readonly StepString siaEhrRusFnjc2avcapID = new StepString(aEhrRusFnjc2avcapID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
