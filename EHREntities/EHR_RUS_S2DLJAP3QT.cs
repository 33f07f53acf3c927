/*
 * Models the "EHR.EHR_RUS_S2DLJAP3QT" record with a Guid key, two integer attributes (IdEHR and
 * TYPE), three strings including PATIENT_INFO, and two attributes that client forms read, FORMAT
 * and MO_SIGN. Every property fetches its typed field from the inherited Fields collection by the
 * matching constant, and a StepString is built from each constant. Callers get instances from
 * GetInstance, which uses an Apartment when given one and BaseObject otherwise.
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
	public class EHR_RUS_S2DLJAP3QT : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusS2dljap3qtID = "EhrRusS2dljap3qtID";
		public const string aIdEHR = "IdEHR";
		public const string aTYPE = "TYPE";
		public const string aPATIENT_INFO = "PATIENT_INFO";
		public const string aCodeEHR = "CodeEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_S2DLJAP3QT";
		public const string _Entity = "EHR.EHR_RUS_S2DLJAP3QT";
		#endregion

		#region Constructors
		public EHR_RUS_S2DLJAP3QT() : base(_Entity)
		{
		}

		protected EHR_RUS_S2DLJAP3QT(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_S2DLJAP3QT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_S2DLJAP3QT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_S2DLJAP3QT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_S2DLJAP3QT(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusS2dljap3qtID
		{
			get { return (GuidField)Fields[aEhrRusS2dljap3qtID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		/// <summary>
		/// TYPE, like FORMAT below, is an IntField returned as the field object, so its number is
		/// read through the field rather than from the property directly.
		/// </summary>
		public IntField TYPE
		{
			get { return (IntField)Fields[aTYPE]; }
		}

		public StringField PATIENT_INFO
		{
			get { return (StringField)Fields[aPATIENT_INFO]; }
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
		public static EHR_RUS_S2DLJAP3QT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A fresh object is requested by default (isNew = true); passing false forwards false
			// to BaseObject or the Apartment instead.
			return apartment == null ? (EHR_RUS_S2DLJAP3QT)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_S2DLJAP3QT)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_S2DLJAP3QT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_S2DLJAP3QT)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_S2DLJAP3QT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusS2dljap3qtID = new StepString(aEhrRusS2dljap3qtID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaTYPE = new StepString(aTYPE);
		public static readonly StepString siaPATIENT_INFO = new StepString(aPATIENT_INFO);
		public static readonly StepString siaCodeEHR = new StepString(aCodeEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion

		#region Attributes the client forms use
		/// <summary>The client forms read it as its type says: compared with (int)SemdType.XML.</summary>
		public const string aFORMAT = "FORMAT";
		/// <summary>
		/// Declared with global::-qualified names, so the types bind from the root namespace even
		/// if EHR.Entities holds a type with the same name.
		/// </summary>
		public global::PriteTra.Common.Fields.IntField FORMAT
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aFORMAT]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaFORMAT = new global::PriteTra.Expression.StepString(aFORMAT);
		/// <summary>The client forms read it as its type says: compared with "да".</summary>
		public const string aMO_SIGN = "MO_SIGN";
		/// <summary>
		/// Unlike FORMAT this is a StringField, so its text is what the forms compare; the field
		/// object is looked up again on each read.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField MO_SIGN
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aMO_SIGN]; }
		}
		/// <summary>
		/// Both StepStrings in this region come from the constants declared just above them,
		/// keeping each identifier and its property on one name.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaMO_SIGN = new global::PriteTra.Expression.StepString(aMO_SIGN);
		#endregion
	}
}
