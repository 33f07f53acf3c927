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
	/// Связка между необходимыми документами для медосмотра и услугой.
	/// </summary>
	[Serializable]
	public class REQUIRED_DOCS_FOR_EXAMINATION_LINK : AKUZDataObject
	{
		#region Атрибуты

		/// <summary>
		/// Name of the Guid key attribute. It must match the entity description and
		/// siaRequiredDocsForExaminationLinkID.
		/// </summary>
		public const string aRequiredDocsForExaminationLinkID = "RequiredDocsForExaminationLinkID";

		/// <summary>
		/// With BundleMedicalExamination, this makes each row a pair of one required-documents row
		/// and one service bundle.
		/// </summary>
		public const string pRequiredDocsForExamination = "RequiredDocsForExamination";

		/// <summary>
		/// Its step is sipBundleMedicalExamination. Both strings must stay equal to the attribute
		/// name.
		/// </summary>
		public const string pBundleMedicalExamination = "BundleMedicalExamination";

		/// <summary>
		/// Описание сущности.
		/// </summary>
		public const string ObjectDescription = "Связка между необходимыми документами для медосмотра и услугой";

		/// <summary>
		/// Имя сущности.
		/// </summary>
		public const string _Entity = "AKUZ.REQUIRED_DOCS_FOR_EXAMINATION_LINK";

		#endregion

		//======================================================================
		#region Конструкторы

		/// <summary>
		/// Сущность "Связка между необходимыми документами для медосмотра и услугой"
		/// </summary>
		public REQUIRED_DOCS_FOR_EXAMINATION_LINK()
			: base(_Entity)
		{
		}

		/// <summary>
		/// Сущность "Связка между необходимыми документами для медосмотра и услугой"
		/// </summary>
		protected REQUIRED_DOCS_FOR_EXAMINATION_LINK(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Сущность "Связка между необходимыми документами для медосмотра и услугой".
		/// Для внутреннего использования
		/// </summary>
		protected REQUIRED_DOCS_FOR_EXAMINATION_LINK(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для Серилизации
		/// </summary>
		protected REQUIRED_DOCS_FOR_EXAMINATION_LINK(SerializationInfo info, StreamingContext context)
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
			return new REQUIRED_DOCS_FOR_EXAMINATION_LINK(od, apartment, pkValue);
		}

		/// <summary>
		/// Создает экземляр класса сущности. В коде приложения должен быть переопределен.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Keeps this.DataName, so an instance under another data name is recreated under that
			// name.
			return new REQUIRED_DOCS_FOR_EXAMINATION_LINK(this.DataName);
		}

		#endregion Методы, переопределяемые BaseObject
		#region Свойства доступа к атрибутам

		/// <value>GuidField атрибут RequiredDocsForExaminationLinkID</value>
		public GuidField RequiredDocsForExaminationLinkID
		{
			// Throws InvalidCastException if the key is described as anything but a GuidField.
			get { return (GuidField)this.Fields[REQUIRED_DOCS_FOR_EXAMINATION_LINK.aRequiredDocsForExaminationLinkID]; }
		}
		
		#endregion Свойства доступа к атрибутам

		#region Свойства доступа к ссылкам



		#endregion

		#region Свойства доступа к подчиненным объектам

		/// <value>REQUIRED_DOCS_FOR_EXAMINATION</value>
		public REQUIRED_DOCS_FOR_EXAMINATION RequiredDocsForExamination
		{
			// A null Value reads as null. This class sets no default for either reference, having
			// no Initialize override.
			get { return (REQUIRED_DOCS_FOR_EXAMINATION)this.Fields[REQUIRED_DOCS_FOR_EXAMINATION_LINK.pRequiredDocsForExamination].Value; }
			set { this.Fields[REQUIRED_DOCS_FOR_EXAMINATION_LINK.pRequiredDocsForExamination].Value = value; }
		}

		/// <value>BUNDLE_MEDICAL_EXAMINATION</value>
		public BUNDLE_MEDICAL_EXAMINATION BundleMedicalExamination
		{
			// Setting this replaces the service bundle the row links to. A null Value reads back
			// as null.
			get { return (BUNDLE_MEDICAL_EXAMINATION)this.Fields[REQUIRED_DOCS_FOR_EXAMINATION_LINK.pBundleMedicalExamination].Value; }
			set { this.Fields[REQUIRED_DOCS_FOR_EXAMINATION_LINK.pBundleMedicalExamination].Value = value; }
		}

		#endregion Свойства доступа к подчиненным объектам
		#region Методы для работы со списком экземпляров сущности

		/// <summary>
		///  Возвращает экземпляр сущности "Связка между необходимыми документами для медосмотра и услугой"
		/// </summary>
		/// <param name="isNew">Признак, что объект будет добавлен (<see langword="true"/>) или же вытягивается из базы данных (<see langword="false"/>)</param>
		/// <param name="apartment">
		/// Область памяти в которую будут помещены данные сущности. 
		/// </param>
		public static REQUIRED_DOCS_FOR_EXAMINATION_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the static lookup. Otherwise the instance is placed in the
			// given apartment.
			if (apartment == null)
				return (REQUIRED_DOCS_FOR_EXAMINATION_LINK)GetInstance(_Entity, isNew);
			return (REQUIRED_DOCS_FOR_EXAMINATION_LINK)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает существующий экземпляр сущности "Связка между необходимыми документами для медосмотра и услугой"
		/// </summary>
		/// <param name="primaryKey">
		/// Первичный ключ сущности
		/// </param>
		/// <param name="apartment">
		/// Область памяти в которую будут помещены данные сущности. 
		/// </param>
		public static REQUIRED_DOCS_FOR_EXAMINATION_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads an existing link by primary key, into the given apartment when one is passed.
			if (apartment == null)
				return (REQUIRED_DOCS_FOR_EXAMINATION_LINK)GetInstance(_Entity, primaryKey);
			return (REQUIRED_DOCS_FOR_EXAMINATION_LINK)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Методы для работы со списком экземпляров сущности

		#region Поля для построения путей s*

		#region Атрибуты Steps

		/// <summary>
		/// Step literals repeat the attribute constants above. Renaming one without the other
		/// breaks paths built from them.
		/// </summary>
		public static readonly StepString siaRequiredDocsForExaminationLinkID = new StepString("RequiredDocsForExaminationLinkID");

		#endregion Атрибуты Steps
		#region Ссылки и свойства доступа к подчиненным объектам Steps

		/// <summary>
		/// Steps for the two references, used to build paths from a link to the documents row or
		/// the bundle.
		/// </summary>
		public static readonly StepString sipRequiredDocsForExamination = new StepString("RequiredDocsForExamination");

		public static readonly StepString sipBundleMedicalExamination = new StepString("BundleMedicalExamination");

		#endregion Ссылки и свойства доступа к подчиненным объектам Steps

		#endregion Поля для построения путей
	}
}
