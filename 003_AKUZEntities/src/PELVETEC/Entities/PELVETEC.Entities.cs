using PriteTra.Common;

namespace AKUZ.Entities
{
    /// <summary>
    /// Объект: `Лабораторный показатель`
    /// </summary>
    [System.Serializable]
    public class CDA_LAB_INDICATOR_MED_CERT : AKUZDataObject
    {
        #region Имена атрибутов

        /// <summary>
        /// Поле: `Уникальный идентификатор лабораторного показателя`
        /// </summary>
        public const string aCdaLabIndicatorMedCertID = "CdaLabIndicatorMedCertID";
        
        /// <summary>
        /// Поле: `Время выполнения показателя`
        /// </summary>
        public const string aIndicatorResearchTime = "IndicatorResearchTime";
        
        /// <summary>
        /// Поле: `Фактическое значение`
        /// </summary>
        public const string aResult = "Result";
        
        /// <summary>
        /// Поле: `Описание анализа по выбранному справочнику`
        /// </summary>
        public const string aRefIntervalDesc = "RefIntervalDesc";
        
        /// <summary>
        /// Поле: `Границы референтного значения: нижняя граница`
        /// </summary>
        public const string aRefIntervalLow = "RefIntervalLow";
        
        /// <summary>
        /// Поле: `Границы референтного значения: верхняя граница`
        /// </summary>
        public const string aRefIntervalHigh = "RefIntervalHigh";
        
        /// <summary>
        /// Поле: `?`
        /// </summary>
        public const string pEhrRusTtn3rj4bcg = "EhrRusTtn3rj4bcg";
        
        /// <summary>
        /// Поле: `?`
        /// </summary>
        public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";

        /// <summary>
        /// Поле: `?`
        /// </summary>
        public const string pCdaLabIndicatorGroup = "CdaLabIndicatorGroup";

        #endregion

        #region Константы

        /// <summary>
        /// Название объекта
        /// </summary>
        public const string ObjectDescription = "Лабораторный показатель";

        /// <summary>
        /// Имя описания объекта данных
        /// </summary>
        public const string _Entity = "AKUZ.CDA_LAB_INDICATOR_MED_CERT";
        #endregion

        #region Конструкторы

        /// <summary>
        /// The name passed must equal _Entity, because GetInstance looks objects up by _Entity and
        /// casts the result to this class.
        /// </summary>
        public CDA_LAB_INDICATOR_MED_CERT()
            : base("AKUZ.CDA_LAB_INDICATOR_MED_CERT"){}

        /// <summary>
        /// Lets the factory and derived classes bind the instance to another description name.
        /// </summary>
        protected CDA_LAB_INDICATOR_MED_CERT(string DataName)
            : base(DataName){ }

        /// <summary>
        /// Binds a new instance to a description, an apartment and a primary key value; used by
        /// KernelGetObject below.
        /// </summary>
        protected CDA_LAB_INDICATOR_MED_CERT(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) 
            : base(od, apartment, pkValue) {}

        /// <summary>
        /// Called when a serialized instance is restored; the base needs this signature to rebuild
        /// the field values.
        /// </summary>
        protected CDA_LAB_INDICATOR_MED_CERT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

        /// <summary>
        /// The base builds instances through these overrides. Each must return this class, or the
        /// casts in GetInstance and in the reference properties of other classes fail.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_LAB_INDICATOR_MED_CERT(od, apartment, pkValue);
        }

        /// <summary>
        /// Creates an empty instance with the same description name as this one.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_LAB_INDICATOR_MED_CERT(this.DataName);
        }
        #endregion

        #region Поля

        /// <summary>
        /// Поле: `Уникальный идентификатор лабораторного показателя`
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaLabIndicatorMedCertID { get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaLabIndicatorMedCertID]; } }
        
        /// <summary>
        /// Поле: `Время выполнения показателя`
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField IndicatorResearchTime { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aIndicatorResearchTime]; } }
        
        /// <summary>
        /// Поле: `Фактическое значение`
        /// </summary>
        public PriteTra.Common.Fields.StringField Result { get { return (PriteTra.Common.Fields.StringField)Fields[aResult]; } }
        
        /// <summary>
        /// Поле: `Описание анализа по выбранному справочнику`
        /// </summary>
        public PriteTra.Common.Fields.StringField RefIntervalDesc { get { return (PriteTra.Common.Fields.StringField)Fields[aRefIntervalDesc]; } }
        
        /// <summary>
        /// Поле: `Границы референтного значения: нижняя граница`
        /// </summary>
        public PriteTra.Common.Fields.StringField RefIntervalLow { get { return (PriteTra.Common.Fields.StringField)Fields[aRefIntervalLow]; } }
        
        /// <summary>
        /// Поле: `Границы референтного значения: верхняя граница`
        /// </summary>
        public PriteTra.Common.Fields.StringField RefIntervalHigh { get { return (PriteTra.Common.Fields.StringField)Fields[aRefIntervalHigh]; } }

        /// <summary>
        /// Getters return null when nothing is set, and validation relies on that null. A stored
        /// value of another type makes the cast throw.
        /// </summary>
        public EHR.Entities.EHR_RUS_TTN3RJ4BCG EhrRusTtn3rj4bcg
        {
            get { return (EHR.Entities.EHR_RUS_TTN3RJ4BCG)Fields[pEhrRusTtn3rj4bcg].Value; }
            set { Fields[pEhrRusTtn3rj4bcg].Value = value; }
        }

        public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
        {
            get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value; }
            set { Fields[pEhrRusS0JLHGTLBJ].Value = value; }
        }

        /// <summary>
        /// Link to the owning group; null when not set.
        /// </summary>
        public CDA_LAB_INDICATOR_GROUP_MED_CERT CdaLabIndicatorGroup
        {
            get { return (CDA_LAB_INDICATOR_GROUP_MED_CERT)Fields[pCdaLabIndicatorGroup].Value; }
            set { Fields[pCdaLabIndicatorGroup].Value = value; }
        }
        #endregion

        #region Приложение

        /// <summary>
		/// Регистрация объекта в приложении объекта, если он не зарегистрирован
		/// </summary>
		/// <param name="isNew">Признак создания нового объекта</param>
		/// <param name="apartment">Приложение</param>
		public static CDA_LAB_INDICATOR_MED_CERT GetInstance(bool isNew=true,PriteTra.Common.Apartment apartment=null)
		{
			// Without an apartment the object comes from BaseObject's static GetInstance; with one
			// it comes from that apartment. The cast throws if _Entity resolves to another type.
			if (apartment==null)
				return (CDA_LAB_INDICATOR_MED_CERT)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (CDA_LAB_INDICATOR_MED_CERT)apartment.GetInstance(_Entity, isNew);
		}

        /// <summary>
		/// Регистрация объекта в приложении объекта, если он не зарегистрирован
		/// </summary>
		/// <param name="primaryKey">Первичный ключ загружаемого объекта</param> 
		/// <param name="apartment">Приложение</param>
		public static CDA_LAB_INDICATOR_MED_CERT GetInstance(object primaryKey,PriteTra.Common.Apartment apartment=null)
		{
            // Loads by primary key, with the same apartment rule as the overload above.
            if (apartment == null)
                return (CDA_LAB_INDICATOR_MED_CERT)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            return (CDA_LAB_INDICATOR_MED_CERT)apartment.GetInstance(_Entity, primaryKey);			
		}

        #endregion

        #region Требуемые атрибуты

        /// <summary>
        /// Определяет список путей обязательных атрибутов. Предполагается,что метод будет_ перекрыт в производных классах.
        /// </summary>
        /// <param name="context">Контекст получения обязательных элементов</param>
        /// <returns>Объект, определяющий список обязательных элементов</returns>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // Extra paths are added only for a ValidationContext; any other context gets the base
            // list unchanged.
            PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);

            if (context is PriteTra.ValidationContext)
            {
                paths.Add(siaRefIntervalDesc);
                paths.Add(siaRefIntervalLow);
                paths.Add(siaRefIntervalHigh);
                paths.Add(sipEhrRusS0JLHGTLBJ);
            }

            return paths;
        }
        #endregion
        #region Валидация объекта

        /// <summary>
        /// RefIntervalDesc, RefIntervalLow and RefIntervalHigh are all-or-nothing. All three empty
        /// passes; RefIntervalDesc "x" and RefIntervalHigh "5" with RefIntervalLow empty gives one
        /// error, on RefIntervalLow. Errors are added to the base result, so base errors are kept.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection errs = base.InternalValidate(context);

            // The group counts as started as soon as any one of the three fields is non-empty.
            if (!(RefIntervalDesc.IsEmpty && RefIntervalHigh.IsEmpty && RefIntervalLow.IsEmpty ))
            {
                if (RefIntervalDesc.IsEmpty) errs[this, siaRefIntervalDesc] = "Обязательное поле";
                if (RefIntervalHigh.IsEmpty) errs[this, siaRefIntervalHigh] = "Обязательное поле";
                if (RefIntervalLow.IsEmpty) errs[this, siaRefIntervalLow] = "Обязательное поле";
            }

            return errs;
        }
        #endregion

        #region Имена атрибутов

        /// <summary>
        /// Each path string must match its field-name constant above, because these paths key the
        /// required-attribute lists and the validation errors.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaLabIndicatorMedCertID = new PriteTra.Expression.StepString("CdaLabIndicatorMedCertID");

        public static readonly PriteTra.Expression.StepString siaIndicatorResearchTime = new PriteTra.Expression.StepString("IndicatorResearchTime");

        public static readonly PriteTra.Expression.StepString siaResult = new PriteTra.Expression.StepString("Result");

        public static readonly PriteTra.Expression.StepString siaRefIntervalDesc = new PriteTra.Expression.StepString("RefIntervalDesc");

        public static readonly PriteTra.Expression.StepString siaRefIntervalLow = new PriteTra.Expression.StepString("RefIntervalLow");

        public static readonly PriteTra.Expression.StepString siaRefIntervalHigh = new PriteTra.Expression.StepString("RefIntervalHigh");

        public static readonly PriteTra.Expression.StepString sipEhrRusTtn3rj4bcg = new PriteTra.Expression.StepString("EhrRusTtn3rj4bcg");

        public static readonly PriteTra.Expression.StepString sipEhrRusS0JLHGTLBJ = new PriteTra.Expression.StepString("EhrRusS0JLHGTLBJ");

        public static readonly PriteTra.Expression.StepString sipCdaLabIndicatorGroup = new PriteTra.Expression.StepString("CdaLabIndicatorGroup");
        #endregion
    }
}
namespace AKUZ.Entities
{
    /// <summary>
    /// Объект: `Информация об использованном оборудовании и расходных материалах`
    /// </summary>
    [System.Serializable]
    public class CDA_LAB_PARAMETER_ANALYSER : AKUZDataObject
    {
        #region Имена атрибутов

        /// <summary>
        /// Поле: `Уникальный идентификатор записи`
        /// </summary>
        public const string aCdaLabParameterAnalyserID = "CdaLabParameterAnalyserID";

        /// <summary>
        /// Поле: `КДЛ: Выполнение лабораторного исследования OnkoMarkersCDA`
        /// </summary>
        public const string pCdaLabParameterOnko = "CdaLabParameterOnko";

        /// <summary>
        /// Поле: `КДЛ: Выполнение лабораторного исследования CDA`
        /// </summary>
        public const string pCdaAnalyserRenmezo = "CdaAnalyserRenmezo";
        #endregion

        #region Константы

        /// <summary>
        /// Название объекта
        /// </summary>
        public const string ObjectDescription = "Информация об использованном оборудовании и расходных материалах";

        /// <summary>
        /// Имя описания объекта данных
        /// </summary>
        public const string _Entity = "AKUZ.CDA_LAB_PARAMETER_ANALYSER";
        #endregion

        #region Конструкторы

        /// <summary>
        /// The name passed must equal _Entity, because GetInstance looks objects up by _Entity and
        /// casts the result to this class.
        /// </summary>
        public CDA_LAB_PARAMETER_ANALYSER()
            : base("AKUZ.CDA_LAB_PARAMETER_ANALYSER"){}

        protected CDA_LAB_PARAMETER_ANALYSER(string DataName)
            : base(DataName){ }

        protected CDA_LAB_PARAMETER_ANALYSER(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) 
            : base(od, apartment, pkValue) {}

        /// <summary>
        /// Called when a serialized instance is restored; the base needs this signature to rebuild
        /// the field values.
        /// </summary>
        protected CDA_LAB_PARAMETER_ANALYSER(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

        /// <summary>
        /// Must return this class, or the casts in GetInstance and in referencing properties fail.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_LAB_PARAMETER_ANALYSER(od, apartment, pkValue);
        }

        /// <summary>
        /// Creates an empty instance with the same description name as this one.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_LAB_PARAMETER_ANALYSER(this.DataName);
        }
        #endregion

        #region Поля

        /// <summary>
        /// Поле: `Уникальный идентификатор записи`
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaLabParameterAnalyserID { get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaLabParameterAnalyserID]; } }

        /// <summary>
        /// Поле: `КДЛ: Выполнение лабораторного исследования OnkoMarkersCDA`
        /// </summary>
        public CDA_LAB_PARAMETER_ONKO CdaLabParameterOnko
        {
            // Null when no record is linked; a stored value of another type makes the cast throw.
            get { return (CDA_LAB_PARAMETER_ONKO)Fields[pCdaLabParameterOnko].Value; }
            set { Fields[pCdaLabParameterOnko].Value = value; }
        }

        /// <summary>
        /// Поле: `КДЛ: Выполнение лабораторного исследования CDA`
        /// </summary>
        public CDA_ANALYSER_RENMEZO CdaAnalyserRenmezo
        {
            // Null when no record is linked; a stored value of another type makes the cast throw.
            get { return (CDA_ANALYSER_RENMEZO)Fields[pCdaAnalyserRenmezo].Value; }
            set { Fields[pCdaAnalyserRenmezo].Value = value; }
        }
        #endregion

        #region Приложение

        /// <summary>
		/// Регистрация объекта в приложении объекта, если он не зарегистрирован
		/// </summary>
		/// <param name="isNew">Признак создания нового объекта</param>
		/// <param name="apartment">Приложение</param>
		public static CDA_LAB_PARAMETER_ANALYSER GetInstance(bool isNew=true,PriteTra.Common.Apartment apartment=null)
		{
			// Without an apartment the object comes from BaseObject's static GetInstance; with one
			// it comes from that apartment. The cast throws if _Entity resolves to another type.
			if (apartment==null)
				return (CDA_LAB_PARAMETER_ANALYSER)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (CDA_LAB_PARAMETER_ANALYSER)apartment.GetInstance(_Entity, isNew);
		}

        /// <summary>
		/// Регистрация объекта в приложении объекта, если он не зарегистрирован
		/// </summary>
		/// <param name="primaryKey">Первичный ключ загружаемого объекта</param> 
		/// <param name="apartment">Приложение</param>
		public static CDA_LAB_PARAMETER_ANALYSER GetInstance(object primaryKey,PriteTra.Common.Apartment apartment=null)
		{
            // Loads by primary key, with the same apartment rule as the overload above.
            if (apartment == null)
                return (CDA_LAB_PARAMETER_ANALYSER)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            return (CDA_LAB_PARAMETER_ANALYSER)apartment.GetInstance(_Entity, primaryKey);			
		}
        #endregion

        #region Имена атрибутов

        /// <summary>
        /// Each path string must match its field-name constant above.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaLabParameterAnalyserID = new PriteTra.Expression.StepString("CdaLabParameterAnalyserID");

        public static readonly PriteTra.Expression.StepString sipCdaLabParameterOnko = new PriteTra.Expression.StepString("CdaLabParameterOnko");

        public static readonly PriteTra.Expression.StepString sipCdaAnalyserRenmezo = new PriteTra.Expression.StepString("CdaAnalyserRenmezo");
        #endregion
    }
}
namespace AKUZ.Entities
{
    /// <summary>
    /// Объект: `Лабораторный параметр`
    /// </summary>
    [System.Serializable]
    public class CDA_LAB_PARAMETER_CHEM_TOX : AKUZDataObject
    {
        #region Имена атрибутов

        /// <summary>
        /// Поле: `Уникальный идентификатор лабораторного показателя`
        /// </summary>
        public const string aCdaLabParameterID = "CdaLabParameterID";

        /// <summary>
        /// Поле: `Дата и время выполнения исследования`
        /// </summary>
        public const string aResearchTime = "ResearchTime";

        /// <summary>
        /// Поле: `Фактическое значение`
        /// </summary>
        public const string aResult = "Result";

        /// <summary>
        /// Поле: `Штриход`
        /// </summary>
        public const string aBioObjectBarCode = "BioObjectBarCode";

        /// <summary>
        /// Поле: `Количество`
        /// </summary>
        public const string aQuantity = "Quantity";

        /// <summary>
        /// Поле: `Комментарий`
        /// </summary>
        public const string aComment = "Comment";

        /// <summary>
        /// Поле: `Дата и время оформления примечания`
        /// </summary>
        public const string aNoteSetDate = "NoteSetDate";

        /// <summary>
        /// Поле: `Автор примечания`
        /// </summary>
        public const string aAuthorId = "AuthorId";

        /// <summary>
        /// Поле: `Идентификатор классификатора автора примечания`
        /// </summary>
        public const string aAuthorIdExtension = "AuthorIdExtension";

        /// <summary>
        /// Поле: `Идентификатор классификатора пробирки`
        /// </summary>
        public const string aBarCodeExtension = "BarCodeExtension";

        /// <summary>
        /// Поле: `Описание анализа по выбранному справочнику`
        /// </summary>
        public const string aRefIntervalDesc = "RefIntervalDesc";

        /// <summary>
        /// Поле: `Границы референтного значения: нижняя граница`
        /// </summary>
        public const string aRefIntervalLow = "RefIntervalLow";

        /// <summary>
        /// Поле: `Границы референтного значения: верхняя граница`
        /// </summary>
        public const string aRefIntervalHigh = "RefIntervalHigh";

        /// <summary>
        /// Поле: `?`
        /// </summary>
        public const string pEhrRusTtn3rj4bcg = "EhrRusTtn3rj4bcg";

        /// <summary>
        /// Поле: `?`
        /// </summary>
        public const string pEhrRus2glkfs0nqj = "EhrRus2glkfs0nqj";

        /// <summary>
        /// Поле: `?`
        /// </summary>
        public const string pEhrRusNbpeonsbp4 = "EhrRusNbpeonsbp4";

        /// <summary>
        /// Поле: `?`
        /// </summary>
        public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";

        /// <summary>
        /// Поле: `?`
        /// </summary>
        public const string pRefIntervalEhrRus2glkfs0nqj = "RefIntervalEhrRus2glkfs0nqj";

        /// <summary>
        /// Поле: `КДЛ: Выполнение лабораторного исследования ChemToxCDA`
        /// </summary>
        public const string pCdaLabResearchChemTox = "CdaLabResearchChemTox";
        #endregion

        #region Списки

        /// <summary>
        /// Список: `Мед.РАБОТНИК, ВОВЛЕЧЕННЫЙ В ЛАБОРАТОРНОЕ ИССЛЕДОВАНИЕ`
        /// </summary>
		public const string cCdaExecutorChemToxs = "CdaExecutorChemToxs";
        #endregion

        #region Константы

        /// <summary>
        /// Название объекта
        /// </summary>
        public const string ObjectDescription = "Лабораторный параметр";

        /// <summary>
        /// Имя описания объекта данных
        /// </summary>
        public const string _Entity = "AKUZ.CDA_LAB_PARAMETER_CHEM_TOX";
        #endregion

        #region Конструкторы

        /// <summary>
        /// The name passed must equal _Entity, because GetInstance looks objects up by _Entity and
        /// casts the result to this class.
        /// </summary>
        public CDA_LAB_PARAMETER_CHEM_TOX()
            : base("AKUZ.CDA_LAB_PARAMETER_CHEM_TOX"){}

        protected CDA_LAB_PARAMETER_CHEM_TOX(string DataName)
            : base(DataName){ }

        protected CDA_LAB_PARAMETER_CHEM_TOX(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) 
            : base(od, apartment, pkValue) {}

        /// <summary>
        /// Called when a serialized instance is restored; the base needs this signature to rebuild
        /// the field values.
        /// </summary>
        protected CDA_LAB_PARAMETER_CHEM_TOX(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

        /// <summary>
        /// Must return this class, or the casts in GetInstance and in referencing properties fail.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_LAB_PARAMETER_CHEM_TOX(od, apartment, pkValue);
        }

        /// <summary>
        /// Creates an empty instance with the same description name as this one.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_LAB_PARAMETER_CHEM_TOX(this.DataName);
        }
        #endregion

        #region Поля

        /// <summary>
        /// Поле: `Уникальный идентификатор лабораторного показателя`
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaLabParameterID { get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaLabParameterID]; } }

        /// <summary>
        /// Поле: `Дата и время выполнения исследования`
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField ResearchTime { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aResearchTime]; } }

        /// <summary>
        /// Поле: `Фактическое значение`
        /// </summary>
        public PriteTra.Common.Fields.StringField Result { get { return (PriteTra.Common.Fields.StringField)Fields[aResult]; } }

        /// <summary>
        /// Поле: `Штриход`
        /// </summary>
        public PriteTra.Common.Fields.StringField BioObjectBarCode { get { return (PriteTra.Common.Fields.StringField)Fields[aBioObjectBarCode]; } }

        /// <summary>
        /// Поле: `Количество`
        /// </summary>
        public PriteTra.Common.Fields.StringField Quantity { get { return (PriteTra.Common.Fields.StringField)Fields[aQuantity]; } }

        /// <summary>
        /// Поле: `Комментарий`
        /// </summary>
        public PriteTra.Common.Fields.StringField Comment { get { return (PriteTra.Common.Fields.StringField)Fields[aComment]; } }

        /// <summary>
        /// Поле: `Дата и время оформления примечания`
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField NoteSetDate { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aNoteSetDate]; } }

        /// <summary>
        /// Поле: `Автор примечания`
        /// </summary>
        public PriteTra.Common.Fields.StringField AuthorId { get { return (PriteTra.Common.Fields.StringField)Fields[aAuthorId]; } }

        /// <summary>
        /// Поле: `Идентификатор классификатора автора примечания`
        /// </summary>
        public PriteTra.Common.Fields.StringField AuthorIdExtension { get { return (PriteTra.Common.Fields.StringField)Fields[aAuthorIdExtension]; } }

        /// <summary>
        /// Поле: `Идентификатор классификатора пробирки`
        /// </summary>
        public PriteTra.Common.Fields.StringField BarCodeExtension { get { return (PriteTra.Common.Fields.StringField)Fields[aBarCodeExtension]; } }

        /// <summary>
        /// Поле: `Описание анализа по выбранному справочнику`
        /// </summary>
        public PriteTra.Common.Fields.StringField RefIntervalDesc { get { return (PriteTra.Common.Fields.StringField)Fields[aRefIntervalDesc]; } }

        /// <summary>
        /// Поле: `Границы референтного значения: нижняя граница`
        /// </summary>
        public PriteTra.Common.Fields.StringField RefIntervalLow { get { return (PriteTra.Common.Fields.StringField)Fields[aRefIntervalLow]; } }

        /// <summary>
        /// Поле: `Границы референтного значения: верхняя граница`
        /// </summary>
        public PriteTra.Common.Fields.StringField RefIntervalHigh { get { return (PriteTra.Common.Fields.StringField)Fields[aRefIntervalHigh]; } }

        /// <summary>
        /// Getters return null when nothing is set, and InternalValidate tests EhrRusS0JLHGTLBJ and
        /// RefIntervalEhrRus2glkfs0nqj for that null.
        /// </summary>
        public EHR.Entities.EHR_RUS_TTN3RJ4BCG EhrRusTtn3rj4bcg
        {
            get { return (EHR.Entities.EHR_RUS_TTN3RJ4BCG)Fields[pEhrRusTtn3rj4bcg].Value; }
            set { Fields[pEhrRusTtn3rj4bcg].Value = value; }
        }

        public EHR.Entities.EHR_RUS_2GLKFS0NQJ EhrRus2glkfs0nqj
        {
            get { return (EHR.Entities.EHR_RUS_2GLKFS0NQJ)Fields[pEhrRus2glkfs0nqj].Value; }
            set { Fields[pEhrRus2glkfs0nqj].Value = value; }
        }

        public EHR.Entities.EHR_RUS_NBPEONSBP4 EhrRusNbpeonsbp4
        {
            get { return (EHR.Entities.EHR_RUS_NBPEONSBP4)Fields[pEhrRusNbpeonsbp4].Value; }
            set { Fields[pEhrRusNbpeonsbp4].Value = value; }
        }

        public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
        {
            get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value; }
            set { Fields[pEhrRusS0JLHGTLBJ].Value = value; }
        }

        /// <summary>
        /// Holds a value of the same type as EhrRus2glkfs0nqj but is stored separately; only this
        /// one is part of the reference-interval group.
        /// </summary>
        public EHR.Entities.EHR_RUS_2GLKFS0NQJ RefIntervalEhrRus2glkfs0nqj
        {
            get { return (EHR.Entities.EHR_RUS_2GLKFS0NQJ)Fields[pRefIntervalEhrRus2glkfs0nqj].Value; }
            set { Fields[pRefIntervalEhrRus2glkfs0nqj].Value = value; }
        }

        /// <summary>
        /// Поле: `КДЛ: Выполнение лабораторного исследования ChemToxCDA`
        /// </summary>
        public CDA_LAB_RESEARCH_CHEM_TOX CdaLabResearchChemTox
        {
            get { return (CDA_LAB_RESEARCH_CHEM_TOX)Fields[pCdaLabResearchChemTox].Value; }
            set { Fields[pCdaLabResearchChemTox].Value = value; }
        }

        /// <summary>
        /// Список: `Мед.РАБОТНИК, ВОВЛЕЧЕННЫЙ В ЛАБОРАТОРНОЕ ИССЛЕДОВАНИЕ`
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaExecutorChemToxs { get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaExecutorChemToxs]; } }
        #endregion

        #region Приложение

        /// <summary>
		/// Регистрация объекта в приложении объекта, если он не зарегистрирован
		/// </summary>
		/// <param name="isNew">Признак создания нового объекта</param>
		/// <param name="apartment">Приложение</param>
		public static CDA_LAB_PARAMETER_CHEM_TOX GetInstance(bool isNew=true,PriteTra.Common.Apartment apartment=null)
		{
			// Without an apartment the object comes from BaseObject's static GetInstance; with one
			// it comes from that apartment. The cast throws if _Entity resolves to another type.
			if (apartment==null)
				return (CDA_LAB_PARAMETER_CHEM_TOX)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (CDA_LAB_PARAMETER_CHEM_TOX)apartment.GetInstance(_Entity, isNew);
		}

        /// <summary>
		/// Регистрация объекта в приложении объекта, если он не зарегистрирован
		/// </summary>
		/// <param name="primaryKey">Первичный ключ загружаемого объекта</param> 
		/// <param name="apartment">Приложение</param>
		public static CDA_LAB_PARAMETER_CHEM_TOX GetInstance(object primaryKey,PriteTra.Common.Apartment apartment=null)
		{
            // Loads by primary key, with the same apartment rule as the overload above.
            if (apartment == null)
                return (CDA_LAB_PARAMETER_CHEM_TOX)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            return (CDA_LAB_PARAMETER_CHEM_TOX)apartment.GetInstance(_Entity, primaryKey);			
		}

        #endregion

        #region Требуемые атрибуты

        /// <summary>
        /// Определяет список путей обязательных атрибутов. Предполагается,что метод будет_ перекрыт в производных классах.
        /// </summary>
        /// <param name="context">Контекст получения обязательных элементов</param>
        /// <returns>Объект, определяющий список обязательных элементов</returns>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // Extra paths are added only for a ValidationContext; any other context gets the base
            // list unchanged.
            PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);

            if (context is PriteTra.ValidationContext)
            {
                paths.Add(siaComment);
                paths.Add(siaResult);
                paths.Add(siaNoteSetDate);
                paths.Add(siaAuthorId);
                paths.Add(siaAuthorIdExtension);
                paths.Add(siaAuthorIdExtension);
                paths.Add(siaRefIntervalDesc);
                paths.Add(siaRefIntervalHigh);
                paths.Add(siaRefIntervalLow);
                paths.Add(sipRefIntervalEhrRus2glkfs0nqj);
                paths.Add(sipEhrRusS0JLHGTLBJ);
                // Executor paths come from the description named "AKUZ.CDA_EXECUTOR_CHEM_TOX"
                // and are nested under the CdaExecutorChemToxs path. That string must match the
                // child entity's registered name, or the child paths will not be found.
                paths.GetCollection(sicCdaExecutorChemToxs).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_EXECUTOR_CHEM_TOX", context));
            }

            return paths;
        }
        #endregion
        #region Валидация объекта

        /// <summary>
        /// Checks two all-or-nothing groups: the note (Comment, NoteSetDate, AuthorId,
        /// AuthorIdExtension) and the reference interval. Once any member of a group is set, each
        /// missing member gets "Обязательное поле", while a fully empty group passes. Errors are
        /// added to the collection from the base call, so base errors are kept.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection errs = base.InternalValidate(context);

            // Only Comment filled gives three errors, on NoteSetDate, AuthorId and
            // AuthorIdExtension; all four empty gives none. The date counts as missing when its
            // value is null, not by IsEmpty.
            if (!(Comment.IsEmpty && ((PriteTra.Common.Fields.ObjectField_)NoteSetDate).IsNull && AuthorId.IsEmpty && AuthorIdExtension.IsEmpty))
            {
                if (Comment.IsEmpty) errs[this, siaComment] = "Обязательное поле";
                if (((PriteTra.Common.Fields.ObjectField_)NoteSetDate).IsNull) errs[this, siaNoteSetDate] = "Обязательное поле";
                if (AuthorId.IsEmpty) errs[this, siaAuthorId] = "Обязательное поле";
                if (AuthorIdExtension.IsEmpty) errs[this, siaAuthorIdExtension] = "Обязательное поле";
            }

            // A filled Result needs EhrRusS0JLHGTLBJ even when no reference interval is entered.
            if (!Result.IsEmpty && EhrRusS0JLHGTLBJ == null)
            {
                errs[this, sipEhrRusS0JLHGTLBJ] = "Обязательное поле";
            }

            // Outer reference group is RefIntervalDesc, RefIntervalHigh, RefIntervalLow and
            // RefIntervalEhrRus2glkfs0nqj. If any of them is set, RefIntervalDesc and
            // RefIntervalEhrRus2glkfs0nqj become required, and the bounds are then judged only by
            // the inner group.
            if (!(RefIntervalDesc.IsEmpty && RefIntervalHigh.IsEmpty && RefIntervalLow.IsEmpty && RefIntervalEhrRus2glkfs0nqj == null))
            {
                if (RefIntervalDesc.IsEmpty) errs[this, siaRefIntervalDesc] = "Обязательное поле";
                if (RefIntervalEhrRus2glkfs0nqj == null) errs[this, sipRefIntervalEhrRus2glkfs0nqj] = "Обязательное поле";
                
                // Inner group: RefIntervalHigh, RefIntervalLow and EhrRusS0JLHGTLBJ must be all
                // set or all empty. Say RefIntervalDesc and RefIntervalEhrRus2glkfs0nqj are set,
                // both bounds are empty and EhrRusS0JLHGTLBJ is null; then nothing is reported
                // here. If only RefIntervalHigh is set, errors go on RefIntervalDesc,
                // RefIntervalEhrRus2glkfs0nqj, RefIntervalLow and EhrRusS0JLHGTLBJ.
                if (!(RefIntervalHigh.IsEmpty && RefIntervalLow.IsEmpty && EhrRusS0JLHGTLBJ == null))
                {
                    if (RefIntervalHigh.IsEmpty) errs[this, siaRefIntervalHigh] = "Обязательное поле";
                    if (RefIntervalLow.IsEmpty) errs[this, siaRefIntervalLow] = "Обязательное поле";
                    // The Result check above may already have written the same message for this
                    // path.
                    if (EhrRusS0JLHGTLBJ == null) errs[this, sipEhrRusS0JLHGTLBJ] = "Обязательное поле";
                }
            }

            {
                // Путь к свойству экземпляра CDA_LAB_PARAMETER_CHEM_TOX
                PriteTra.Expression.Step st = sicCdaExecutorChemToxs;

                // Executor records are validated only when the list has entries, so an empty list
                // adds no errors here.
                if (CdaExecutorChemToxs.Count > 0)
                    Validate(context, st, errs);

            }
            return errs;
        }
        #endregion

        #region Имена атрибутов

        /// <summary>
        /// Each path string must match its field-name constant above, because these paths key the
        /// required-attribute lists and the validation errors.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaLabParameterID = new PriteTra.Expression.StepString("CdaLabParameterID");

        public static readonly PriteTra.Expression.StepString siaResearchTime = new PriteTra.Expression.StepString("ResearchTime");

        public static readonly PriteTra.Expression.StepString siaResult = new PriteTra.Expression.StepString("Result");

        public static readonly PriteTra.Expression.StepString siaBioObjectBarCode = new PriteTra.Expression.StepString("BioObjectBarCode");

        public static readonly PriteTra.Expression.StepString siaQuantity = new PriteTra.Expression.StepString("Quantity");

        public static readonly PriteTra.Expression.StepString siaComment = new PriteTra.Expression.StepString("Comment");

        public static readonly PriteTra.Expression.StepString siaNoteSetDate = new PriteTra.Expression.StepString("NoteSetDate");

        public static readonly PriteTra.Expression.StepString siaAuthorId = new PriteTra.Expression.StepString("AuthorId");

        public static readonly PriteTra.Expression.StepString siaAuthorIdExtension = new PriteTra.Expression.StepString("AuthorIdExtension");

        public static readonly PriteTra.Expression.StepString siaBarCodeExtension = new PriteTra.Expression.StepString("BarCodeExtension");

        public static readonly PriteTra.Expression.StepString siaRefIntervalDesc = new PriteTra.Expression.StepString("RefIntervalDesc");

        public static readonly PriteTra.Expression.StepString siaRefIntervalLow = new PriteTra.Expression.StepString("RefIntervalLow");

        public static readonly PriteTra.Expression.StepString siaRefIntervalHigh = new PriteTra.Expression.StepString("RefIntervalHigh");

        public static readonly PriteTra.Expression.StepString sipEhrRusTtn3rj4bcg = new PriteTra.Expression.StepString("EhrRusTtn3rj4bcg");

        public static readonly PriteTra.Expression.StepString sipEhrRus2glkfs0nqj = new PriteTra.Expression.StepString("EhrRus2glkfs0nqj");

        public static readonly PriteTra.Expression.StepString sipEhrRusNbpeonsbp4 = new PriteTra.Expression.StepString("EhrRusNbpeonsbp4");

        public static readonly PriteTra.Expression.StepString sipEhrRusS0JLHGTLBJ = new PriteTra.Expression.StepString("EhrRusS0JLHGTLBJ");

        public static readonly PriteTra.Expression.StepString sipRefIntervalEhrRus2glkfs0nqj = new PriteTra.Expression.StepString("RefIntervalEhrRus2glkfs0nqj");

        public static readonly PriteTra.Expression.StepString sipCdaLabResearchChemTox = new PriteTra.Expression.StepString("CdaLabResearchChemTox");

        /// <summary>
        /// Path of the executor child list; used both for the nested required paths and for
        /// validating the children.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicCdaExecutorChemToxs = new PriteTra.Expression.StepString("CdaExecutorChemToxs");
        #endregion
    }
}
