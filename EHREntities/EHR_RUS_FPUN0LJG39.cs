/*
 * Declares the serializable EHR_RUS_FPUN0LJG39 entity on EHRDataObject with four typed attributes:
 * a Guid key-named field, an int IdEHR, a string NameEHR and a string CODE_106_u. Each attribute
 * has a name constant, a property that reads and casts the matching entry of Fields, and a
 * StepString built from that same constant. The _Entity name reaches the base through the public
 * constructor and the static GetInstance methods, which route through an Apartment when one is
 * given.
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
	public class EHR_RUS_FPUN0LJG39 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusFpun0ljg39ID = "EhrRusFpun0ljg39ID";
		/// <summary>
		/// This constant is both the Fields key read by IdEHR and the text of siaIdEHR, so changing
		/// it moves both together.
		/// </summary>
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Ссылка на объект По данным судебно-медицинской экспертизы, причины смерти установлены";
		public const string _Entity = "EHR.EHR_RUS_FPUN0LJG39";
		#endregion

		#region Constructors
		public EHR_RUS_FPUN0LJG39() : base(_Entity)
		{
		}

		protected EHR_RUS_FPUN0LJG39(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_FPUN0LJG39(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_FPUN0LJG39(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_FPUN0LJG39(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_FPUN0LJG39(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusFpun0ljg39ID
		{
			get { return (GuidField)Fields[aEhrRusFpun0ljg39ID]; }
		}

		public IntField IdEHR
		{
			// The cast assumes the field registered under aIdEHR is an IntField; any other field
			// type makes this getter throw InvalidCastException.
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_FPUN0LJG39 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With apartment null the lookup goes to the static BaseObject.GetInstance, otherwise
			// to the given apartment; a null result casts to null, and an object of another type
			// throws.
			return apartment == null ? (EHR_RUS_FPUN0LJG39)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_FPUN0LJG39)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_FPUN0LJG39 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_FPUN0LJG39)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_FPUN0LJG39)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusFpun0ljg39ID = new StepString(aEhrRusFpun0ljg39ID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion

		#region Attributes the client forms use (2)
		public const string aCODE_106_u = "CODE_106_u";
		/// <summary>
		/// The global:: prefix resolves PriteTra from the root namespace, so a type or namespace
		/// named PriteTra nested under EHR cannot capture this reference.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField CODE_106_u
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aCODE_106_u]; }
		}
		/// <summary>
		/// Built from aCODE_106_u in the same way as the other StepString fields, so it names the
		/// same attribute that the CODE_106_u property reads.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaCODE_106_u = new global::PriteTra.Expression.StepString(aCODE_106_u);
		#endregion
	}
}
