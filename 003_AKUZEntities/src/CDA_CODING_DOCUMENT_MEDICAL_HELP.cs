using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;

namespace AKUZ.Entities
{
	/// <summary>
	/// <para>Класс может использоваться:
	///	<br></br> Для выборки с сервера
	///	<br></br> Для создания как на клиенте, так и на сервере
	///	<br></br> Для удаления как на клиенте, так и на сервере
	///	</para>
	/// Кодирование документа [Направление на госпитализацию для оказания высокотехнологичной медицинской помощи]
	/// </summary>
	[Serializable()]
	public class CDA_CODING_DOCUMENT_MEDICAL_HELP : AKUZDataObject
	{
	    #region Названия констант, описывающих поля сущности
	    /// <summary>
	    /// <para>Класс может использоваться:
	    ///	<br></br> Для выборки с сервера
	    ///	<br></br> Для создания как на клиенте, так и на сервере
	    ///	<br></br> Для удаления как на клиенте, так и на сервере
	    ///	</para>		
		/// </summary>
        public new const string aCdaCodingDocumentMedicalHelpID = "CdaCodingDocumentMedicalHelpID";
        /// <summary>
        /// <para>Класс может использоваться:
        ///	<br></br> Для выборки с сервера
        ///	<br></br> Для создания как на клиенте, так и на сервере
        ///	<br></br> Для удаления как на клиенте, так и на сервере
        ///	</para>		
        /// Дата оформления документа
        /// </summary>
        public new const string aDateDoc = "DateDoc";
        /// <summary>
        /// <para>Класс может использоваться:
        ///	<br></br> Для выборки с сервера
        ///	<br></br> Для создания как на клиенте, так и на сервере
        ///	<br></br> Для удаления как на клиенте, так и на сервере
        ///	</para>		
        /// Дата и время госпитализации
        /// </summary>
        public new const string aDateHospital = "DateHospital";
        /// <summary>
	    /// <para>Класс может использоваться:
	    ///	<br></br> Для выборки с сервера
	    ///	<br></br> Для создания как на клиенте, так и на сервере
	    ///	<br></br> Для удаления как на клиенте, так и на сервере
	    ///	</para>		
		/// </summary>
        public new const string pCdaSectionLinkdocsCouncil = "CdaSectionLinkdocsCouncil";
        /// <summary>
	    /// <para>Класс может использоваться:
	    ///	<br></br> Для выборки с сервера
	    ///	<br></br> Для создания как на клиенте, так и на сервере
	    ///	<br></br> Для удаления как на клиенте, так и на сервере
	    ///	</para>		
		/// </summary>
        public new const string pEhrRusSlm365 = "EhrRusSlm365";
        /// <summary>
	    /// <para>Класс может использоваться:
	    ///	<br></br> Для выборки с сервера
	    ///	<br></br> Для создания как на клиенте, так и на сервере
	    ///	<br></br> Для удаления как на клиенте, так и на сервере
	    ///	</para>		
		/// </summary>
        public new const string cCdaDgnNosologicalUnitMajorDiseases = "CdaDgnNosologicalUnitMajorDiseases";
        /// <summary>
	    /// <para>Класс может использоваться:
	    ///	<br></br> Для выборки с сервера
	    ///	<br></br> Для создания как на клиенте, так и на сервере
	    ///	<br></br> Для удаления как на клиенте, так и на сервере
	    ///	</para>		
		/// </summary>
        public new const string cCdaDgnNosologicalUnitComorbiditys = "CdaDgnNosologicalUnitComorbiditys";
        /// <summary>
	    /// <para>Класс может использоваться:
	    ///	<br></br> Для выборки с сервера
	    ///	<br></br> Для создания как на клиенте, так и на сервере
	    ///	<br></br> Для удаления как на клиенте, так и на сервере
	    ///	</para>		
		/// </summary>
        public new const string cCdaDgnNosologicalUnitComplications = "CdaDgnNosologicalUnitComplications";
	    #endregion

        /// <summary>
        /// Кодирование документа [Направление на госпитализацию для оказания высокотехнологичной медицинской помощи]
        /// </summary>
        public new const string ObjectDescription = "Кодирование документа [Направление на госпитализацию для оказания высокотехнологичной медицинской помощи]";
        /// <summary>
        /// Сущность Кодирование документа [Направление на госпитализацию для оказания высокотехнологичной медицинской помощи] в синтаксисе dbServer (xxx.yyy) 
        /// </summary>
        public new const string _Entity = "AKUZ.CDA_CODING_DOCUMENT_MEDICAL_HELP";

		#region Конструкторы
        
        /// <summary>
        /// Создание экземпляра сущности "Кодирование документа [Направление на госпитализацию для оказания высокотехнологичной медицинской помощи]"
        /// Не вызывать конструктор напрямую, использовать метод BaseObject.GetInstance("AKUZ.CDA_CODING_DOCUMENT_MEDICAL_HELP")
        /// </summary>
        public CDA_CODING_DOCUMENT_MEDICAL_HELP() : base("AKUZ.CDA_CODING_DOCUMENT_MEDICAL_HELP")
        {
        }

		/// <summary>
		///		Создание экземпляра сущности "Кодирование документа [Направление на госпитализацию для оказания высокотехнологичной медицинской помощи]"
		///		Не вызывать конструктор напрямую, использовать метод BaseObject.GetInstance("AKUZ.CDA_CODING_DOCUMENT_MEDICAL_HELP")
		/// </summary>
		/// <param name="DataName"> Имя объекта </param>
		protected CDA_CODING_DOCUMENT_MEDICAL_HELP(string DataName) : base(DataName){}

        /// <summary>
        /// Инициализация полей объекта "Кодирование документа [Направление на госпитализацию для оказания высокотехнологичной медицинской помощи]"
        /// Не вызывать конструктор напрямую, использовать метод BaseObject.GetInstance("AKUZ.CDA_CODING_DOCUMENT_MEDICAL_HELP")
        /// </summary>
        protected CDA_CODING_DOCUMENT_MEDICAL_HELP(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

		/// <summary>
		/// Конструктор, использующийся сериализатором объектов при передачи объекта между клиент/сервер
		/// Не вызывать конструктор напрямую, использовать метод BaseObject.GetInstance("AKUZ.CDA_CODING_DOCUMENT_MEDICAL_HELP")
		/// </summary>
		protected CDA_CODING_DOCUMENT_MEDICAL_HELP(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// <para>Возвращает экземпляр объекта</para>
        /// <para>Не рекомендуется использовать напрямую этот метод - используйте в коде BaseObject.GetInstance(entityName, pkValue) что бы он использовал правильную схему доступа к объектам вместо этого метода</para>
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Must construct this exact class, because the typed GetInstance methods cast the
            // result to CDA_CODING_DOCUMENT_MEDICAL_HELP.
            return new CDA_CODING_DOCUMENT_MEDICAL_HELP(od, apartment, pkValue);
        }

         /// <summary>
        /// <para>Возвращает экземпляр объекта</para>
        /// <para>Не рекомендуется использовать напрямую этот метод - используйте в коде BaseObject.GetInstance(entityName) что бы он использовал правильную схему доступа к объектам вместо этого метода</para>
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Keeps the current DataName instead of _Entity.
            return new CDA_CODING_DOCUMENT_MEDICAL_HELP(DataName);
        }

		#endregion

		#region Properties

        /// <summary>
        /// Первичный ключ
        /// </summary>
        public new GuidField CdaCodingDocumentMedicalHelpID
        {
            // Returns the key field object. The name constant must match the description, or the
            // cast to GuidField fails.
            get { return (GuidField)Fields[CDA_CODING_DOCUMENT_MEDICAL_HELP.aCdaCodingDocumentMedicalHelpID]; }
        }
        /// <summary>
        /// Дата оформления документа
        /// </summary>
        public new DateTimeField DateDoc
        {
            // Required field: InternalValidate reports an error when its Value is null, and
            // GetRequiredAttributes lists it for validation contexts.
            get { return (DateTimeField)Fields[CDA_CODING_DOCUMENT_MEDICAL_HELP.aDateDoc]; }
        }
        /// <summary>
        /// Дата и время госпитализации
        /// </summary>
        public new DateTimeField DateHospital
        {
            // This class does not check this field, so a referral with no hospitalisation time
            // still passes the checks added here.
            get { return (DateTimeField)Fields[CDA_CODING_DOCUMENT_MEDICAL_HELP.aDateHospital]; }
        }
        /// <summary>
        /// Разделы, относящиеся к [Консилиуму]
        /// </summary>
        public new CDA_SECTION_LINKDOCS_COUNCIL CdaSectionLinkdocsCouncil
        {
            // The parent council section. Returns null when it is not linked, because a null Value
            // casts to null.
            get { return (CDA_SECTION_LINKDOCS_COUNCIL)Fields[CDA_CODING_DOCUMENT_MEDICAL_HELP.pCdaSectionLinkdocsCouncil].Value; }
            set { Fields[CDA_CODING_DOCUMENT_MEDICAL_HELP.pCdaSectionLinkdocsCouncil].Value = value; }
        }
        /// <summary>
        /// [Направление на госпитализацию для оказания высокотехнологичной медицинской помощи]
        /// </summary>
        public EHR.Entities.EHR_RUS_SLM365 EhrRusSlm365
        {
            // A separate link from the council section. Setting one never changes the other, and
            // neither is required by the checks in this class.
            get { return (EHR.Entities.EHR_RUS_SLM365)Fields[CDA_CODING_DOCUMENT_MEDICAL_HELP.pEhrRusSlm365].Value; }
            set { Fields[CDA_CODING_DOCUMENT_MEDICAL_HELP.pEhrRusSlm365].Value = value; }
        }
        /// <summary>
        /// Дополнительное обследование, направление на которое оформляется на этапе осмотра консилиумом врачей (Основные)
        /// </summary>
        public ChildList CdaDgnNosologicalUnitMajorDiseases
        {
            // The child list is the field itself, not its Value. An empty list is skipped by
            // InternalValidate and adds no errors.
            get { return (ChildList)Fields[CDA_CODING_DOCUMENT_MEDICAL_HELP.cCdaDgnNosologicalUnitMajorDiseases]; }
        }
        /// <summary>
        /// Дополнительное обследование, направление на которое оформляется на этапе осмотра консилиумом врачей (Сопутствующие)
        /// </summary>
        public ChildList CdaDgnNosologicalUnitComorbiditys
        {
            // Validated independently of the other two lists, and only when it holds at least one
            // item.
            get { return (ChildList)Fields[CDA_CODING_DOCUMENT_MEDICAL_HELP.cCdaDgnNosologicalUnitComorbiditys]; }
        }
        /// <summary>
        /// Дополнительное обследование, направление на которое оформляется на этапе осмотра консилиумом врачей (Осложнения)
        /// </summary>
        public ChildList CdaDgnNosologicalUnitComplications
        {
            // Validated independently of the other two lists, and only when it holds at least one
            // item.
            get { return (ChildList)Fields[CDA_CODING_DOCUMENT_MEDICAL_HELP.cCdaDgnNosologicalUnitComplications]; }
        }        
		#endregion
	
        #region Статические методы

        /// <summary>
        /// <para>Получить экземпляр сущности</para>
        /// </summary>        
        public static new CDA_CODING_DOCUMENT_MEDICAL_HELP GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if(apartment == null)
                return (CDA_CODING_DOCUMENT_MEDICAL_HELP)PriteTra.Common.BaseObject.GetInstance(CDA_CODING_DOCUMENT_MEDICAL_HELP._Entity, isNew);
            else
                return (CDA_CODING_DOCUMENT_MEDICAL_HELP)apartment.GetInstance(CDA_CODING_DOCUMENT_MEDICAL_HELP._Entity, isNew);
        }
        
        /// <summary>
        /// Получить экземпляр сущности
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа</param>
		public static new CDA_CODING_DOCUMENT_MEDICAL_HELP GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if(apartment == null)
                return (CDA_CODING_DOCUMENT_MEDICAL_HELP)PriteTra.Common.BaseObject.GetInstance(CDA_CODING_DOCUMENT_MEDICAL_HELP._Entity, primaryKey);
            else
                return (CDA_CODING_DOCUMENT_MEDICAL_HELP)apartment.GetInstance(CDA_CODING_DOCUMENT_MEDICAL_HELP._Entity, primaryKey);
        }
        #endregion


        /// <summary>
        /// Declares which attributes must be filled. The base set is always kept, and it is
        /// extended only for PriteTra.ValidationContext; any other context gets the base set unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Starting from the base result keeps the attributes declared higher up. Building a
            // new collection instead would drop them.
            var result = base.GetRequiredAttributes(context);
            if(context is PriteTra.ValidationContext)
            {
                // DateDoc is the only scalar attribute this override adds, so DateHospital and the
                // parent links stay optional as far as this method is concerned.
                result.Add(siaDateDoc);
                // Each child collection receives the required attributes of its element entity,
                // nested under the collection's path, so the child entity's own rules apply inside
                // the list.
                result.GetCollection(sicCdaDgnNosologicalUnitMajorDiseases).Add(CDA_DGN_NOSOLOGICAL_UNIT_MAJOR_DISEASE.GetRequiredAttributes(CDA_DGN_NOSOLOGICAL_UNIT_MAJOR_DISEASE._Entity, context));
                // Same as for major diseases, but with the comorbidity element type and its own
                // collection path.
                result.GetCollection(sicCdaDgnNosologicalUnitComorbiditys).Add(CDA_DGN_NOSOLOGICAL_UNIT_COMORBIDITY.GetRequiredAttributes(CDA_DGN_NOSOLOGICAL_UNIT_COMORBIDITY._Entity, context));
                // Same as for major diseases, but with the complication element type and its own
                // collection path.
                result.GetCollection(sicCdaDgnNosologicalUnitComplications).Add(CDA_DGN_NOSOLOGICAL_UNIT_COMPLICATION.GetRequiredAttributes(CDA_DGN_NOSOLOGICAL_UNIT_COMPLICATION._Entity, context));
            }//Пример проверки обязательности поля формы, отображаемого при сохранении объекта- контекст ValidationContext.
            return result;
        }//GetRequiredAttributes


        /// <summary>
        /// Collects all problems instead of stopping at the first. Base errors come first, then the
        /// DateDoc check, then each non-empty child list, and everything ends up in one collection.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base validation runs first, so its notes are kept and this method only adds to them.
            ValidateErrorsCollection notes = base.InternalValidate(context);
            // A null date is the only case flagged. Any non-null date passes, whatever its value.
            if (DateDoc.Value == null)
            {
                // The note is keyed by this object and the DateDoc path, the same path
                // GetRequiredAttributes adds.
                notes[this, siaDateDoc] = "Обязательное поле";
            }
            // Empty lists are skipped, so a referral with no major diagnoses passes this step.
            // Only children that are present are validated.
            if (CdaDgnNosologicalUnitMajorDiseases.Count > 0)
            {
                // Child errors go into the same notes collection, so they add to the DateDoc error
                // and do not replace it.
                Validate(context, sicCdaDgnNosologicalUnitMajorDiseases, notes);
            }
            // Runs whether or not the previous list produced errors.
            if (CdaDgnNosologicalUnitComorbiditys.Count > 0)
            {
                Validate(context, sicCdaDgnNosologicalUnitComorbiditys, notes);
            }
            // Runs whether or not the earlier lists produced errors.
            if (CdaDgnNosologicalUnitComplications.Count > 0)
            {
                Validate(context, sicCdaDgnNosologicalUnitComplications, notes);
            }

            // Validation failures come back only through this collection; nothing in this method
            // throws for them.
            return notes;
        }

        #region Константы
        /// <summary>
        /// Представление имени свойства CdaCodingDocumentMedicalHelpID
        /// </summary>        
        public new static readonly StepString siaCdaCodingDocumentMedicalHelpID = new StepString("CdaCodingDocumentMedicalHelpID");        
        /// <summary>
        /// Представление имени свойства DateDoc
        /// </summary>        
        public new static readonly StepString siaDateDoc = new StepString("DateDoc");        
        /// <summary>
        /// Представление имени свойства DateHospital
        /// </summary>        
        public new static readonly StepString siaDateHospital = new StepString("DateHospital");        
        /// <summary>
        /// Представление имени свойства CdaSectionLinkdocsCouncil
        /// </summary>        
        public new static readonly StepString sipCdaSectionLinkdocsCouncil = new StepString("CdaSectionLinkdocsCouncil");        
        /// <summary>
        /// Представление имени свойства EhrRusSlm365
        /// </summary>        
        public new static readonly StepString sipEhrRusSlm365 = new StepString("EhrRusSlm365");        
        /// <summary>
        /// Представление имени свойства CdaDgnNosologicalUnitMajorDiseases
        /// </summary>        
        public new static readonly StepString sicCdaDgnNosologicalUnitMajorDiseases = new StepString("CdaDgnNosologicalUnitMajorDiseases");        
        /// <summary>
        /// Представление имени свойства CdaDgnNosologicalUnitComorbiditys
        /// </summary>        
        public new static readonly StepString sicCdaDgnNosologicalUnitComorbiditys = new StepString("CdaDgnNosologicalUnitComorbiditys");        
        /// <summary>
        /// Представление имени свойства CdaDgnNosologicalUnitComplications
        /// </summary>        
        public new static readonly StepString sicCdaDgnNosologicalUnitComplications = new StepString("CdaDgnNosologicalUnitComplications");

        #endregion
	}
}
