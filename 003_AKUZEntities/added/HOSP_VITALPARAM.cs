/*
 * Declares HOSP_VITALPARAM, an entity with a Guid key, a MeasureDate, a DocComment string, a child
 * list HospVitalparamValues, and links to a CDA_HOSP_VITALPARAM and a
 * CDA_SECTION_VITALPARAM_DOCVISIT. Typed accessors cast the stored field under each name constant,
 * and link properties cast or set the field Value. The static GetInstance overloads go through
 * BaseObject or a given Apartment and cast the result. Every name constant has a matching
 * StepString built from it.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class HOSP_VITALPARAM : AKUZDataObject
	{
		#region Attributes names
		public const string aHospVitalparamID = "HospVitalparamID";
		public const string pCdaHospVitalparam = "CdaHospVitalparam";
		public const string pCdaSectionVitalparamDocvisit = "CdaSectionVitalparamDocvisit";
		public const string aMeasureDate = "MeasureDate";
		public const string aDocComment = "DocComment";
		public const string cHospVitalparamValues = "HospVitalparamValues";
		#endregion

		#region Object description
		public const string ObjectDescription = "HOSP_VITALPARAM";
		public const string _Entity = "AKUZ.HOSP_VITALPARAM";
		#endregion

		#region Constructors
		public HOSP_VITALPARAM() : base(_Entity)
		{
		}

		protected HOSP_VITALPARAM(string DataName) : base(DataName)
		{
		}

		protected HOSP_VITALPARAM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected HOSP_VITALPARAM(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new HOSP_VITALPARAM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new HOSP_VITALPARAM(DataName);
		}
		#endregion

		#region Fields
		public GuidField HospVitalparamID
		{
			get { return (GuidField)Fields[aHospVitalparamID]; }
		}

		/// <summary>
		/// This link and the CdaSectionVitalparamDocvisit link below work alike: each getter casts
		/// the stored Value, so null stays null and another type throws, and each setter stores the
		/// object as given.
		/// </summary>
		public CDA_HOSP_VITALPARAM CdaHospVitalparam
		{
			get { return (CDA_HOSP_VITALPARAM)Fields[pCdaHospVitalparam].Value; }
			set { Fields[pCdaHospVitalparam].Value = value; }
		}

		public CDA_SECTION_VITALPARAM_DOCVISIT CdaSectionVitalparamDocvisit
		{
			get { return (CDA_SECTION_VITALPARAM_DOCVISIT)Fields[pCdaSectionVitalparamDocvisit].Value; }
			set { Fields[pCdaSectionVitalparamDocvisit].Value = value; }
		}

		/// <summary>
		/// The field object is returned, not the DateTime, so callers reach the date through the
		/// field; DocComment below does the same for its string.
		/// </summary>
		public DateTimeField MeasureDate
		{
			get { return (DateTimeField)Fields[aMeasureDate]; }
		}

		public StringField DocComment
		{
			get { return (StringField)Fields[aDocComment]; }
		}

		public ChildList HospVitalparamValues
		{
			// The field object itself is cast to ChildList; the same reference is returned, so
			// changes made through it act on this object's field.
			get { return (ChildList)Fields[cHospVitalparamValues]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static HOSP_VITALPARAM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With apartment null, the base's static GetInstance is used; with an apartment, that
			// apartment serves the call. GetInstance() binds here because the primaryKey overload
			// needs an argument.
			return apartment == null ? (HOSP_VITALPARAM)BaseObject.GetInstance(_Entity, isNew) : (HOSP_VITALPARAM)apartment.GetInstance(_Entity, isNew);
		}

		public static HOSP_VITALPARAM GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (HOSP_VITALPARAM)BaseObject.GetInstance(_Entity, primaryKey) : (HOSP_VITALPARAM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaHospVitalparamID = new StepString(aHospVitalparamID);
		public static readonly StepString sipCdaHospVitalparam = new StepString(pCdaHospVitalparam);
		public static readonly StepString sipCdaSectionVitalparamDocvisit = new StepString(pCdaSectionVitalparamDocvisit);
		public static readonly StepString siaMeasureDate = new StepString(aMeasureDate);
		public static readonly StepString siaDocComment = new StepString(aDocComment);
		public static readonly StepString sicHospVitalparamValues = new StepString(cHospVitalparamValues);
		#endregion
	}
}
