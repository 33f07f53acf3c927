/*
 * Wraps one disability record under the "AKUZ.FRBT_TUB_DISP_DISABILITY" description as a typed
 * AKUZDataObject. The getters for plain values index Fields by the a- and ch-prefixed constants
 * and cast the field to StringField, DateTimeField, GuidField or ChoiceField. The three parent
 * properties (the owning FRBT_TUB_DISP, the disability group entity and the organisation as an
 * EHR_RUS_MDR308 entity) get and set Fields[key].Value. Objects are obtained through GetInstance,
 * either new or by primary key, from a passed Apartment or from the inherited static lookup. The
 * nested static classes list the integer codes for the two ChoiceFields.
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
    /// Запись об инвалидности в сведениях о диспансерном наблюдении ФРБТ
    /// </summary>
    [Serializable]
    public class FRBT_TUB_DISP_DISABILITY: AKUZDataObject 
    {
        #region Поля

        /// <summary>
        /// Keys into Fields. Each must match a field of the "AKUZ.FRBT_TUB_DISP_DISABILITY"
        /// description, since the getters below index by these strings.
        /// </summary>
        public const string aFrbtTubDispDisabilityID = "FrbtTubDispDisabilityID";
        /// <summary>
        /// PatientCard, CardNumber and MoOid are read as StringField, and DateSet and DateChange as
        /// DateTimeField, per the casts in the getters; if the description gives a field another
        /// type, access throws InvalidCastException.
        /// </summary>
        public const string aPatientCard = "PatientCard";
        public const string aCardNumber = "CardNumber";
        public const string aDateSet = "DateSet";
        public const string aDateChange = "DateChange";
        public const string aMoOid = "MoOid";
        /// <summary>
        /// Keys with the ch prefix are ChoiceFields whose codes are listed in _TubCause and
        /// _TubDeptId at the end of the class.
        /// </summary>
        public const string chTubCause = "TubCause";
        public const string chTubDeptId = "TubDeptId";

        #endregion


        #region Родители

        public const string pFrbtTubDisp = "FrbtTubDisp";
        public const string pDisabilityGroupId = "DisabilityGroupId";
        /// <summary>
        /// MoOid is kept as a plain string while MoOidAsMdr308 holds the parent entity; the setter
        /// shown assigns only its own field, so keeping the two in step is up to the caller.
        /// </summary>
        public const string pMoOidAsMdr308 = "MoOidAsMdr308";

        #endregion


        #region Type info

		public const string ObjectDescription = "Запись об инвалидности в сведениях о диспансерном наблюдении ФРБТ";
		/// <summary>
		/// Each StepString repeats the text of the string constant with the same suffix; the two
		/// sets must change together.
		/// </summary>
		public static readonly StepString siaFrbtTubDispDisabilityID = new StepString("FrbtTubDispDisabilityID");
		public static readonly StepString siaPatientCard = new StepString("PatientCard");
		public static readonly StepString siaCardNumber = new StepString("CardNumber");
		public static readonly StepString siaDateSet = new StepString("DateSet");
		public static readonly StepString siaDateChange = new StepString("DateChange");
		public static readonly StepString siaMoOid = new StepString("MoOid");
		public static readonly StepString sichTubCause = new StepString("TubCause");
		public static readonly StepString sichTubDeptId = new StepString("TubDeptId");
		public static readonly StepString sipFrbtTubDisp = new StepString("FrbtTubDisp");
		public static readonly StepString sipDisabilityGroupId = new StepString("DisabilityGroupId");
		public static readonly StepString sipMoOidAsMdr308 = new StepString("MoOidAsMdr308");
        public const string _Entity = "AKUZ.FRBT_TUB_DISP_DISABILITY";

        #endregion


        #region Конструкторы

		/// <summary>
		/// Uses the same literal as _Entity, which GetInstance uses for lookup, so the two must
		/// stay equal.
		/// </summary>
		public FRBT_TUB_DISP_DISABILITY() : base("AKUZ.FRBT_TUB_DISP_DISABILITY") { }
        protected FRBT_TUB_DISP_DISABILITY(string DataName) : base(DataName) { }
        protected FRBT_TUB_DISP_DISABILITY(IObjectDescription od, Apartment apartment, object pkValue) : 
            base(od, apartment, pkValue) { }
        protected FRBT_TUB_DISP_DISABILITY(SerializationInfo info, StreamingContext context): base(info, context) { }
        /// <summary>
        /// Factory override: forwards the description, apartment and key value unchanged to the
        /// protected constructor, so the object built is of this type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new FRBT_TUB_DISP_DISABILITY(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new FRBT_TUB_DISP_DISABILITY(this.DataName);
        }

		#endregion


		#region Открытые свойства

		public GuidField FrbtTubDispDisabilityID
		{
			get
			{
				return (GuidField)Fields[aFrbtTubDispDisabilityID];
			}
		}
		public StringField PatientCard
		{
			get
			{
				return (StringField)Fields[aPatientCard];
			}
		}
		public StringField CardNumber
		{
			get
			{
				return (StringField)Fields[aCardNumber];
			}
		}
		public DateTimeField DateSet
		{
			get
			{
				return (DateTimeField)Fields[aDateSet];
			}
		}
		public DateTimeField DateChange
		{
			get
			{
				return (DateTimeField)Fields[aDateChange];
			}
		}
		public StringField MoOid
		{
			get
			{
				return (StringField)Fields[aMoOid];
			}
		}
		public ChoiceField TubCause
		{
			get
			{
				return (ChoiceField)Fields[chTubCause];
			}
		}
		public ChoiceField TubDeptId
		{
			get
			{
				return (ChoiceField)Fields[chTubDeptId];
			}
		}

		#endregion


		#region Открытые св-ва - родители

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
		/// <summary>
		/// Getter casts the stored value to EHR_RUS_SK0367; null comes back as null, and any other
		/// type throws InvalidCastException.
		/// </summary>
		public EHR.Entities.EHR_RUS_SK0367 DisabilityGroupId
		{
			get
			{
				return (EHR.Entities.EHR_RUS_SK0367)Fields[pDisabilityGroupId].Value;
			}
			set
			{
				Fields[pDisabilityGroupId].Value = value;
			}
		}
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

		#endregion


		#region GetInstance

		public new static FRBT_TUB_DISP_DISABILITY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FRBT_TUB_DISP_DISABILITY) FRBT_TUB_DISP_DISABILITY.GetInstance(FRBT_TUB_DISP_DISABILITY._Entity, isNew);
			}
			else
			{
				return (FRBT_TUB_DISP_DISABILITY) apartment.GetInstance(FRBT_TUB_DISP_DISABILITY._Entity, isNew);
			}
		}
		/// <summary>
		/// Loads by primary key from the apartment when one is given, otherwise through the
		/// inherited static lookup by _Entity; the key is passed as object and its type is not
		/// checked here.
		/// </summary>
		public new static FRBT_TUB_DISP_DISABILITY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FRBT_TUB_DISP_DISABILITY) FRBT_TUB_DISP_DISABILITY.GetInstance(FRBT_TUB_DISP_DISABILITY._Entity, primaryKey);
			}
			else
			{
				return (FRBT_TUB_DISP_DISABILITY) apartment.GetInstance(FRBT_TUB_DISP_DISABILITY._Entity, primaryKey);
			}

		}

		#endregion


		#region Перечиcления для ChoiceField

		/// <summary>
		/// Причина инвалидности
		/// </summary>
		public static class _TubCause
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}
		/// <summary>
		/// Код пребывания инвалида в ТБ-учреждении
		/// </summary>
		public static class _TubDeptId
		{
			/// <summary>
			/// _TubDeptId declares four codes, 1 to 4, with no 0, unlike _TubCause, which uses 0
			/// and 1; a TubDeptId compared with 0 matches none of them.
			/// </summary>
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}

		#endregion
    }
}
