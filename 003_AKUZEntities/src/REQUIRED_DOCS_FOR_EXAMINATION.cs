using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;

// Это сгенерированный файл. Он исключен из анализа стиля кода. 

namespace AKUZ.Entities
{
	/// <summary>
	/// Необходимые документы для медосмотра.
	/// </summary>
	[Serializable]
	public class REQUIRED_DOCS_FOR_EXAMINATION : AKUZDataObject
	{
		#region Атрибуты

		/// <summary>
		/// Name of the Guid key attribute. It must match the entity description and
		/// siaRequiredDocsForExaminationID.
		/// </summary>
		public const string aRequiredDocsForExaminationID = "RequiredDocsForExaminationID";

		/// <summary>
		/// IsNeeded starts as true through Initialize, so a row counts as needed unless a caller
		/// clears it.
		/// </summary>
		public const string aIsNeeded = "IsNeeded";

		/// <summary>
		/// Each row pairs one EXAMINATION_TYPE with one EXAMINATION_DOCS entry through these two
		/// references.
		/// </summary>
		public const string pExaminationType = "ExaminationType";

		public const string pExaminationDocs = "ExaminationDocs";

		/// <summary>
		/// Описание сущности.
		/// </summary>
		public const string ObjectDescription = "Необходимые документы для медосмотра";

		/// <summary>
		/// Имя сущности.
		/// </summary>
		public const string _Entity = "AKUZ.REQUIRED_DOCS_FOR_EXAMINATION";

		#endregion

		//======================================================================
		#region Конструкторы

		/// <summary>
		/// Сущность "Необходимые документы для медосмотра"
		/// </summary>
		public REQUIRED_DOCS_FOR_EXAMINATION()
			: base(_Entity)
		{
		}

		/// <summary>
		/// Сущность "Необходимые документы для медосмотра"
		/// </summary>
		protected REQUIRED_DOCS_FOR_EXAMINATION(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Сущность "Необходимые документы для медосмотра".
		/// Для внутреннего использования
		/// </summary>
		protected REQUIRED_DOCS_FOR_EXAMINATION(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для Серилизации
		/// </summary>
		protected REQUIRED_DOCS_FOR_EXAMINATION(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion Конструкторы
		#region Методы, переопределяемые BaseObject

		/// <summary>
		/// Создает новый экземляр класса сущности с учетом его ObjectDescription, используя конструктор, необходимый при внутренней обработке класса.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Must return this class so the casts in GetInstance hold.
			return new REQUIRED_DOCS_FOR_EXAMINATION(od, apartment, pkValue);
		}

		/// <summary>
		/// Создает экземляр класса сущности. В коде приложения должен быть переопределен.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Keeps this.DataName, so an instance under another data name is recreated under that
			// name.
			return new REQUIRED_DOCS_FOR_EXAMINATION(this.DataName);
		}

		#endregion Методы, переопределяемые BaseObject
		#region Свойства доступа к атрибутам

		/// <value>GuidField атрибут RequiredDocsForExaminationID</value>
		public GuidField RequiredDocsForExaminationID
		{
			get { return (GuidField)this.Fields[REQUIRED_DOCS_FOR_EXAMINATION.aRequiredDocsForExaminationID]; }
		}

		/// <value>BoolField атрибут IsNeeded</value>
		public BoolField IsNeeded
		{
			// Throws InvalidCastException if IsNeeded is described with a field type other than
			// BoolField.
			get { return (BoolField)this.Fields[REQUIRED_DOCS_FOR_EXAMINATION.aIsNeeded]; }
		}
		
		#endregion Свойства доступа к атрибутам

		#region Свойства доступа к ссылкам



		#endregion

		#region Свойства доступа к подчиненным объектам

		/// <value>EXAMINATION_TYPE</value>
		public EXAMINATION_TYPE ExaminationType
		{
			// A null Value reads as null, so a row without an examination type returns null here.
			get { return (EXAMINATION_TYPE)this.Fields[REQUIRED_DOCS_FOR_EXAMINATION.pExaminationType].Value; }
			set { this.Fields[REQUIRED_DOCS_FOR_EXAMINATION.pExaminationType].Value = value; }
		}

		/// <value>EXAMINATION_DOCS</value>
		public EXAMINATION_DOCS ExaminationDocs
		{
			// Same as ExaminationType: a null Value reads as null rather than throwing.
			get { return (EXAMINATION_DOCS)this.Fields[REQUIRED_DOCS_FOR_EXAMINATION.pExaminationDocs].Value; }
			set { this.Fields[REQUIRED_DOCS_FOR_EXAMINATION.pExaminationDocs].Value = value; }
		}

		#endregion Свойства доступа к подчиненным объектам
		#region Методы для работы со списком экземпляров сущности

		/// <summary>
		///  Возвращает экземпляр сущности "Необходимые документы для медосмотра"
		/// </summary>
		/// <param name="isNew">Признак, что объект будет добавлен (<see langword="true"/>) или же вытягивается из базы данных (<see langword="false"/>)</param>
		/// <param name="apartment">
		/// Область памяти в которую будут помещены данные сущности. 
		/// </param>
		public static REQUIRED_DOCS_FOR_EXAMINATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the static lookup. Otherwise the instance is placed in the
			// given apartment.
			if (apartment == null)
				return (REQUIRED_DOCS_FOR_EXAMINATION)GetInstance(_Entity, isNew);
			return (REQUIRED_DOCS_FOR_EXAMINATION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает существующий экземпляр сущности "Необходимые документы для медосмотра"
		/// </summary>
		/// <param name="primaryKey">
		/// Первичный ключ сущности
		/// </param>
		/// <param name="apartment">
		/// Область памяти в которую будут помещены данные сущности. 
		/// </param>
		public static REQUIRED_DOCS_FOR_EXAMINATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads an existing row by primary key, into the given apartment when one is passed.
			if (apartment == null)
				return (REQUIRED_DOCS_FOR_EXAMINATION)GetInstance(_Entity, primaryKey);
			return (REQUIRED_DOCS_FOR_EXAMINATION)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Методы для работы со списком экземпляров сущности
		#region Методы

		/// <summary>
		/// Раздел инициализации атрибутов сущности
		/// </summary>
		protected override void Initialize()
		{
			// Base defaults come first, so the IsNeeded default below is not overwritten by them.
			base.Initialize();
			// Sets the default on the field's Value. Callers change it the same way after
			// creation.
			this.IsNeeded.Value = true;
		}

		#endregion Методы

		#region Поля для построения путей s*

		#region Атрибуты Steps

		/// <summary>
		/// Step literals repeat the attribute constants above and must be renamed together with
		/// them.
		/// </summary>
		public static readonly StepString siaRequiredDocsForExaminationID = new StepString("RequiredDocsForExaminationID");

		public static readonly StepString siaIsNeeded = new StepString("IsNeeded");

		#endregion Атрибуты Steps
		#region Ссылки и свойства доступа к подчиненным объектам Steps

		public static readonly StepString sipExaminationType = new StepString("ExaminationType");

		public static readonly StepString sipExaminationDocs = new StepString("ExaminationDocs");

		#endregion Ссылки и свойства доступа к подчиненным объектам Steps

		#endregion Поля для построения путей
	}
}
