/*
 * Wraps one hospitalisation record under the "AKUZ.FRBT_TUB_DISP_HOSP" description as a typed
 * AKUZDataObject. Admission, surgery and discharge dates, a note, the organisation code and the
 * ChoiceField InTubDeptId are field objects taken from Fields by their keys. Four parent links
 * (the organisation as an EHR_RUS_MDR308 entity, the surgical method, the discharge outcome and
 * the owning FRBT_TUB_DISP) are read and written through Fields[key].Value. GetInstance creates or
 * loads records by _Entity, through a passed Apartment or through the inherited static lookup.
 * _InTubDeptId lists the codes for InTubDeptId.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Запись о госпитализации в сведениях о диспансерном наблюдении ФРБТ
    /// </summary>
    [Serializable]
    public class FRBT_TUB_DISP_HOSP: AKUZDataObject 
    {
        #region Поля

        /// <summary>
        /// Keys into Fields. Each must match a field of the "AKUZ.FRBT_TUB_DISP_HOSP"
        /// description.
        /// </summary>
        public const string aFrbtTubDispHospID = "FrbtTubDispHospID";
        /// <summary>
        /// InDate, SurgeryDate and OutDate are separate DateTimeFields; nothing in this class
        /// checks their order or requires any of them.
        /// </summary>
        public const string aInDate = "InDate";
        public const string aSurgeryDate = "SurgeryDate";
        public const string aOutDate = "OutDate";
        public const string aNote = "Note";
        /// <summary>
        /// MoOid is a plain string, while MoOidAsMdr308 is a separate parent link; the setter shown
        /// writes only its own field.
        /// </summary>
        public const string aMoOid = "MoOid";
        /// <summary>
        /// Its codes are in _InTubDeptId, the same four values, 1 to 4, that the disability record
        /// declares for TubDeptId.
        /// </summary>
        public const string chInTubDeptId = "InTubDeptId";

        #endregion


        #region Родители

        /// <summary>
        /// Parent keys: their properties return Fields[key].Value cast to the parent type, so null
        /// comes back as null and a mismatched type throws InvalidCastException.
        /// </summary>
        public const string pMoOidAsMdr308 = "MoOidAsMdr308";
        public const string pSurgicalMethodId = "SurgicalMethodId";
        public const string pHospitalOutId = "HospitalOutId";
        public const string pFrbtTubDisp = "FrbtTubDisp";

        #endregion


        #region Type info

		public const string ObjectDescription = "Запись о госпитализации в сведениях о диспансерном наблюдении ФРБТ";
		/// <summary>
		/// Each StepString repeats the text of its string constant; renaming a field means changing
		/// both.
		/// </summary>
		public static readonly StepString siaFrbtTubDispHospID = new StepString("FrbtTubDispHospID");
		public static readonly StepString siaInDate = new StepString("InDate");
		public static readonly StepString siaSurgeryDate = new StepString("SurgeryDate");
		public static readonly StepString siaOutDate = new StepString("OutDate");
		public static readonly StepString siaNote = new StepString("Note");
		public static readonly StepString siaMoOid = new StepString("MoOid");
		public static readonly StepString sichInTubDeptId = new StepString("InTubDeptId");
		public static readonly StepString sipMoOidAsMdr308 = new StepString("MoOidAsMdr308");
		public static readonly StepString sipSurgicalMethodId = new StepString("SurgicalMethodId");
		public static readonly StepString sipHospitalOutId = new StepString("HospitalOutId");
		public static readonly StepString sipFrbtTubDisp = new StepString("FrbtTubDisp");
        public const string _Entity = "AKUZ.FRBT_TUB_DISP_HOSP";

        #endregion


        #region Конструкторы

		/// <summary>
		/// Passes the same literal as _Entity; GetInstance looks the entity up by _Entity, so the
		/// two must stay equal.
		/// </summary>
		public FRBT_TUB_DISP_HOSP() : base("AKUZ.FRBT_TUB_DISP_HOSP") { }
        protected FRBT_TUB_DISP_HOSP(string DataName) : base(DataName) { }
        protected FRBT_TUB_DISP_HOSP(IObjectDescription od, Apartment apartment, object pkValue) : 
            base(od, apartment, pkValue) { }
        protected FRBT_TUB_DISP_HOSP(SerializationInfo info, StreamingContext context): base(info, context) { }
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new FRBT_TUB_DISP_HOSP(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new FRBT_TUB_DISP_HOSP(this.DataName);
        }

		#endregion


		#region Открытые свойства

		public GuidField FrbtTubDispHospID
		{
			get
			{
				return (GuidField)Fields[aFrbtTubDispHospID];
			}
		}
		public DateTimeField InDate
		{
			get
			{
				return (DateTimeField)Fields[aInDate];
			}
		}
		public DateTimeField SurgeryDate
		{
			get
			{
				return (DateTimeField)Fields[aSurgeryDate];
			}
		}
		public DateTimeField OutDate
		{
			get
			{
				return (DateTimeField)Fields[aOutDate];
			}
		}
		public StringField Note
		{
			get
			{
				return (StringField)Fields[aNote];
			}
		}
		public StringField MoOid
		{
			get
			{
				return (StringField)Fields[aMoOid];
			}
		}
		public ChoiceField InTubDeptId
		{
			get
			{
				return (ChoiceField)Fields[chInTubDeptId];
			}
		}

		#endregion


		#region Открытые св-ва - родители

		public EHR.Entities.EHR_RUS_MDR308 MoOidAsMdr308
		{
			get
			{
				return (EHR.Entities.EHR_RUS_MDR308)Fields[pMoOidAsMdr308].Value;
			}
			set
			{
				Fields[pMoOidAsMdr308].Value = value;
			}
		}
		/// <summary>
		/// Getter casts the stored value to EHR_RUS_CN100JQOG3; the setter stores whatever object
		/// it is given, so a wrong type fails only on the next read.
		/// </summary>
		public EHR.Entities.EHR_RUS_CN100JQOG3 SurgicalMethodId
		{
			get
			{
				return (EHR.Entities.EHR_RUS_CN100JQOG3)Fields[pSurgicalMethodId].Value;
			}
			set
			{
				Fields[pSurgicalMethodId].Value = value;
			}
		}
		public EHR.Entities.EHR_RUS_PRK373 HospitalOutId
		{
			get
			{
				return (EHR.Entities.EHR_RUS_PRK373)Fields[pHospitalOutId].Value;
			}
			set
			{
				Fields[pHospitalOutId].Value = value;
			}
		}
		public FRBT_TUB_DISP FrbtTubDisp
		{
			get
			{
				return (FRBT_TUB_DISP)Fields[pFrbtTubDisp].Value;
			}
			set
			{
				Fields[pFrbtTubDisp].Value = value;
			}
		}

		#endregion


		#region GetInstance

		public new static FRBT_TUB_DISP_HOSP GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FRBT_TUB_DISP_HOSP) FRBT_TUB_DISP_HOSP.GetInstance(FRBT_TUB_DISP_HOSP._Entity, isNew);
			}
			else
			{
				return (FRBT_TUB_DISP_HOSP) apartment.GetInstance(FRBT_TUB_DISP_HOSP._Entity, isNew);
			}
		}
		/// <summary>
		/// Loads by primary key from the apartment when one is given, otherwise through the
		/// inherited static lookup by _Entity; the key is passed as object and is not checked here.
		/// </summary>
		public new static FRBT_TUB_DISP_HOSP GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FRBT_TUB_DISP_HOSP) FRBT_TUB_DISP_HOSP.GetInstance(FRBT_TUB_DISP_HOSP._Entity, primaryKey);
			}
			else
			{
				return (FRBT_TUB_DISP_HOSP) apartment.GetInstance(FRBT_TUB_DISP_HOSP._Entity, primaryKey);
			}

		}

		#endregion


		#region Перечиcления для ChoiceField

		/// <summary>
		/// Код пребывания пациента в ТБ-учреждении
		/// </summary>
		public static class _InTubDeptId
		{
			/// <summary>
			/// Four codes, 1 to 4, none of them 0.
			/// </summary>
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}

		#endregion
    }
}
