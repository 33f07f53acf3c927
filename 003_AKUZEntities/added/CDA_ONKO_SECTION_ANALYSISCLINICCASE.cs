/*
 * Defines an entity class with a Guid identifier and references to an EHR_RUS_NK0372 record, an
 * LPU_MAIN record and a CDA_ONKO_NEGLECTED_PROTOCOL_V4, plus an analysis date and an analysis text
 * attribute. Every property reads or writes an entry of the inherited Fields collection by a name
 * constant. Each constant also has a static StepString built from the same string. The static
 * GetInstance overloads get new or existing instances through BaseObject, or through an Apartment
 * when one is supplied.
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
	public class CDA_ONKO_SECTION_ANALYSISCLINICCASE : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaOnkoSectionAnalysiscliniccaseID = "CdaOnkoSectionAnalysiscliniccaseID";
		public const string pEhrRusNk0372 = "EhrRusNk0372";
		public const string pLpuMain = "LpuMain";
		public const string pCdaOnkoNeglectedProtocolV4 = "CdaOnkoNeglectedProtocolV4";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_ONKO_SECTION_ANALYSISCLINICCASE";
		public const string _Entity = "AKUZ.CDA_ONKO_SECTION_ANALYSISCLINICCASE";
		#endregion

		#region Constructors
		public CDA_ONKO_SECTION_ANALYSISCLINICCASE() : base(_Entity)
		{
		}

		protected CDA_ONKO_SECTION_ANALYSISCLINICCASE(string DataName) : base(DataName)
		{
		}

		protected CDA_ONKO_SECTION_ANALYSISCLINICCASE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_ONKO_SECTION_ANALYSISCLINICCASE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_SECTION_ANALYSISCLINICCASE(od, apartment, pkValue);
		}

		/// <summary>
		/// The parameterless override passes this instance's DataName, so the new object keeps that
		/// data name rather than falling back to _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_SECTION_ANALYSISCLINICCASE(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaOnkoSectionAnalysiscliniccaseID
		{
			get { return (GuidField)Fields[aCdaOnkoSectionAnalysiscliniccaseID]; }
		}

		public EHR.Entities.EHR_RUS_NK0372 EhrRusNk0372
		{
			get { return (EHR.Entities.EHR_RUS_NK0372)Fields[pEhrRusNk0372].Value; }
			set { Fields[pEhrRusNk0372].Value = value; }
		}

		/// <summary>
		/// LPU_MAIN is written without a namespace, so it resolves through AKUZ.Entities or the
		/// using directives, unlike the EHR types, which are fully qualified.
		/// </summary>
		public LPU_MAIN LpuMain
		{
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}

		/// <summary>
		/// This reference uses the same attribute name and target type as the one on
		/// CDA_ONKO_SECTION_ANAM.
		/// </summary>
		public CDA_ONKO_NEGLECTED_PROTOCOL_V4 CdaOnkoNeglectedProtocolV4
		{
			get { return (CDA_ONKO_NEGLECTED_PROTOCOL_V4)Fields[pCdaOnkoNeglectedProtocolV4].Value; }
			set { Fields[pCdaOnkoNeglectedProtocolV4].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_ONKO_SECTION_ANALYSISCLINICCASE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_ONKO_SECTION_ANALYSISCLINICCASE)BaseObject.GetInstance(_Entity, isNew) : (CDA_ONKO_SECTION_ANALYSISCLINICCASE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// With a Guid key and no apartment, this calls
		/// BaseObject.GetInstance("AKUZ.CDA_ONKO_SECTION_ANALYSISCLINICCASE", key) and casts the
		/// result to this class.
		/// </summary>
		public static CDA_ONKO_SECTION_ANALYSISCLINICCASE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_ONKO_SECTION_ANALYSISCLINICCASE)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_ONKO_SECTION_ANALYSISCLINICCASE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Static readonly fields are initialised in textual order, but each one reads only a const
		/// string, so their order carries no dependency.
		/// </summary>
		public static readonly StepString siaCdaOnkoSectionAnalysiscliniccaseID = new StepString(aCdaOnkoSectionAnalysiscliniccaseID);
		public static readonly StepString sipEhrRusNk0372 = new StepString(pEhrRusNk0372);
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		public static readonly StepString sipCdaOnkoNeglectedProtocolV4 = new StepString(pCdaOnkoNeglectedProtocolV4);
		#endregion

		#region Attributes the client forms use
		public const string aAnalysisDate = "AnalysisDate";
		/// <summary>
		/// The getter returns the DateTimeField itself; the date is read and written through that
		/// field, not through this property.
		/// </summary>
		public global::PriteTra.Common.Fields.DateTimeField AnalysisDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aAnalysisDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaAnalysisDate = new global::PriteTra.Expression.StepString(aAnalysisDate);
		// Bound to form controls (the control kind gives the type).
		public const string aAnalysisData = "AnalysisData";
		public global::PriteTra.Common.Fields.StringField AnalysisData
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aAnalysisData]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaAnalysisData = new global::PriteTra.Expression.StepString(aAnalysisData);
		#endregion
	}
}
