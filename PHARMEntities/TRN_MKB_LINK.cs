/*
 * Maps the PHARM.TRN_MKB_LINK entity, which ties one C_TRN object, through CTrn, to an Mkb string
 * and a Diagnosis string. Properties read the inherited Fields collection by the name constants,
 * and CTrn also writes its Value. GetInstance returns a new or stored object from an Apartment or,
 * when none is given, from BaseObject.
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

namespace PHARM.Entities
{
	[Serializable]
	public class TRN_MKB_LINK : VCLibDataObject
	{
		#region Attributes names
		public const string aTrnMkbLinkID = "TrnMkbLinkID";
		/// <summary>
		/// The p prefix marks CTrn as a reference, held as an object in the field's Value. The a
		/// prefix marks scalar attributes.
		/// </summary>
		public const string pCTrn = "CTrn";
		public const string aMkb = "Mkb";
		public const string aDiagnosis = "Diagnosis";
		#endregion

		#region Object description
		public const string ObjectDescription = "TRN_MKB_LINK";
		public const string _Entity = "PHARM.TRN_MKB_LINK";
		public const string sClassName = _Entity;
		#endregion

		#region Constructors
		public TRN_MKB_LINK() : base(_Entity)
		{
		}

		protected TRN_MKB_LINK(string DataName) : base(DataName)
		{
		}

		protected TRN_MKB_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected TRN_MKB_LINK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new TRN_MKB_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new TRN_MKB_LINK(DataName);
		}
		#endregion

		#region Fields
		public GuidField TrnMkbLinkID
		{
			get { return (GuidField)Fields[aTrnMkbLinkID]; }
		}

		public C_TRN CTrn
		{
			// Reading casts Fields[pCTrn].Value, so an empty link reads as null. A Value that is
			// not a C_TRN throws InvalidCastException.
			get { return (C_TRN)Fields[pCTrn].Value; }
			set { Fields[pCTrn].Value = value; }
		}

		public StringField Mkb
		{
			get { return (StringField)Fields[aMkb]; }
		}

		public StringField Diagnosis
		{
			get { return (StringField)Fields[aDiagnosis]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static TRN_MKB_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A bool argument binds to this overload, never to the primaryKey one, because bool is
			// an exact match.
			return apartment == null ? (TRN_MKB_LINK)BaseObject.GetInstance(_Entity, isNew) : (TRN_MKB_LINK)apartment.GetInstance(_Entity, isNew);
		}

		public static TRN_MKB_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (TRN_MKB_LINK)BaseObject.GetInstance(_Entity, primaryKey) : (TRN_MKB_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built from the same constants as the Fields keys, one for each.
		/// </summary>
		public static readonly StepString siaTrnMkbLinkID = new StepString(aTrnMkbLinkID);
		public static readonly StepString sipCTrn = new StepString(pCTrn);
		public static readonly StepString siaMkb = new StepString(aMkb);
		public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
		#endregion
	}
}
