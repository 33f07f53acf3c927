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
	/// Проведенное лечение
	/// </summary>
    [Serializable]
	public class CDA_SECTION_SUM : AKUZDataObject
	{
        #region Имена атрибутов для обращения через индексаторы и параметризованные свойства типа RightBase 

		/// <summary>
		/// Первичный ключ
		/// </summary>
		public const string aCdaSectionSumID = "CdaSectionSumID"; //первичный ключ
		/// <summary>
		/// Предметная область: Епикриз по результатам диагностич. мероприятий, лечения в предродовом отделении стационара
		/// </summary>
		public const string pCdaHospitalEpicris = "CdaHospitalEpicris";
		/// <summary>
		/// Предметная область: Эпикриз по результатам лечения (п.1.11)
		/// </summary>
		public const string pCdaMaterinityEpicris = "CdaMaterinityEpicris";
		/// <summary>
		/// Предметная область: Виды выполненного лечения (профилактика инфекции, хирургическое, анестетическое и т.д.) по мед. документу: выписному эпикризу из медицинской карты стационарного больного
		/// </summary>
		public const string pVimisHospitalEpicrisis = "VimisHospitalEpicrisis";
		/// <summary>
		/// Предметная область: Выписной эпикриз из медицинской карты стационарного больного
		/// </summary>
		public const string pCdaHospitalDischargeEpicrisisRenmezo = "CdaHospitalDischargeEpicrisisRenmezo";
		/// <summary>
		/// Предметная область: Медицинская карта матери после родоразрешения, обсервационного и патологоанатомического исследования
		/// </summary>
		public const string pCdaMatherinityHospDischargeEpicrisisRenmezo = "CdaMatherinityHospDischargeEpicrisisRenmezo";
		/// <summary>
		/// Список: Медикаментозное лечение
		/// </summary>
		public const string cCdaMedicaments = "CdaMedicaments"; //список CDA_MEDICAMENT
		/// <summary>
		/// Список: Немедикаментозное лечение
		/// </summary>
		public const string cCdaNonMedicaments = "CdaNonMedicaments"; //список CDA_NON_MEDICAMENT
		/// <summary>
		/// Список: Лекарственные средства
		/// </summary>
		public const string cVimisVmps = "VimisVmps"; //список VIMIS_VMP

		#endregion

		/// <summary>
		/// Описание данного класса для хранения в информационной базе.
		/// </summary>
		public const string ObjectDescription =
			@"Проведенное лечение";

		/// <summary>
		/// Присвоенное классу данное имя является именем ресурса,
		/// содержащего сведения о полях класса,
		/// свойствах классов, ролях классов в отношениях
		/// и свойствах системы и базы данных,
		/// а также определяет программный интерфейс для создания экземпляров класса
		/// и получения статических сведений о нём.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_SUM";

		/// <summary>
		/// Конструктор класса
		/// </summary>
        public CDA_SECTION_SUM() : base(_Entity) { }
        /// <summary>
        /// Builds the instance under a given entity name. It is used by the parameterless
        /// KernelGetObject below.
        /// </summary>
        protected CDA_SECTION_SUM(string DataName) : base(DataName) { }
        protected CDA_SECTION_SUM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Deserialization constructor. Keep it while the type is [Serializable] and the base
        /// restores state from SerializationInfo.
        /// </summary>
        protected CDA_SECTION_SUM(SerializationInfo info, StreamingContext context) : base(info, context) { }


		/// <summary>
		/// Factory override, so that objects the base creates for this entity are CDA_SECTION_SUM.
		/// The casts in the static GetInstance methods depend on that.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
            return new CDA_SECTION_SUM(od, apartment, pkValue);
		}


        /// <summary>
        /// Creates an empty instance under the same DataName as this object.
        /// </summary>
        protected override BaseObject KernelGetObject() 
		{
            return new CDA_SECTION_SUM(DataName);
		}
       
        #region Доступ к свойствам

		/// <summary>
		/// Первичный ключ
		/// </summary>
		public GuidField CdaSectionSumID 
		{
			get { return (GuidField)this.Fields[aCdaSectionSumID];}
		}

		/// <summary>
		/// Предметная область: Епикриз по результатам диагностич. мероприятий, лечения в предродовом отделении стационара
		/// </summary>
		public CDA_HOSPITAL_EPICRIS CdaHospitalEpicris 
		{
			// Null means no link to this parent document. InternalValidate relies on null when it
			// checks that at least one parent is set.
			get { return (CDA_HOSPITAL_EPICRIS) this.Fields[pCdaHospitalEpicris].Value; }
			set { this.Fields[pCdaHospitalEpicris].Value = value; }
		}

		/// <summary>
		/// Предметная область: Эпикриз по результатам лечения (п.1.11)
		/// </summary>
		public CDA_MATERINITY_EPICRIS CdaMaterinityEpicris 
		{
			get { return (CDA_MATERINITY_EPICRIS) this.Fields[pCdaMaterinityEpicris].Value; }
			set { this.Fields[pCdaMaterinityEpicris].Value = value; }
		}

		/// <summary>
		/// Предметная область: Виды выполненного лечения (профилактика инфекции, хирургическое, анестетическое и т.д.) по мед. документу: выписному эпикризу из медицинской карты стационарного больного
		/// </summary>
		public VIMIS_HOSPITAL_EPICRISIS VimisHospitalEpicrisis 
		{
			get { return (VIMIS_HOSPITAL_EPICRISIS) this.Fields[pVimisHospitalEpicrisis].Value; }
			set { this.Fields[pVimisHospitalEpicrisis].Value = value; }
		}

		/// <summary>
		/// Предметная область: Выписной эпикриз из медицинской карты стационарного больного
		/// </summary>
		public CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO CdaHospitalDischargeEpicrisisRenmezo 
		{
			get { return (CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO) this.Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value; }
			set { this.Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value = value; }
		}

		/// <summary>
		/// Предметная область: Медицинская карта матери после родоразрешения, обсервационного и патологоанатомического исследования
		/// </summary>
		public CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO CdaMatherinityHospDischargeEpicrisisRenmezo 
		{
			get { return (CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO) this.Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value; }
			set { this.Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value = value; }
		}

		/// <summary>
		/// Список: Медикаментозное лечение
		/// </summary>
        public ChildList CdaMedicaments //список CDA_MEDICAMENT
		{
			get { return (ChildList)this.Fields[cCdaMedicaments];}
		}

		/// <summary>
		/// Список: Немедикаментозное лечение
		/// </summary>
        public ChildList CdaNonMedicaments //список CDA_NON_MEDICAMENT
		{
			get { return (ChildList)this.Fields[cCdaNonMedicaments];}
		}

		/// <summary>
		/// Список: Лекарственные средства
		/// </summary>
        public ChildList VimisVmps //список VIMIS_VMP
		{
			get { return (ChildList)this.Fields[cVimisVmps];}
		}
        #endregion

		#region Получение экземпляров объектов

		/// <summary>
		/// Получение экземпляра
		/// </summary>
        public static CDA_SECTION_SUM GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // With no apartment the base-level lookup is used, otherwise the apartment's own. The
            // cast throws InvalidCastException if the entity name resolves to another type.
            if (apartment == null) return (CDA_SECTION_SUM) BaseObject.GetInstance(_Entity, isNew);
            else return (CDA_SECTION_SUM) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получение экземпляра по первичному ключу
		/// </summary>
        public static CDA_SECTION_SUM GetInstance(object primaryKey, Apartment apartment = null)
		{
            // A bool argument binds to the isNew overload above, never to this one, so a key must
            // not be passed as a bool.
            if (apartment == null) return (CDA_SECTION_SUM) BaseObject.GetInstance(_Entity, primaryKey);
            else return (CDA_SECTION_SUM) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Статические объекты выражений

		/// <summary>
		/// Первичный ключ
		/// </summary>
		public static readonly StepString siaCdaSectionSumID = new StepString("CdaSectionSumID");

		/// <summary>
		/// Предметная область: Епикриз по результатам диагностич. мероприятий, лечения в предродовом отделении стационара
		/// </summary>
		public static readonly StepString sipCdaHospitalEpicris = new StepString("CdaHospitalEpicris");

		/// <summary>
		/// Предметная область: Эпикриз по результатам лечения (п.1.11)
		/// </summary>
		public static readonly StepString sipCdaMaterinityEpicris = new StepString("CdaMaterinityEpicris");

		/// <summary>
		/// Предметная область: Виды выполненного лечения (профилактика инфекции, хирургическое, анестетическое и т.д.) по мед. документу: выписному эпикризу из медицинской карты стационарного больного
		/// </summary>
		public static readonly StepString sipVimisHospitalEpicrisis = new StepString("VimisHospitalEpicrisis");

		/// <summary>
		/// Предметная область: Выписной эпикриз из медицинской карты стационарного больного
		/// </summary>
		public static readonly StepString sipCdaHospitalDischargeEpicrisisRenmezo = new StepString("CdaHospitalDischargeEpicrisisRenmezo");

		/// <summary>
		/// Предметная область: Медицинская карта матери после родоразрешения, обсервационного и патологоанатомического исследования
		/// </summary>
		public static readonly StepString sipCdaMatherinityHospDischargeEpicrisisRenmezo = new StepString("CdaMatherinityHospDischargeEpicrisisRenmezo");

		/// <summary>
		/// Список: Медикаментозное лечение
		/// </summary>
		public static readonly StepString sicCdaMedicaments = new StepString("CdaMedicaments"); //список CDA_MEDICAMENT

		/// <summary>
		/// Список: Немедикаментозное лечение
		/// </summary>
		public static readonly StepString sicCdaNonMedicaments = new StepString("CdaNonMedicaments"); //список CDA_NON_MEDICAMENT

		/// <summary>
		/// Список: Лекарственные средства
		/// </summary>
		public static readonly StepString sicVimisVmps = new StepString("VimisVmps"); //список VIMIS_VMP

        #endregion

        #region Валидация
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
            // Other contexts get only the base set. The paths below apply to validation only.
            if (context is ValidationContext)
            {
                // The item entity's own required attributes are nested under each list path, so
                // every child is checked against its own description.
                requiredAttributes.GetCollection(sicCdaMedicaments).Add(GetRequiredAttributes("AKUZ.CDA_MEDICAMENT", context));
                requiredAttributes.GetCollection(sicCdaNonMedicaments).Add(GetRequiredAttributes("AKUZ.CDA_NON_MEDICAMENT", context));
                requiredAttributes.GetCollection(sicVimisVmps).Add(GetRequiredAttributes("AKUZ.VIMIS_VMP", context));
                
                // All five parent references are listed here, yet InternalValidate only demands
                // that at least one of them is set.
                requiredAttributes.Add(sipCdaHospitalDischargeEpicrisisRenmezo);
                requiredAttributes.Add(sipCdaHospitalEpicris);
                requiredAttributes.Add(sipCdaMaterinityEpicris);
                requiredAttributes.Add(sipCdaMatherinityHospDischargeEpicrisisRenmezo);
                requiredAttributes.Add(sipVimisHospitalEpicrisis);
            }
            return requiredAttributes;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection validationErrors = base.InternalValidate(context);

            // At least one of the five parent links must be set. The single error is attached to
            // the discharge-epicrisis attribute, whichever link was intended.
            if (this.CdaHospitalDischargeEpicrisisRenmezo == null && this.CdaHospitalEpicris == null && this.CdaMaterinityEpicris == null && this.CdaMatherinityHospDischargeEpicrisisRenmezo == null
                && this.VimisHospitalEpicrisis == null)
            {
                validationErrors[this, sipCdaHospitalDischargeEpicrisisRenmezo] = "Отсутствует привязка к документу";
            }

            // Raised when both treatment lists are empty, unless the section belongs to either
            // discharge document, or to a maternity epicrisis whose CdaSectionSum is not this
            // object, null included. CdaHospitalEpicris and VimisHospitalEpicrisis never waive it,
            // and VimisVmps items do not count. Example: no medicaments, no non-medicaments, only
            // CdaMaterinityEpicris set and its CdaSectionSum is this object, so the error is
            // raised.
            if (this.CdaMedicaments.Count == 0 && this.CdaNonMedicaments.Count == 0 
                && this.CdaHospitalDischargeEpicrisisRenmezo == null 
                && (this.CdaMaterinityEpicris == null 
                    || (this.CdaMaterinityEpicris.GetAttribute(CDA_MATERINITY_EPICRIS.silCdaSectionSum) is CDA_SECTION_SUM 
                        && Equals(this.CdaMaterinityEpicris.GetAttribute(CDA_MATERINITY_EPICRIS.silCdaSectionSum) as CDA_SECTION_SUM, this)))
                && this.CdaMatherinityHospDischargeEpicrisisRenmezo == null)
            {
                string errStr = "Необходимо заполнить медикаментозное или немедикаментозное лечение хотя бы одним лекарственным препаратом/действием.";
                // The same message goes on both lists, since filling either one clears it.
                validationErrors[this, sicCdaMedicaments] = errStr;
                validationErrors[this, sicCdaNonMedicaments] = errStr;
            }

            // Items are validated only when the list is non-empty. An empty list adds no child
            // errors.
            if (this.CdaMedicaments.Count > 0)
            {
                this.Validate(context, sicCdaMedicaments, validationErrors);
            }

            if (this.CdaNonMedicaments.Count > 0)
            {
                this.Validate(context, sicCdaNonMedicaments, validationErrors);
            }

            // VimisVmps items are validated when present, although this list never counts toward
            // the treatment check above.
            if (this.VimisVmps.Count > 0)
            {
                this.Validate(context, sicVimisVmps, validationErrors);
            }
            return validationErrors;
        }
        #endregion
	}
}
