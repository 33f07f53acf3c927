using System;
using System.Linq.Expressions;
using System.Security;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using EHR.Entities;


namespace AKUZ.Entities
{
    /// <summary>
    /// СЕКЦИЯ: Состояние при поступлении
    /// </summary>
	[Serializable]
	public class CDA_STATEADM_STAGE_EPICRISIS : AKUZDataObject 
	{
        /// <summary>
        /// Первичный ключ CDA_STATEADM_STAGE_EPICRISIS_ID
        /// </summary>
        public const string aCdaStateadmStageEpicrisisID = "CdaStateadmStageEpicrisisID";
        /// <summary>
        /// Жалобы
        /// </summary>
        public const string aComplaints = "Complaints";
        /// <summary>
        /// Состояние поступления пациента в стационар. Поле FR EhrRusC42010
        /// </summary>
        public const string pEhrRusC42010 = "EhrRusC42010";
        /// <summary>
        /// Секция Состояние при поступлении
        /// </summary>
        public const string pCdaSectionHospStageEpicrisis = "CdaSectionHospStageEpicrisis";
        /// <summary>
        /// Характеристики пациента при госпитализации Характеристики пациента при госпитализации
        /// </summary>
        public const string lCdaPatobjStageEpicrisis = "CdaPatobjStageEpicrisis";

        public const string ObjectDescription = "СЕКЦИЯ: Состояние при поступлении";
        /// <summary>
        /// Entity key for the admission-state section. CDA_STATECUR_STAGE_EPICRISIS hides it with
        /// its own value. References written inside this class, including the public constructor
        /// and both GetInstance overloads here, always use this one.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_STATEADM_STAGE_EPICRISIS";

		/// <summary>
		/// Конструктор создает экземпляр класса
		/// </summary>
        public CDA_STATEADM_STAGE_EPICRISIS()
            : base(_Entity)
		{
		}

		/// <summary>
		/// Конструктор класса для наследования. Данные не создаются
		/// </summary>
		protected CDA_STATEADM_STAGE_EPICRISIS(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор не создает данные
		/// </summary>
		protected CDA_STATEADM_STAGE_EPICRISIS(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для создания из xml документа
		/// </summary>
		protected CDA_STATEADM_STAGE_EPICRISIS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// Both factory overrides return this exact type. CDA_STATECUR_STAGE_EPICRISIS overrides
        /// them again; without that, objects the base class builds for the current-state entity
        /// would come back as this type.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_STATEADM_STAGE_EPICRISIS(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_STATEADM_STAGE_EPICRISIS(DataName);
        }

        /// <summary>
        /// Первичный ключ CDA_STATEADM_STAGE_EPICRISIS_ID
        /// </summary>
        public GuidField CdaStateadmStageEpicrisisID
        {
            get { return (GuidField)Fields[aCdaStateadmStageEpicrisisID]; }
        }
        /// <summary>
        /// Жалобы
        /// </summary>
        public StringField Complaints
        {
            get { return (StringField)Fields[aComplaints]; }
        }
        /// <summary>
        /// Состояние поступления пациента в стационар. Поле FR EhrRusC42010
        /// </summary>
        public EHR.Entities.EHR_RUS_C42010 EhrRusC42010
        {
            // Admission state code reference. No rule in this class requires it.
            get { return (EHR.Entities.EHR_RUS_C42010)Fields[pEhrRusC42010].Value; }
            set { Fields[pEhrRusC42010].Value = value; }
        }
        /// <summary>
        /// Секция Состояние при поступлении
        /// </summary>
        public CDA_SECTION_HOSP_STAGE_EPICRISIS CdaSectionHospStageEpicrisis
        {
            get { return (CDA_SECTION_HOSP_STAGE_EPICRISIS)Fields[pCdaSectionHospStageEpicrisis].Value; }
            set { Fields[pCdaSectionHospStageEpicrisis].Value = value; }
        }
        /// <summary>
        /// Характеристики пациента при госпитализации Характеристики пациента при госпитализации
        /// </summary>
        public CDA_PATOBJ_STAGE_EPICRISIS CdaPatobjStageEpicrisis
        {
            // The l-prefixed link is read and written through Value, like the p-prefixed
            // references.
            get { return (CDA_PATOBJ_STAGE_EPICRISIS)Fields[lCdaPatobjStageEpicrisis].Value; }
            set { Fields[lCdaPatobjStageEpicrisis].Value = value; }
        }
		

		/// <summary>
		/// Метод вызывается при создании нового экземпляра объект передается из статического конструктора класса.
		/// </summary>
		public static CDA_STATEADM_STAGE_EPICRISIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the instance comes from the static BaseObject factory; with one
			// it is resolved within that apartment.
			if (null == apartment)
				return (CDA_STATEADM_STAGE_EPICRISIS)BaseObject.GetInstance(CDA_STATEADM_STAGE_EPICRISIS._Entity, isNew);
			else
				return (CDA_STATEADM_STAGE_EPICRISIS)apartment.GetInstance(CDA_STATEADM_STAGE_EPICRISIS._Entity, isNew);
		}
		/// <summary>
        /// Метод вызывается при создании экземпляра объекта с указанием первичного ключа. объект передается из статического конструктора класса.
        /// </summary>
		public static CDA_STATEADM_STAGE_EPICRISIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (null == apartment)
				return (CDA_STATEADM_STAGE_EPICRISIS)BaseObject.GetInstance(CDA_STATEADM_STAGE_EPICRISIS._Entity, primaryKey);
			else
				return (CDA_STATEADM_STAGE_EPICRISIS)apartment.GetInstance(CDA_STATEADM_STAGE_EPICRISIS._Entity, primaryKey);
		}

        /// <summary>
        /// Алиасы для построения выражений
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaStateadmStageEpicrisisID = new PriteTra.Expression.StepString("CdaStateadmStageEpicrisisID");
        /// <summary>
        /// CDA_STATECUR_STAGE_EPICRISIS declares no fields or aliases of its own, so these aliases
        /// also address the current-state section.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaComplaints = new PriteTra.Expression.StepString("Complaints");
        public static readonly PriteTra.Expression.StepString sipEhrRusC42010 = new PriteTra.Expression.StepString("EhrRusC42010");
        public static readonly PriteTra.Expression.StepString sipCdaSectionHospStageEpicrisis = new PriteTra.Expression.StepString("CdaSectionHospStageEpicrisis");
        public static readonly PriteTra.Expression.StepString silCdaPatobjStageEpicrisis = new PriteTra.Expression.StepString("CdaPatobjStageEpicrisis");
		                
	}
}
