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
	/// Информация о лечении
	/// </summary>
    [Serializable]
	public class CDA_SECTION_SUM_PREOP_EPICRIS : AKUZDataObject
	{
        #region Имена атрибутов для обращения через индексаторы и параметризованные свойства типа RightBase 

		/// <summary>
		/// Первичный ключ
		/// </summary>
		public const string aCdaSectionSumPreopEpicrisID = "CdaSectionSumPreopEpicrisID"; //первичный ключ
		/// <summary>
		/// Предметная область: Выписка из истории родов
		/// </summary>
		public const string pCdaDocPreopEpicris = "CdaDocPreopEpicris";
		/// <summary>
		/// Список: Проведение лекарственной терапии в предоперационном периоде
		/// </summary>
		public const string cCdaDrugStageEpicrisiss = "CdaDrugStageEpicrisiss"; //список CDA_DRUG_STAGE_EPICRISIS
		/// <summary>
		/// Список: Проведение механотерапевтических, педиатрических, физиотерапевтических мероприятий и т.д
		/// </summary>
		public const string cCdaNondrugPreopEpicriss = "CdaNondrugPreopEpicriss"; //список CDA_NONDRUG_PREOP_EPICRIS

		#endregion

		/// <summary>
		/// Описание данного класса для хранения в информационной базе.
		/// </summary>
		public const string ObjectDescription =
			@"Информация о лечении";

		/// <summary>
		/// Присвоенное классу данное имя является именем ресурса,
		/// содержащего сведения о полях класса,
		/// свойствах классов, ролях классов в отношениях
		/// и свойствах системы и базы данных,
		/// а также определяет программный интерфейс для создания экземпляров класса
		/// и получения статических сведений о нём.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_SUM_PREOP_EPICRIS";

		/// <summary>
		/// Конструктор класса
		/// </summary>
        public CDA_SECTION_SUM_PREOP_EPICRIS() : base(_Entity) { }
        /// <summary>
        /// Builds the instance under a given entity name. It is used by the parameterless
        /// KernelGetObject below.
        /// </summary>
        protected CDA_SECTION_SUM_PREOP_EPICRIS(string DataName) : base(DataName) { }
        protected CDA_SECTION_SUM_PREOP_EPICRIS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Deserialization constructor. Keep it while the type stays [Serializable].
        /// </summary>
        protected CDA_SECTION_SUM_PREOP_EPICRIS(SerializationInfo info, StreamingContext context) : base(info, context) { }


		/// <summary>
		/// Factory override, so that objects the base creates for this entity are this class. The
		/// static GetInstance casts depend on it.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
            return new CDA_SECTION_SUM_PREOP_EPICRIS(od, apartment, pkValue);
		}


        /// <summary>
        /// Creates an empty instance under the same DataName as this object.
        /// </summary>
        protected override BaseObject KernelGetObject() 
		{
            return new CDA_SECTION_SUM_PREOP_EPICRIS(DataName);
		}
       
        #region Доступ к свойствам

		/// <summary>
		/// Первичный ключ
		/// </summary>
		public GuidField CdaSectionSumPreopEpicrisID 
		{
			get { return (GuidField)this.Fields[aCdaSectionSumPreopEpicrisID];}
		}

		/// <summary>
		/// Предметная область: Выписка из истории родов
		/// </summary>
		public CDA_DOC_PREOP_EPICRIS CdaDocPreopEpicris 
		{
			// Null means no parent document. Nothing in this class rejects that.
			get { return (CDA_DOC_PREOP_EPICRIS) this.Fields[pCdaDocPreopEpicris].Value; }
			set { this.Fields[pCdaDocPreopEpicris].Value = value; }
		}

		/// <summary>
		/// Список: Проведение лекарственной терапии в предоперационном периоде
		/// </summary>
        public ChildList CdaDrugStageEpicrisiss //список CDA_DRUG_STAGE_EPICRISIS
		{
			get { return (ChildList)this.Fields[cCdaDrugStageEpicrisiss];}
		}

		/// <summary>
		/// Список: Проведение механотерапевтических, педиатрических, физиотерапевтических мероприятий и т.д
		/// </summary>
        public ChildList CdaNondrugPreopEpicriss //список CDA_NONDRUG_PREOP_EPICRIS
		{
			get { return (ChildList)this.Fields[cCdaNondrugPreopEpicriss];}
		}
        #endregion

		#region Получение экземпляров объектов

		/// <summary>
		/// Получение экземпляра
		/// </summary>
        public static CDA_SECTION_SUM_PREOP_EPICRIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // A null apartment uses the base-level lookup, otherwise the apartment's. The cast
            // throws InvalidCastException if the entity resolves to another type.
            if (apartment == null) return (CDA_SECTION_SUM_PREOP_EPICRIS) BaseObject.GetInstance(_Entity, isNew);
            else return (CDA_SECTION_SUM_PREOP_EPICRIS) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получение экземпляра по первичному ключу
		/// </summary>
        public static CDA_SECTION_SUM_PREOP_EPICRIS GetInstance(object primaryKey, Apartment apartment = null)
		{
            // A bool argument binds to the isNew overload above, not to this one.
            if (apartment == null) return (CDA_SECTION_SUM_PREOP_EPICRIS) BaseObject.GetInstance(_Entity, primaryKey);
            else return (CDA_SECTION_SUM_PREOP_EPICRIS) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Статические объекты выражений

		/// <summary>
		/// Первичный ключ
		/// </summary>
		public static readonly StepString siaCdaSectionSumPreopEpicrisID = new StepString("CdaSectionSumPreopEpicrisID");

		/// <summary>
		/// Предметная область: Выписка из истории родов
		/// </summary>
		public static readonly StepString sipCdaDocPreopEpicris = new StepString("CdaDocPreopEpicris");

		/// <summary>
		/// Список: Проведение лекарственной терапии в предоперационном периоде
		/// </summary>
		public static readonly StepString sicCdaDrugStageEpicrisiss = new StepString("CdaDrugStageEpicrisiss"); //список CDA_DRUG_STAGE_EPICRISIS

		/// <summary>
		/// Список: Проведение механотерапевтических, педиатрических, физиотерапевтических мероприятий и т.д
		/// </summary>
		public static readonly StepString sicCdaNondrugPreopEpicriss = new StepString("CdaNondrugPreopEpicriss"); //список CDA_NONDRUG_PREOP_EPICRIS

        #endregion

        #region Валидация
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
            // Nested paths are added only for ValidationContext. CdaDocPreopEpicris is not listed
            // as required here.
            if (context is ValidationContext)
            {
                // Each list gets the required attributes of its item entity nested under it.
                requiredAttributes.GetCollection(sicCdaDrugStageEpicrisiss).Add(GetRequiredAttributes("AKUZ.CDA_DRUG_STAGE_EPICRISIS", context));
                requiredAttributes.GetCollection(sicCdaNondrugPreopEpicriss).Add(GetRequiredAttributes("AKUZ.CDA_NONDRUG_PREOP_EPICRIS", context));

            }

            return requiredAttributes;
        }

        /// <summary>
        /// Neither a parent link nor a non-empty list is demanded here. A section with both lists
        /// empty passes whatever the base checks.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection validationErrors = base.InternalValidate(context);
            // Child items are validated only for non-empty lists, so an empty list adds no errors.
            if (this.CdaDrugStageEpicrisiss.Count > 0)
            {
                this.Validate(context, sicCdaDrugStageEpicrisiss, validationErrors);
            }

            if (this.CdaNondrugPreopEpicriss.Count > 0)
            {
                this.Validate(context, sicCdaNondrugPreopEpicriss, validationErrors);
            }


            return validationErrors;
        }
        #endregion
	}
}
