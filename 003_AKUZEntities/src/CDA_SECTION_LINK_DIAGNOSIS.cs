using System;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;


namespace AKUZ.Entities
{
	/// <summary>
    /// Класс CDA_SECTION_LINK_DIAGNOSIS инкапсулирует доступ к <inheritdoc cref="CDA_SECTION_LINK_DIAGNOSIS" path="/summary"/> (<inheritdoc cref="CDA_SECTION_LINK_DIAGNOSIS" path="/description"/>), осуществляет доступ к информации, 
    /// скрывая детали структуры базы данных.
    /// </summary>
    [Serializable]
    public class CDA_SECTION_LINK_DIAGNOSIS : AKUZDataObject
	{
		#region Описания атрибутов
		/// <summary>
		/// This class links a diagnosis record to an epicrisis section. No check here ties a link
		/// to exactly one of CdaSectionHosp or CdaSectionAmbsAmbulatoryEpicrisis. Any combination
		/// of the five references, including none set, passes InternalValidate.
		/// </summary>
		public const string aCdaSectionLinkDiagnosisID = "CdaSectionLinkDiagnosisID";
		#endregion
		#region Описания путей к связанным объектам
		public const string pCdaDiagnosis = "CdaDiagnosis";
		public const string pCdaSectionHosp = "CdaSectionHosp";
		/// <summary>
		/// The constant, the StepString and the property must all keep this exact spelling, because
		/// they are matched by string.
		/// </summary>
		public const string pEhrRusApke6ar2v5 = "EhrRusApke6ar2v5";
		public const string pEhrRusMk291qg5ln = "EhrRusMk291qg5ln";
		public const string pCdaSectionAmbsAmbulatoryEpicrisis = "CdaSectionAmbsAmbulatoryEpicrisis";
		#endregion
		#region Описания путей к дочерним объектам
		/// <summary>
		/// This is the child key for pathologies, shared by the ChildList property and the
		/// validation paths.
		/// </summary>
		public const string cCdaDiagnosisPathologys = "CdaDiagnosisPathologys";
		#endregion
		/// <summary>
		/// Описание класса CDA_SECTION_LINK_DIAGNOSIS.
		/// </summary>
		public new const string ObjectDescription = "Связка секции и диагнозов эпикриза";
		/// <summary>
		/// Имя класса CDA_SECTION_LINK_DIAGNOSIS.
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_LINK_DIAGNOSIS";
		#region Конструкторы
		public CDA_SECTION_LINK_DIAGNOSIS() : 
				base(_Entity) { }
		protected CDA_SECTION_LINK_DIAGNOSIS(string DataName) : base(DataName) { }
		protected CDA_SECTION_LINK_DIAGNOSIS(IObjectDescription od, Apartment apartment, 
				object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_SECTION_LINK_DIAGNOSIS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context) { }
		#endregion
		#region Получить экземпляр объекта
		/// <summary>
		/// KernelGetObject получает экземпляр заказанного объекта.
		/// </summary>
		/// <param name="od">
		/// Описание объекта, который необходимо создать в <paramref name="apartment"/>.
		/// </param>
		/// <param name="apartment">
		/// Рабочий контекст объекта. 
		/// </param>
		/// <param name="pkValue">
		/// Первичный ключ объекта в таблице базы данных.
		/// </param>
		/// <returns>
		/// Экземпляр заказанного объекта.
		/// </returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
		{
			// This must return this concrete type, because the GetInstance wrappers cast the
			// framework's result to this class.
			return new CDA_SECTION_LINK_DIAGNOSIS(od, apartment, pkValue);
		}
		/// <summary>
		/// KernelGetObject получает описание объекта.
		/// </summary>
		/// <returns>
		/// Описание объекта.
		/// </returns>
		protected override BaseObject KernelGetObject() 
		{
			// This builds an empty instance under the current DataName.
			return new CDA_SECTION_LINK_DIAGNOSIS(base.DataName);
		}
		#endregion
		#region Доступ к основным атрибутам
		#region CdaSectionLinkDiagnosisID
		/// <summary>
		/// Атрибут Идентификатор связки секции и диагноза.
		/// </summary>
		public GuidField CdaSectionLinkDiagnosisID
		{
			get
			{
				return (GuidField)this.Fields[CDA_SECTION_LINK_DIAGNOSIS.aCdaSectionLinkDiagnosisID];
			}
		}
		public static readonly StepString siaCdaSectionLinkDiagnosisID = new StepString("CdaSectionLinkDiagnosisID");
		#endregion
		#endregion
		#region Доступ к связям с другими объектами
		#region CdaDiagnosis
		/// <summary>
		/// Ссылка на запись диагноза эпикриза.
		/// </summary>
		[return: Relation(Name = "FK_CDA_SECTION_LINK_DIAGNOSIS_REF_CDA_DIAGNOSIS")]
		public CDA_DIAGNOSIS CdaDiagnosis
		{
			get 
			{
				// The getter casts the stored value. Null passes through as null, but an object of
				// another type throws InvalidCastException.
				return (CDA_DIAGNOSIS)this.Fields[pCdaDiagnosis].Value;
			}
			set
			{
				this.Fields[pCdaDiagnosis].Value = value;
			}
		}
		public static readonly StepString sipCdaDiagnosis = new StepString("CdaDiagnosis");
		#endregion
		#region CdaSectionHosp
		/// <summary>
		/// Ссылка на запись секции выписанного эпикриза.
		/// </summary>
		[return: Relation(Name = "FK_CDA_SECTION_LINK_DIAG_CDA_SECTION_HOSP")]
		public CDA_SECTION_HOSP CdaSectionHosp
		{
			get 
			{
				return (CDA_SECTION_HOSP)this.Fields[pCdaSectionHosp].Value;
			}
			set
			{
				this.Fields[pCdaSectionHosp].Value = value;
			}
		}
		public static readonly StepString sipCdaSectionHosp = new StepString("CdaSectionHosp");
		#endregion
		#region EhrRusApke6ar2v5
		/// <summary>
		/// Ссылка на справочник ВМП (нозологических форм).
		/// </summary>
		[return: Relation(Name = "FK_CDA_SECTION_LINK_DIAGNOSIS_REF_EHR_RUS_APKE6AR")]
		public EHR_RUS_APKE6AR2V5 EhrRusApke6ar2v5
		{
			get 
			{
				// This getter follows the same cast rule, so the stored value must be null or
				// EHR_RUS_APKE6AR2V5.
				return (EHR_RUS_APKE6AR2V5)this.Fields[pEhrRusApke6ar2v5].Value;
			}
			set
			{
				this.Fields[pEhrRusApke6ar2v5].Value = value;
			}
		}
		public static readonly StepString sipEhrRusApke6ar2v5 = new StepString("EhrRusApke6ar2v5");
		#endregion
		#region EhrRusMk291qg5ln
		/// <summary>
		/// Ссылка на справочник соответствия заболеваний коду МКБ-10.
		/// </summary>
		[return: Relation(Name = "FK_CDA_SECTION_LINK_DIAGNOSIS_REF_EHR_RUS_MK291QG")]
		public EHR_RUS_MK291QG5LN EhrRusMk291qg5ln
		{
			get 
			{
				return (EHR_RUS_MK291QG5LN)this.Fields[pEhrRusMk291qg5ln].Value;
			}
			set
			{
				this.Fields[pEhrRusMk291qg5ln].Value = value;
			}
		}
		public static readonly StepString sipEhrRusMk291qg5ln = new StepString("EhrRusMk291qg5ln");
		#endregion
		#region CdaSectionAmbsAmbulatoryEpicrisis
		/// <summary>
		/// Ссылка на секцию амбулаторного эпикриза.
		/// </summary>
		[return: Relation(Name = "FK_CDA_SEC_LIN_DIAG_CDA_SEC_AMB_AMB_EPI")]
		public CDA_SECTION_AMBS_AMBULATORY_EPICRISIS CdaSectionAmbsAmbulatoryEpicrisis
		{
			get 
			{
				return (CDA_SECTION_AMBS_AMBULATORY_EPICRISIS)this.Fields[pCdaSectionAmbsAmbulatoryEpicrisis].Value;
			}
			set
			{
				this.Fields[pCdaSectionAmbsAmbulatoryEpicrisis].Value = value;
			}
		}
		public static readonly StepString sipCdaSectionAmbsAmbulatoryEpicrisis = new StepString("CdaSectionAmbsAmbulatoryEpicrisis");
		#endregion
		#endregion
		#region Доступ к дочерним объектам
		#region CdaDiagnosisPathologys
		/// <summary>
		/// Секция патологических состояний для СЭМД диагнозов эпикриза.
		/// </summary>
		public ChildList CdaDiagnosisPathologys //NOSONAR
		{
			get
			{
				return (ChildList)this.Fields[CDA_SECTION_LINK_DIAGNOSIS.cCdaDiagnosisPathologys];
			}
		}
		public static readonly StepString sicCdaDiagnosisPathologys = new StepString("CdaDiagnosisPathologys");
		#endregion
		#endregion
		#region Работа с объектами
		/// <summary>
		/// GetInstance создает или загружает объект класса <see cref="CDA_SECTION_LINK_DIAGNOSIS"/>.
		/// </summary>
        /// <param name="isNew">
        /// Признак создания нового объекта в базе данных.
        /// <para>true - данные будут добавлены;</para>
        /// <para>false - данные будут обновлены.</para> 
        /// </param>
        /// <param name="apartment">
        /// Рабочий контекст, в котором будет находиться объект. 
        /// <para>Возможно передать значение null. Для этого при создании автоматически формируется новый контекст.</para> 
        /// </param>
        /// <returns>
        /// Созданный или загруженный объект.
        /// </returns>
		public new static CDA_SECTION_LINK_DIAGNOSIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // Without an apartment, the base creates the object in its own context. With one, the
            // object joins that apartment. The result is cast to this class either way.
            return apartment == null ? (CDA_SECTION_LINK_DIAGNOSIS)BaseObject.GetInstance(_Entity, isNew) : 
				(CDA_SECTION_LINK_DIAGNOSIS)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// GetInstance создает или загружает объект класса <see cref="CDA_SECTION_LINK_DIAGNOSIS"/>.
		/// </summary>
        /// <param name="primaryKey">
        /// Первичный ключ объекта в таблице базы данных.
        /// </param>
        /// <param name="apartment">
        /// Рабочий контекст, в котором будет находиться объект. 
        /// <para>Возможно передать значение null. Для этого при создании автоматически формируется новый контекст.</para> 
        /// </param>
        /// <returns>
        /// Созданный или загруженный объект.
        /// </returns>
		public new static CDA_SECTION_LINK_DIAGNOSIS GetInstance(object primaryKey, Apartment apartment = null)
		{
            // This overload takes a primary key instead of the isNew flag, and routes through the
            // apartment in the same way.
            return apartment == null ? (CDA_SECTION_LINK_DIAGNOSIS)BaseObject.GetInstance(_Entity, primaryKey) : 
				(CDA_SECTION_LINK_DIAGNOSIS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		protected override void Initialize()
		{
			// This only delegates to the base. Any defaults for new links would go after this
			// call.
			base.Initialize();
		}
		

		#region Валидация
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

			// Pathology requirements are added only for validation contexts.
			if (context is ValidationContext)
			{
				// The pathology entity's required attributes are nested under the child path, so
				// each pathology is checked against them.
				requiredAttributes.GetCollection(sicCdaDiagnosisPathologys).Add(GetRequiredAttributes("AKUZ.CDA_DIAGNOSIS_PATHOLOGY", context));
			}

			return requiredAttributes;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);
			// Pathologies are optional. An empty list produces no error, and children are
			// validated only when present.
			if (CdaDiagnosisPathologys.Count > 0)
			{
				Validate(context, sicCdaDiagnosisPathologys, errors);
			}
			return errors;
		}
		#endregion
	}
}
