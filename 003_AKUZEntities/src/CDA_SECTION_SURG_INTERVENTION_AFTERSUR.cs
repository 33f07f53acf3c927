// Это программный код, автоматически сгенерированный на основе
// объектной модели данных. Все изменения, вносимые непосредственно
// в данный файл, станут недействительны при повторной генерации. 

using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;


namespace AKUZ.Entities
{
	/// <summary>
	/// Сведения о состоянии пациента и назначениях после оперативного вмешательства
	/// </summary>
    [Serializable]
	public class CDA_SECTION_SURG_INTERVENTION_AFTERSUR : AKUZDataObject
	{
        #region Имена атрибутов для обращения через индексаторы и параметризованные свойства типа RightBase 

		/// <summary>
		/// Первичный ключ
		/// </summary>
		public const string aCdaSectionSurgInterventionAftersurID = "CdaSectionSurgInterventionAftersurID"; //первичный ключ
		/// <summary>
		/// Предметная область: Протокол операции (код 18)
		/// </summary>
		public const string pCdaSurgInterventionProtocol = "CdaSurgInterventionProtocol";
		/// <summary>
		/// Предметная область: Электронный медицинский документ
		/// </summary>
		public const string pCdaElectrmeddoc = "CdaElectrmeddoc";
		/// <summary>
		/// Предметная область: Направление на лабораторное или функциональное исследование (код 2)
		/// </summary>
		public const string pCdaRouttodiag = "CdaRouttodiag";
		/// <summary>
		/// Unlike the p-prefixed parent links, these two hold single related objects. Neither is
		/// listed as required, and InternalValidate does not check them. The names must match the
		/// attribute names in the entity description, since Fields is looked up by them.
		/// </summary>
		public const string lCdaSectionSurgInterventionDgn = "CdaSectionSurgInterventionDgn";
		public const string lCdaSectionSurgInterventionPrescribe = "CdaSectionSurgInterventionPrescribe";

		#endregion

		/// <summary>
		/// Описание данного класса для хранения в информационной базе.
		/// </summary>
		public const string ObjectDescription =
			@"Сведения о состоянии пациента и назначениях после оперативного вмешательства";

		/// <summary>
		/// Присвоенное классу данное имя является именем ресурса,
		/// содержащего сведения о полях класса,
		/// свойствах классов, ролях классов в отношениях
		/// и свойствах системы и базы данных,
		/// а также определяет программный интерфейс для создания экземпляров класса
		/// и получения статических сведений о нём.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_SURG_INTERVENTION_AFTERSUR";

		/// <summary>
		/// Конструктор класса
		/// </summary>
        public CDA_SECTION_SURG_INTERVENTION_AFTERSUR() : base(_Entity) { }
        /// <summary>
        /// Builds the instance under a given entity name. It is used by the parameterless
        /// KernelGetObject below.
        /// </summary>
        protected CDA_SECTION_SURG_INTERVENTION_AFTERSUR(string DataName) : base(DataName) { }
        protected CDA_SECTION_SURG_INTERVENTION_AFTERSUR(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Deserialization constructor. Keep it while the type stays [Serializable].
        /// </summary>
        protected CDA_SECTION_SURG_INTERVENTION_AFTERSUR(SerializationInfo info, StreamingContext context) : base(info, context) { }


		/// <summary>
		/// Factory override, so that objects the base creates for this entity are this class. The
		/// static GetInstance casts depend on it.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
            return new CDA_SECTION_SURG_INTERVENTION_AFTERSUR(od, apartment, pkValue);
		}


        protected override BaseObject KernelGetObject() 
		{
            return new CDA_SECTION_SURG_INTERVENTION_AFTERSUR(DataName);
		}
       
        #region Доступ к свойствам

		/// <summary>
		/// Первичный ключ
		/// </summary>
		public GuidField CdaSectionSurgInterventionAftersurID 
		{
			get { return (GuidField)this.Fields[aCdaSectionSurgInterventionAftersurID];}
		}

		/// <summary>
		/// Предметная область: Протокол операции (код 18)
		/// </summary>
		public CDA_SURG_INTERVENTION_PROTOCOL CdaSurgInterventionProtocol 
		{
			get { return (CDA_SURG_INTERVENTION_PROTOCOL) this.Fields[pCdaSurgInterventionProtocol].Value; }
			set { this.Fields[pCdaSurgInterventionProtocol].Value = value; }
		}

		/// <summary>
		/// Предметная область: Электронный медицинский документ
		/// </summary>
		public CDA_ELECTRMEDDOC CdaElectrmeddoc 
		{
			// Null means no link to this document. InternalValidate relies on null when it checks
			// that at least one parent is set.
			get { return (CDA_ELECTRMEDDOC) this.Fields[pCdaElectrmeddoc].Value; }
			set { this.Fields[pCdaElectrmeddoc].Value = value; }
		}

		/// <summary>
		/// Предметная область: Направление на лабораторное или функциональное исследование (код 2)
		/// </summary>
		public CDA_ROUTTODIAG CdaRouttodiag 
		{
			get { return (CDA_ROUTTODIAG) this.Fields[pCdaRouttodiag].Value; }
			set { this.Fields[pCdaRouttodiag].Value = value; }
		}

		/// <summary>
		/// Null when nothing is attached. This object is not validated from this class.
		/// </summary>
		public CDA_SECTION_SURG_INTERVENTION_DGN CdaSectionSurgInterventionDgn 
		{
			get { return (CDA_SECTION_SURG_INTERVENTION_DGN) this.Fields[lCdaSectionSurgInterventionDgn].Value; }
			set { this.Fields[lCdaSectionSurgInterventionDgn].Value = value; }
		}

		public CDA_SECTION_SURG_INTERVENTION_PRESCRIBE CdaSectionSurgInterventionPrescribe 
		{
			get { return (CDA_SECTION_SURG_INTERVENTION_PRESCRIBE) this.Fields[lCdaSectionSurgInterventionPrescribe].Value; }
			set { this.Fields[lCdaSectionSurgInterventionPrescribe].Value = value; }
		}
        #endregion

		#region Получение экземпляров объектов

		/// <summary>
		/// Получение экземпляра
		/// </summary>
        public static CDA_SECTION_SURG_INTERVENTION_AFTERSUR GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // A null apartment uses the base-level lookup, otherwise the apartment's. The cast
            // throws InvalidCastException if the entity resolves to another type.
            if (apartment == null) return (CDA_SECTION_SURG_INTERVENTION_AFTERSUR) BaseObject.GetInstance(_Entity, isNew);
            else return (CDA_SECTION_SURG_INTERVENTION_AFTERSUR) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получение экземпляра по первичному ключу
		/// </summary>
        public static CDA_SECTION_SURG_INTERVENTION_AFTERSUR GetInstance(object primaryKey, Apartment apartment = null)
		{
            // A bool argument binds to the isNew overload above, not to this one.
            if (apartment == null) return (CDA_SECTION_SURG_INTERVENTION_AFTERSUR) BaseObject.GetInstance(_Entity, primaryKey);
            else return (CDA_SECTION_SURG_INTERVENTION_AFTERSUR) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Статические объекты выражений

		/// <summary>
		/// Первичный ключ
		/// </summary>
		public static readonly StepString siaCdaSectionSurgInterventionAftersurID = new StepString("CdaSectionSurgInterventionAftersurID");

		/// <summary>
		/// Предметная область: Протокол операции (код 18)
		/// </summary>
		public static readonly StepString sipCdaSurgInterventionProtocol = new StepString("CdaSurgInterventionProtocol");

		/// <summary>
		/// Предметная область: Электронный медицинский документ
		/// </summary>
		public static readonly StepString sipCdaElectrmeddoc = new StepString("CdaElectrmeddoc");

		/// <summary>
		/// Предметная область: Направление на лабораторное или функциональное исследование (код 2)
		/// </summary>
		public static readonly StepString sipCdaRouttodiag = new StepString("CdaRouttodiag");

        /// <summary>
        /// Expression path for the linked object. It is not used in the validation region.
        /// </summary>
        public static readonly StepString silCdaSectionSurgInterventionDgn = new StepString("CdaSectionSurgInterventionDgn");

        public static readonly StepString silCdaSectionSurgInterventionPrescribe = new StepString("CdaSectionSurgInterventionPrescribe");

        #endregion

        #region Валидация
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

            // Other contexts get only the base set. The paths below apply to validation only.
            if (context is ValidationContext)
            {
                // All three parent references are listed here, yet InternalValidate only demands
                // that one of them is set.
                requiredAttributes.Add(sipCdaElectrmeddoc);
                requiredAttributes.Add(sipCdaSurgInterventionProtocol);
                requiredAttributes.Add(sipCdaRouttodiag);

            }

            return requiredAttributes;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection validationErrors = base.InternalValidate(context);

            // At least one of the three parent links must be set. Example: with only CdaRouttodiag
            // set, the section passes. The error is keyed to CdaElectrmeddoc, whichever link was
            // intended.
            if (this.CdaElectrmeddoc == null && this.CdaSurgInterventionProtocol == null && this.CdaRouttodiag == null)
            {
                validationErrors[this, sipCdaElectrmeddoc] = "Отсутствует привязка к документу";
            }


            return validationErrors;
        }
        #endregion

    }
}
