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
	public class CDA_SECTION_SCORES_LABODELI_RENMEZO : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaSectionScoresLabodeliRenmezoID = "CdaSectionScoresLabodeliRenmezoID";
		public const string cCdaApgarScaleNewbornAkeneos = "CdaApgarScaleNewbornAkeneos";
		public const string pCdaMaterinityEpicris = "CdaMaterinityEpicris";
		public const string pCdaMatherinityHospDischargeEpicrisisRenmezo = "CdaMatherinityHospDischargeEpicrisisRenmezo";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_SECTION_SCORES_LABODELI_RENMEZO";
		public const string _Entity = "AKUZ.CDA_SECTION_SCORES_LABODELI_RENMEZO";
		#endregion

		#region Constructors
		public CDA_SECTION_SCORES_LABODELI_RENMEZO() : base(_Entity)
		{
		}

		/// <summary>
		/// Creates an instance under a data name other than the fixed entity name. The
		/// parameterless KernelGetObject passes this instance's DataName through here, so a rebuilt
		/// object keeps the same name.
		/// </summary>
		protected CDA_SECTION_SCORES_LABODELI_RENMEZO(string DataName) : base(DataName)
		{
		}

		protected CDA_SECTION_SCORES_LABODELI_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_SCORES_LABODELI_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_SCORES_LABODELI_RENMEZO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_SCORES_LABODELI_RENMEZO(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaSectionScoresLabodeliRenmezoID
		{
			get { return (GuidField)Fields[aCdaSectionScoresLabodeliRenmezoID]; }
		}

		public ChildList CdaApgarScaleNewbornAkeneos
		{
			// Returns the stored ChildList object itself. A reference cast copies nothing, so
			// changes made through the returned list act on this entity's field.
			get { return (ChildList)Fields[cCdaApgarScaleNewbornAkeneos]; }
		}

		/// <summary>
		/// The links to CDA_MATERINITY_EPICRIS and to
		/// CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO are kept under different attribute
		/// names, and each setter writes only its own attribute's Value.
		/// </summary>
		public CDA_MATERINITY_EPICRIS CdaMaterinityEpicris
		{
			get { return (CDA_MATERINITY_EPICRIS)Fields[pCdaMaterinityEpicris].Value; }
			set { Fields[pCdaMaterinityEpicris].Value = value; }
		}

		public CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO CdaMatherinityHospDischargeEpicrisisRenmezo
		{
			get { return (CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO)Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value; }
			set { Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// GetInstance() with no arguments binds to this overload and asks for a new object; to
		/// load an existing one, pass a key to the overload below. With no apartment, the static
		/// BaseObject.GetInstance is used.
		/// </summary>
		public static CDA_SECTION_SCORES_LABODELI_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_SCORES_LABODELI_RENMEZO)BaseObject.GetInstance(_Entity, isNew) : (CDA_SECTION_SCORES_LABODELI_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_SCORES_LABODELI_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_SCORES_LABODELI_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_SCORES_LABODELI_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaSectionScoresLabodeliRenmezoID = new StepString(aCdaSectionScoresLabodeliRenmezoID);
		public static readonly StepString sicCdaApgarScaleNewbornAkeneos = new StepString(cCdaApgarScaleNewbornAkeneos);
		public static readonly StepString sipCdaMaterinityEpicris = new StepString(pCdaMaterinityEpicris);
		public static readonly StepString sipCdaMatherinityHospDischargeEpicrisisRenmezo = new StepString(pCdaMatherinityHospDischargeEpicrisisRenmezo);
		#endregion

		#region Attributes the client forms use
		public const string aMeasuringScaleTime = "MeasuringScaleTime";
		public global::PriteTra.Common.Fields.DateTimeField MeasuringScaleTime
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aMeasuringScaleTime]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaMeasuringScaleTime = new global::PriteTra.Expression.StepString(aMeasuringScaleTime);

		public const string aPointsCount = "PointsCount";
		/// <summary>
		/// PointsCount is an IntField and MeasuringScaleTime is a DateTimeField. The getters cast
		/// the stored field object, so a mismatch between these types and the stored field kind
		/// fails with InvalidCastException.
		/// </summary>
		public global::PriteTra.Common.Fields.IntField PointsCount
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aPointsCount]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPointsCount = new global::PriteTra.Expression.StepString(aPointsCount);
		#endregion
	}
}
