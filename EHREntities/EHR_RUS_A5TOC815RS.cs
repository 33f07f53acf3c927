/*
 * Defines a serializable EHRDataObject entity holding a GUID identifier, an integer and a string
 * attribute, with a Russian-language ObjectDescription label. Each property returns the field
 * object stored in the base Fields collection under its name constant. Instances are obtained
 * through the GetInstance overloads, which go to an apartment or, when none is passed, to
 * BaseObject. The KernelGetObject overrides give the base class a way to create this concrete
 * type.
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
	public class EHR_RUS_A5TOC815RS : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusA5toc815rsID = "EhrRusA5toc815rsID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Назначенная окраска";
		/// <summary>
		/// Identical to the string the public constructor and both GetInstance calls pass on, so it
		/// must not drift from the registered entity name.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_A5TOC815RS";
		#endregion

		#region Constructors
		public EHR_RUS_A5TOC815RS() : base(_Entity)
		{
		}

		protected EHR_RUS_A5TOC815RS(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_A5TOC815RS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Needed so serialization can rebuild the object; every field's state is restored by the
		/// base constructor.
		/// </summary>
		protected EHR_RUS_A5TOC815RS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_A5TOC815RS(od, apartment, pkValue);
		}

		/// <summary>
		/// Keeps the current DataName, so an object built under a different name through the
		/// protected constructor produces copies with that name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_A5TOC815RS(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusA5toc815rsID
		{
			get { return (GuidField)Fields[aEhrRusA5toc815rsID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		/// <summary>
		/// Cast from the stored field; a non-string field under this name throws
		/// InvalidCastException here.
		/// </summary>
		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_A5TOC815RS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_A5TOC815RS)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_A5TOC815RS)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_A5TOC815RS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_A5TOC815RS)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_A5TOC815RS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusA5toc815rsID = new StepString(aEhrRusA5toc815rsID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
