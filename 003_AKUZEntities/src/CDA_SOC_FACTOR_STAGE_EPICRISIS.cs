/*
 * Defines a serializable record type, built on AKUZDataObject, with a GUID key and three
 * references: a CDA_LANAM_STAGE_EPICRISIS, an EHR_RUS_DNG358 value and a
 * CDA_SECTION_LANAM_PREOP_EPICRIS section. Each reference property casts the Value of an inherited
 * Fields entry on read and stores the raw object on write. Those entries are addressed by the key
 * constants, and matching StepString members carry the same names for use in expressions. Objects
 * are created or loaded through the static GetInstance overloads, either directly or within a
 * supplied apartment, and each result is cast to this class.
 */
using System;
using System.Runtime.Serialization;
using EHR.Entities;

namespace AKUZ.Entities
{
#pragma warning disable 1591 

	
	[Serializable]
	public class CDA_SOC_FACTOR_STAGE_EPICRISIS : AKUZDataObject
	{
	
		/// <summary>
		/// One key per field. The ID key gives back the field object, while the other three give
		/// fields whose Value is the referenced object.
		/// </summary>
		public const string aCdaSocFactorStageEpicrisisID = "CdaSocFactorStageEpicrisisID";
		public const string pCdaLanamStageEpicrisis = "CdaLanamStageEpicrisis";
		public const string pEhrRusDng358 = "EhrRusDng358";
		public const string pCdaSectionLanamPreopEpicris = "CdaSectionLanamPreopEpicris";
		/// <summary>
		/// Human-readable Russian description of the entity.
		/// </summary>
		public const string ObjectDescription = "Потенциально-опасные для здоровья социальные факторы";
	
		/// <summary>
		/// Entity name for both GetInstance overloads. The public constructor repeats it as a
		/// literal, so both must change together.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SOC_FACTOR_STAGE_EPICRISIS";

		public CDA_SOC_FACTOR_STAGE_EPICRISIS() : base("AKUZ.CDA_SOC_FACTOR_STAGE_EPICRISIS") {}

		protected CDA_SOC_FACTOR_STAGE_EPICRISIS(string DataName) : base(DataName) {}

		protected CDA_SOC_FACTOR_STAGE_EPICRISIS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Paired with the Serializable attribute, so deserialization can rebuild the object
		/// through the base class.
		/// </summary>
		protected CDA_SOC_FACTOR_STAGE_EPICRISIS(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Returns a new instance of this class for the given description, apartment and key.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SOC_FACTOR_STAGE_EPICRISIS(od, apartment, pkValue);
		}

		/// <summary>
		/// Creates an empty instance of the same class with the current DataName.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SOC_FACTOR_STAGE_EPICRISIS(DataName);
		}
	
		public new PriteTra.Common.Fields.GuidField CdaSocFactorStageEpicrisisID
		{
			get
			{
				// The result is the GuidField itself; read its value through that field.
				return (PriteTra.Common.Fields.GuidField)Fields[aCdaSocFactorStageEpicrisisID];
			}
		}
	
		public new CDA_LANAM_STAGE_EPICRISIS CdaLanamStageEpicrisis
		{
			get
			{
				// Null stays null, and a stored value of another type raises InvalidCastException.
				return (CDA_LANAM_STAGE_EPICRISIS)Fields[pCdaLanamStageEpicrisis].Value;
			}
			set
			{
				Fields[pCdaLanamStageEpicrisis].Value = value;
			}
		}
		public new EHR_RUS_DNG358 EhrRusDng358
		{
			get
			{
				return (EHR.Entities.EHR_RUS_DNG358)Fields[pEhrRusDng358].Value;
			}
			set
			{
				Fields[pEhrRusDng358].Value = value;
			}
		}
		public new CDA_SECTION_LANAM_PREOP_EPICRIS CdaSectionLanamPreopEpicris
		{
			get
			{
				// Same cast rule as the other references: null passes, and a mismatched type
				// throws.
				return (CDA_SECTION_LANAM_PREOP_EPICRIS)Fields[pCdaSectionLanamPreopEpicris].Value;
			}
			set
			{
				Fields[pCdaSectionLanamPreopEpicris].Value = value;
			}
		}
		
		/// <summary>
		/// GetInstance() with no arguments resolves here, because the primary-key overload has a
		/// required parameter.
		/// </summary>
		public static CDA_SOC_FACTOR_STAGE_EPICRISIS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SOC_FACTOR_STAGE_EPICRISIS) GetInstance(_Entity, isNew);

			return (CDA_SOC_FACTOR_STAGE_EPICRISIS) apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Finds by primary key. The apartment argument, when given, decides where the lookup runs.
		/// </summary>
		public new static CDA_SOC_FACTOR_STAGE_EPICRISIS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SOC_FACTOR_STAGE_EPICRISIS) GetInstance(_Entity, primaryKey);

			return (CDA_SOC_FACTOR_STAGE_EPICRISIS) apartment.GetInstance(_Entity, primaryKey);
		}
	
		/// <summary>
		/// Expression names that mirror the four key constants one for one.
		/// </summary>
		public new static readonly PriteTra.Expression.StepString siaCdaSocFactorStageEpicrisisID = new PriteTra.Expression.StepString("CdaSocFactorStageEpicrisisID");
		public static readonly PriteTra.Expression.StepString sipCdaLanamStageEpicrisis = new PriteTra.Expression.StepString("CdaLanamStageEpicrisis");
		public static readonly PriteTra.Expression.StepString sipEhrRusDng358 = new PriteTra.Expression.StepString("EhrRusDng358");
		public static readonly PriteTra.Expression.StepString sipCdaSectionLanamPreopEpicris = new PriteTra.Expression.StepString("CdaSectionLanamPreopEpicris");
	}
	
#pragma warning restore 1591
}
