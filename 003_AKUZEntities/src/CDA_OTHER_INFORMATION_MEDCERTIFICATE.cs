using System;
using System.Runtime.Serialization;
using System.Security;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using System.Xml.XPath;
using System.Xml.Xsl;
using AKUZ.Entities;
namespace AKUZ.Entities
{
	/// <summary>
	/// Free-text other information attached to one CDA_SECTION_DOCINFO_MEDCERTIFICATE section.
	/// Several rows may link to the same section.
	/// </summary>
	[Serializable]
	public class CDA_OTHER_INFORMATION_MEDCERTIFICATE: AKUZDataObject
	{
#region Data Constants
		// имена полей
        public const string aCdaOtherInformationMedcertificateID = "CdaOtherInformationMedcertificateID";
        /// <summary>
        /// These keys are what the properties use to index Fields, and the StepString literals
        /// repeat them, so a rename must change both.
        /// </summary>
        public const string aInformation = "Information";
        public const string pCdaSectionDocinfoMedcertificate = "CdaSectionDocinfoMedcertificate";

        /// <summary>
		/// Наименование объектов класса (в единственном числе): <c>Наименование</c>
		/// </summary>
        public const string ObjectDescription = "Иные сведения, имеющие отношение к состоянию здоровья пациента и оказанию пациенту медицинской помощи в медицинской организации";
		/// <summary>
		/// Внутреннее имя класса
		/// </summary>
		public const string _Entity = "AKUZ.CDA_OTHER_INFORMATION_MEDCERTIFICATE";
#endregion
#region Constructors
			/// <summary>
			/// Конструктор для создания объекта без контекста
			/// </summary>
		public CDA_OTHER_INFORMATION_MEDCERTIFICATE () : base("AKUZ.CDA_OTHER_INFORMATION_MEDCERTIFICATE") {}
		/// <summary>
		/// Used by KernelGetObject() so that a blank copy keeps this object's data name.
		/// </summary>
		protected CDA_OTHER_INFORMATION_MEDCERTIFICATE(string DataName):base(DataName) {}
			/// <summary>
			/// Основной конструктор
			/// </summary>
		protected CDA_OTHER_INFORMATION_MEDCERTIFICATE(IObjectDescription od, Apartment apartment, Object pkValue): base(od, apartment, pkValue) {}

		/// <summary>
		/// Для поддержки сериализации
		/// </summary>
		protected CDA_OTHER_INFORMATION_MEDCERTIFICATE(SerializationInfo info, StreamingContext context) : base(info, context) {}

		
  #endregion  Constructors
#region Properties
////////////////////////////// PROPERTIES FOR FIELDS //////////////////////

        public GuidField CdaOtherInformationMedcertificateID {
			get {
                return (GuidField)this.Fields[aCdaOtherInformationMedcertificateID];
			}

		}
        /// <summary>
        /// Returns the StringField itself, with no setter. The text is read and assigned through
        /// the field object.
        /// </summary>
        public StringField Information {
			get {
				
					return ((StringField)this.Fields[aInformation]);
				
			}

		}
        /// <summary>
        /// The stored value is cast to the section type. An unset link gives null, and another type
        /// throws InvalidCastException.
        /// </summary>
        public AKUZ.Entities.CDA_SECTION_DOCINFO_MEDCERTIFICATE CdaSectionDocinfoMedcertificate
        {
			get
			{
				
					return ((AKUZ.Entities.CDA_SECTION_DOCINFO_MEDCERTIFICATE)(this.Fields[pCdaSectionDocinfoMedcertificate].Value));

			}
			set
			{
					this.Fields[pCdaSectionDocinfoMedcertificate].Value = value;
			}
		}

#endregion
#region Methods
////////////////////////////// METHODS FOR FIELDS //////////////////////
#region KernelGetObject
		/// <summary>
		/// Основной метод доступа к данным объекта
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Контекст объекта</param> 
		/// <param name="pkValue">Первичный ключ объекта</param>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_OTHER_INFORMATION_MEDCERTIFICATE(od, apartment, pkValue);
		}
		/// <summary>
		/// The override returns this concrete type. A subclass must override it again, or blank
		/// copies are created as this class.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_OTHER_INFORMATION_MEDCERTIFICATE(this.DataName);
		}
#endregion
#region  Static Methods
		/// <summary>
		/// Возвращает объект по умолчанию
		/// </summary>
		/// <param name="isNew">Создавать новый объект ( если в контексте существует объект, его состояние изменится на 'новый' )</param>
		/// <param name="apartment">Контекст объекта</param>
		public static CDA_OTHER_INFORMATION_MEDCERTIFICATE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the global lookup is used. With one, the object is bound to
			// that context.
			if (apartment == null)
			{
                return (CDA_OTHER_INFORMATION_MEDCERTIFICATE)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
                return (CDA_OTHER_INFORMATION_MEDCERTIFICATE)apartment.GetInstance(_Entity, isNew);
			}
			
		}
		/// <summary>
		/// Возвращает объект по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Контекст объекта</param>
		public static CDA_OTHER_INFORMATION_MEDCERTIFICATE GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_OTHER_INFORMATION_MEDCERTIFICATE)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_OTHER_INFORMATION_MEDCERTIFICATE)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		
#endregion
#endregion
#region StepInformation
        /// <summary>
        /// These must equal the field name constants.
        /// </summary>
        public static readonly StepString siaCdaOtherInformationMedcertificateID = new StepString("CdaOtherInformationMedcertificateID");
        public static readonly StepString siaInformation = new StepString("Information");
        public static readonly StepString sipCdaSectionDocinfoMedcertificate = new StepString("CdaSectionDocinfoMedcertificate");
#endregion

	}
}
