using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Processes.UI;
using PriteTra.Expression;
using EHR.Entities;
using OBSC.Entities;
using PHARM.Entities;
using VMP.Entities;
using SELSARIA.Entities;
using FIAS.Entities;
using STOR.Entities;
namespace AKUZ.Entities
{
	// ------------------------------------------------ Data

	/// <summary>
	/// Сведения об инвалидности
	/// </summary>
	[Serializable]
	public class CDA_DIS_INFO_LANAM_STAGE_EPICRISIS : AKUZDataObject
	{
		#region Constants

#region синонимы для атрибутов и свойств

		/// <summary>
		/// CdaDisInfoLanamStageEpicrisisID
		/// </summary>
		public new const string aCdaDisInfoLanamStageEpicrisisID = "CdaDisInfoLanamStageEpicrisisID";
		/// <summary>
		/// DisabilityDate
		/// </summary>
		public new const string aDisabilityDate = "DisabilityDate";
		/// <summary>
		/// CdaLanamStageEpicrisis
		/// </summary>
		public new const string pCdaLanamStageEpicrisis = "CdaLanamStageEpicrisis";
		/// <summary>
		/// DisabilityGroup
		/// </summary>
		public new const string pDisabilityGroup = "DisabilityGroup";
		/// <summary>
		/// EhrRusU1FH80PJ5V
		/// </summary>
		public new const string pEhrRusU1FH80PJ5V = "EhrRusU1FH80PJ5V";
		/// <summary>
		/// CdaSectionLanamPreopEpicris
		/// </summary>
		public new const string pCdaSectionLanamPreopEpicris = "CdaSectionLanamPreopEpicris";
		#endregion синонимы для атрибутов и свойств
		/// <summary>
		/// Сведения об инвалидности
		/// </summary>
		public new const string ObjectDescription = "Сведения об инвалидности"; //_export
		/// <summary>
		/// Сведения об инвалидности
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_DIS_INFO_LANAM_STAGE_EPICRISIS"; //_export
		#endregion Constants
		#region Initialize and deInitialize
		/// <summary>
		/// Initialize new instance of CDA_DIS_INFO_LANAM_STAGE_EPICRISIS with default commands
		/// </summary>
		public CDA_DIS_INFO_LANAM_STAGE_EPICRISIS()
			: base(_Entity)
		{
		}

		/// <summary>
		/// Initialize new instance of CDA_DIS_INFO_LANAM_STAGE_EPICRISIS with default commands
		/// </summary>
		protected CDA_DIS_INFO_LANAM_STAGE_EPICRISIS(string DataName)
			: base(DataName)
		{
		}



		/// <summary>
		/// Initialize specified instance of CDA_DIS_INFO_LANAM_STAGE_EPICRISIS with default commands
		/// </summary>.
		protected CDA_DIS_INFO_LANAM_STAGE_EPICRISIS(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}


		/// <summary>
		/// Restore CDA_DIS_INFO_LANAM_STAGE_EPICRISIS from serialization data
		/// </summary>
		protected CDA_DIS_INFO_LANAM_STAGE_EPICRISIS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		#endregion Initialize and deInitialize
		#region KernelGetObject
		/// <summary>
		/// Create specified object
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Factory hook for a stored record with the given key. It returns this type so the
			// disability fields are reachable.
			return new CDA_DIS_INFO_LANAM_STAGE_EPICRISIS(od, apartment, pkValue);
		}

		/// <summary>
		/// Create new object
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Keeps the current DataName for new objects made from this one.
			return new CDA_DIS_INFO_LANAM_STAGE_EPICRISIS(DataName);
		}
		#endregion KernelGetObject

		#region Properties for attributes
		/// <summary>
		/// CdaDisInfoLanamStageEpicrisisID field
		/// </summary>
		public GuidField CdaDisInfoLanamStageEpicrisisID
		{
			get { return (GuidField)Fields[aCdaDisInfoLanamStageEpicrisisID]; }
		}
		/// <summary>
		/// DisabilityDate field
		/// </summary>
		public DateTimeField DisabilityDate
		{
			// Optional: the class adds no validation. It also does no check against any epicrisis
			// date.
			get { return (DateTimeField)Fields[aDisabilityDate]; }
		}
		#endregion Properties for attributes

		#region Properties for pointers
		/// <summary>
		/// CdaLanamStageEpicrisis pointer field
		/// </summary>
		public CDA_LANAM_STAGE_EPICRISIS CdaLanamStageEpicrisis
		{
			// One of two parent links; the other is CdaSectionLanamPreopEpicris. Nothing in this
			// class requires either link or keeps the two consistent.
			get { return (CDA_LANAM_STAGE_EPICRISIS)Fields[pCdaLanamStageEpicrisis].Value; }
			set { Fields[pCdaLanamStageEpicrisis].Value = value; }
		}
		/// <summary>
		/// DisabilityGroup pointer field
		/// </summary>
		public EHR_RUS_P360COA3OB DisabilityGroup
		{
			// The property is named for its role, not its target type. Paths must use
			// sipDisabilityGroup, since the field key is "DisabilityGroup".
			get { return (EHR_RUS_P360COA3OB)Fields[pDisabilityGroup].Value; }
			set { Fields[pDisabilityGroup].Value = value; }
		}
		/// <summary>
		/// EhrRusU1FH80PJ5V pointer field
		/// </summary>
		public EHR_RUS_U1FH80PJ5V EhrRusU1FH80PJ5V
		{
			// An unset pointer reads as null. A value of another type makes the cast throw
			// InvalidCastException.
			get { return (EHR_RUS_U1FH80PJ5V)Fields[pEhrRusU1FH80PJ5V].Value; }
			set { Fields[pEhrRusU1FH80PJ5V].Value = value; }
		}
		/// <summary>
		/// CdaSectionLanamPreopEpicris pointer field
		/// </summary>
		public CDA_SECTION_LANAM_PREOP_EPICRIS CdaSectionLanamPreopEpicris
		{
			get { return (CDA_SECTION_LANAM_PREOP_EPICRIS)Fields[pCdaSectionLanamPreopEpicris].Value; }
			set { Fields[pCdaSectionLanamPreopEpicris].Value = value; }
		}
		#endregion Properties for pointers
		#region Creators
		/// <summary>
		/// Make instance of data from objects factory
		/// </summary>
		public static CDA_DIS_INFO_LANAM_STAGE_EPICRISIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the object comes from the class-wide factory; with one, it is
			// created inside that apartment.
			if (apartment == null)
				return (CDA_DIS_INFO_LANAM_STAGE_EPICRISIS)CDA_DIS_INFO_LANAM_STAGE_EPICRISIS.GetInstance(_Entity, isNew);
				
			return (CDA_DIS_INFO_LANAM_STAGE_EPICRISIS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Make instance of data from objects cache
		/// </summary>
		public static CDA_DIS_INFO_LANAM_STAGE_EPICRISIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks the object up by primary key. A bool literal argument binds to the factory
			// overload above instead.
			if (apartment == null)
				return (CDA_DIS_INFO_LANAM_STAGE_EPICRISIS)CDA_DIS_INFO_LANAM_STAGE_EPICRISIS.GetInstance(_Entity, primaryKey);
				
			return (CDA_DIS_INFO_LANAM_STAGE_EPICRISIS)apartment.GetInstance(_Entity, primaryKey);
		
		}


		#endregion Creators

		#region Static accessors for attributes (can be used in paths)
		/// <summary>
		/// CdaDisInfoLanamStageEpicrisisID.
		/// </summary>
		public static readonly StepString siaCdaDisInfoLanamStageEpicrisisID = new StepString("CdaDisInfoLanamStageEpicrisisID");
		/// <summary>
		/// DisabilityDate.
		/// </summary>
		public static readonly StepString siaDisabilityDate = new StepString("DisabilityDate");
		#endregion Static accessors for attributes (can be used in paths)
		#region Static accessors for pointers (can be used in paths)
		/// <summary>
		/// CdaLanamStageEpicrisis.
		/// </summary>
		public static readonly StepString sipCdaLanamStageEpicrisis = new StepString("CdaLanamStageEpicrisis");
		/// <summary>
		/// DisabilityGroup.
		/// </summary>
		public static readonly StepString sipDisabilityGroup = new StepString("DisabilityGroup");
		/// <summary>
		/// EhrRusU1FH80PJ5V.
		/// </summary>
		public static readonly StepString sipEhrRusU1FH80PJ5V = new StepString("EhrRusU1FH80PJ5V");
		/// <summary>
		/// CdaSectionLanamPreopEpicris.
		/// </summary>
		public static readonly StepString sipCdaSectionLanamPreopEpicris = new StepString("CdaSectionLanamPreopEpicris");
		#endregion Static accessors for pointers (can be used in paths)

	}
}
