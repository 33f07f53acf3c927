using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Laboratory results section. Saving requires at least one information-material entry, and
	/// each entry is validated. The lab-test section link is neither requested nor checked here.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_RESULT_LAB_STUDIES : AKUZDataObject
	{
		/// <summary>
		/// Идентификатор секции результатов лабораторного обследования
		/// </summary>
		public const string aCdaSectionResultLabStudiesID = "CdaSectionResultLabStudiesID";
		/// <summary>
		/// CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST
		/// </summary>
		public const string pCdaSectionImportantDiagnosisLabTest    = "CdaSectionImportantDiagnosisLabTest";
		/// <summary>
		/// CDA_INFORMATION_MATERIALS
		/// </summary>
		public const string cCdaInformationMaterialss = "CdaInformationMaterialss";
		
		/// <summary>
		/// Описание объекта
		/// </summary>
		public new const string ObjectDescription = "Результаты лабораторных исследований";
		/// <summary>
		/// Имя объекта
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_RESULT_LAB_STUDIES";
		
		/// <summary>
		/// Uses this class's _Entity. The constant is declared with new, so a base-typed reference
		/// would see the base value.
		/// </summary>
		public CDA_SECTION_RESULT_LAB_STUDIES() : base(_Entity) { }
		
		/// <summary>
		/// Конструктор-наследник
		/// </summary>
		/// <param name="DataName">Имя объекта (таблицы)</param>
		protected CDA_SECTION_RESULT_LAB_STUDIES(string DataName) : base(DataName) { }
		
		/// <summary>
		/// Конструктор для существующего объекта
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Квартира</param>
		/// <param name="pkValue">Первичный ключ</param>
		protected CDA_SECTION_RESULT_LAB_STUDIES(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор десериализации
		/// </summary>
		protected CDA_SECTION_RESULT_LAB_STUDIES(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		
		/// <summary>
		/// Получить объект с заданными параметрами описания, квартиры и значения первичного ключа
		/// </summary>
		/// <param name="od">Описание</param>
		/// <param name="apartment">Квартира</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		/// <returns>Возвращает объект</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_RESULT_LAB_STUDIES(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Получить новый объект текущего класса
		/// </summary>
		/// <returns>Возвращает экземпляр объекта</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// This always creates this exact class with the current DataName. A subclass keeping
			// this override gets a base-typed object.
			return new CDA_SECTION_RESULT_LAB_STUDIES(DataName);
		}
		
		/// <summary>
		/// Идентификатор секции результатов лабораторного обследования
		/// </summary>
		public GuidField CdaSectionResultLabStudiesID
		{
			get { return (GuidField)this.Fields[aCdaSectionResultLabStudiesID]; }
		}
		
		/// <summary>
		/// Секция проведенного лабораторного исследования
		/// </summary>
		public CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST CdaSectionImportantDiagnosisLabTest
		{
			// A null Value casts to null, so an unset lab-test link reads as null. The setter
			// stores any value without a check.
			get { return (CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST)this.Fields[pCdaSectionImportantDiagnosisLabTest].Value; }
			set { this.Fields[pCdaSectionImportantDiagnosisLabTest].Value = value; }
		}

		/// <summary>
		/// Информационные материалы
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaInformationMaterialss
		{
			// The doubled ending of cCdaInformationMaterialss is the exact key used for the Fields
			// lookup and the StepString. Renaming the property is harmless, but changing the
			// constant changes the lookup key.
			get { return (ChildList)this.Fields[cCdaInformationMaterialss]; }
		}
		
		/// <summary>
		/// Получить экземпляр объекта данного класса 
		/// </summary>
		/// <param name="isNew">Создается новый объект. В приложении не используется</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Возвращает экземпляр объекта</returns>
		public new static CDA_SECTION_RESULT_LAB_STUDIES GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment routes creation through the shared factory, otherwise through the
			// apartment. A bool literal binds here, not to the key overload.
			if (apartment == null)
				return (CDA_SECTION_RESULT_LAB_STUDIES)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_RESULT_LAB_STUDIES)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить экземпляр объекта данного класса 
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Квартира</param>
		/// <returns>Возвращает экземпляр объекта</returns>
		public new static CDA_SECTION_RESULT_LAB_STUDIES GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Reached only for a non-bool argument. A boolean key must be cast to object first.
			if (apartment == null)
				return (CDA_SECTION_RESULT_LAB_STUDIES)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_RESULT_LAB_STUDIES)apartment.GetInstance(_Entity, primaryKey);
		}
		
		/// <summary>
		/// Получить необходимые для работы объекта колонки
		/// </summary>
		/// <param name="context">Контекст</param>
		/// <returns>Возвращает коллекцию описаний колонок (путей)</returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
			if(context is PriteTra.ValidationContext)
			{
				// Child attributes of CDA_INFORMATION_MATERIALS are requested only for validation,
				// and other contexts get just the base set.
				result.GetCollection(sicCdaInformationMaterialss).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_INFORMATION_MATERIALS", context));
			}
			return result;
		}
		
		/// <summary>
		/// Внутренняя процедура проверки объекта. Описание см. в базовом классе.
		/// </summary>
		/// <param name="context">Контекст проверки</param>
		/// <returns>Возвращает список сообщений об ошибках</returns>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);
			// An empty list gives one required-field error on the collection. A non-empty list is
			// validated through this.Validate into the same result, and this method adds no error
			// of its own.
			if (this.CdaInformationMaterialss.Count > 0)
				this.Validate(context, sicCdaInformationMaterialss, result);
			else
				result[this, sicCdaInformationMaterialss] = "Обязательное поле";
			return result;
		}		

		/// <summary>
		/// Имя атрибута Идентификатор секции результатов лабораторного обследования
		/// </summary>
		public static readonly StepString  siaCdaSectionResultLabStudiesID = new StepString(aCdaSectionResultLabStudiesID);
		/// <summary>
		/// Имя указателя CDA_SECTION_IMPORTANT_DIAGNOSIS_LAB_TEST
		/// </summary>
		public static readonly StepString  sipCdaSectionImportantDiagnosisLabTest = new StepString(pCdaSectionImportantDiagnosisLabTest);
		/// <summary>
		/// Имя коллекции CDA_INFORMATION_MATERIALS
		/// </summary>
		public static readonly StepString  sicCdaInformationMaterialss = new StepString(cCdaInformationMaterialss);
	}
}
