namespace AKUZ.Entities
{

	using System;

	 /// <summary>
	 /// Сведения о документе в свидетельстве о рождении
	 /// </summary>
	[Serializable]
	public class CDA_SECTION_DOCINFO_BIRTH_CERT : AKUZDataObject
	{
		
		#region Common	
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="DocSeria"/>
		/// </summary>
		public const string aDocSeria = "DocSeria";
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="NumberDocument"/>
		/// </summary>
		public const string aNumberDocument = "NumberDocument";
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="ExecuteDate"/>
		/// </summary>
		public const string aExecuteDate = "ExecuteDate";
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="CdaSectionDocinfoBirthCertID"/>
		/// </summary>
		public const string aCdaSectionDocinfoBirthCertID = "CdaSectionDocinfoBirthCertID";
			
		
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="ConsentElectDoc"/>
		/// </summary>
		public const string chConsentElectDoc = "ConsentElectDoc";
			
		
		/// <summary>
		/// Константа для доступа к полю объекта <see cref="CdaBirthSertificate"/>
		/// </summary>
		public const string pCdaBirthSertificate = "CdaBirthSertificate";

		
		
		/// <summary>
		/// Константа для доступа к метаданным объекта
		/// </summary>
		public const string ObjectDescription = "Сведения о документе в свидетельстве о рождении";
		/// <summary>
		/// Константа имени сущности (таблицы, представления)
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_BIRTH_CERT";
		#endregion
		#region Constructors
		/// <summary>
		/// Создает объект <see cref="CDA_SECTION_DOCINFO_BIRTH_CERT"/>, привязанный к таблице AKUZ.CDA_SECTION_DOCINFO_BIRTH_CERT
		/// </summary>
		public CDA_SECTION_DOCINFO_BIRTH_CERT() : base("AKUZ.CDA_SECTION_DOCINFO_BIRTH_CERT")
		{
		}
		
		/// <summary>
		/// Создает объект <see cref="CDA_SECTION_DOCINFO_BIRTH_CERT"/>
		/// </summary>
		protected CDA_SECTION_DOCINFO_BIRTH_CERT(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by KernelGetObject below to build an object from a description, an apartment and a
		/// primary key value. The parameters go unchanged to the base constructor.
		/// </summary>
		protected CDA_SECTION_DOCINFO_BIRTH_CERT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor for the base's SerializationInfo path. Without it, objects
		/// of this class cannot be rebuilt when deserialized.
		/// </summary>
		protected CDA_SECTION_DOCINFO_BIRTH_CERT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Builds a new object of this exact class. A class deriving from this one must override it
		/// again, or the objects built here will be of this type, not its own.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DOCINFO_BIRTH_CERT(od, apartment, pkValue);
		}

		/// <summary>
		/// Passes the current DataName on, so the new object is bound to the same entity name as
		/// this one.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DOCINFO_BIRTH_CERT(DataName);
		}		
		#endregion
		#region Fields
		/// <summary>
		/// Доступ к полю объекта <see cref="CDA_SECTION_DOCINFO_BIRTH_CERT.DocSeria"/>
		/// </summary>
		public PriteTra.Common.Fields.StringField DocSeria
		{
			// The lookup is by the name constant, and the cast throws InvalidCastException if that
			// field is not a StringField.
			get { return (PriteTra.Common.Fields.StringField)Fields[CDA_SECTION_DOCINFO_BIRTH_CERT.aDocSeria]; }
		}
		/// <summary>
		/// Доступ к полю объекта <see cref="CDA_SECTION_DOCINFO_BIRTH_CERT.NumberDocument"/>
		/// </summary>
		public PriteTra.Common.Fields.StringField NumberDocument
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[CDA_SECTION_DOCINFO_BIRTH_CERT.aNumberDocument]; }
		}
		/// <summary>
		/// Доступ к полю объекта <see cref="CDA_SECTION_DOCINFO_BIRTH_CERT.ExecuteDate"/>
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField ExecuteDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[CDA_SECTION_DOCINFO_BIRTH_CERT.aExecuteDate]; }
		}
		/// <summary>
		/// Доступ к полю объекта <see cref="CDA_SECTION_DOCINFO_BIRTH_CERT.CdaSectionDocinfoBirthCertID"/>
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaSectionDocinfoBirthCertID
		{
			// Guid key of the record. Its name constant must match the column name the base
			// resolves in Fields.
			get { return (PriteTra.Common.Fields.GuidField)Fields[CDA_SECTION_DOCINFO_BIRTH_CERT.aCdaSectionDocinfoBirthCertID]; }
		}
		
		/// <summary>
		/// Доступ к полю объекта <see cref="CDA_SECTION_DOCINFO_BIRTH_CERT.ConsentElectDoc"/>
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField ConsentElectDoc
		{
			// Holds one of the _ConsentElectDoc codes, not a bool.
			get { return (PriteTra.Common.Fields.ChoiceField)Fields[CDA_SECTION_DOCINFO_BIRTH_CERT.chConsentElectDoc]; }
		}
		
		/// <summary>
		/// Path steps built from the same name constants, for expressions that refer to these
		/// fields. Renaming a constant changes the path too.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaDocSeria = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_BIRTH_CERT.aDocSeria);
		public static readonly PriteTra.Expression.StepString siaNumberDocument = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_BIRTH_CERT.aNumberDocument);
		public static readonly PriteTra.Expression.StepString siaExecuteDate = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_BIRTH_CERT.aExecuteDate);
		public static readonly PriteTra.Expression.StepString siaCdaSectionDocinfoBirthCertID = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_BIRTH_CERT.aCdaSectionDocinfoBirthCertID);
		public static readonly PriteTra.Expression.StepString sichConsentElectDoc = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_BIRTH_CERT.chConsentElectDoc);

		/// <summary>
		/// Константы возможных значений поля объекта <see cref="CDA_SECTION_DOCINFO_BIRTH_CERT.ConsentElectDoc"/>
		/// </summary>
		public static class _ConsentElectDoc
		{
			/// <summary>
			/// Codes are stored as ints. Neither is 0, so a zero or unset choice matches neither
			/// constant.
			/// </summary>
			public const int _1 = 1; //Да
			public const int _2 = 2; //Нет
		}

				#endregion
		#region Properties
		/// <summary>
		/// Доступ к объекту связи <see cref="CDA_SECTION_DOCINFO_BIRTH_CERT.CdaBirthSertificate"/>
		/// </summary>
		public CDA_BIRTH_SERTIFICATE CdaBirthSertificate
		{
			// The getter and setter go through the same field name. The cast throws if the field
			// holds an object of another type.
			get { return (CDA_BIRTH_SERTIFICATE)Fields[CDA_SECTION_DOCINFO_BIRTH_CERT.pCdaBirthSertificate].Value; }
			set { Fields[pCdaBirthSertificate].Value = value; }
		}

		public static readonly PriteTra.Expression.StepString sipCdaBirthSertificate = new PriteTra.Expression.StepString(CDA_SECTION_DOCINFO_BIRTH_CERT.pCdaBirthSertificate);
				#endregion
		#region Object Get Instance
		/// <summary>
		/// Фабричный метод для получения экземпляра объекта типа <see cref="CDA_SECTION_DOCINFO_BIRTH_CERT"/>
		/// </summary>
		/// <param name="isNew">Если передано значение false, то объект будет извлечён из базы данных или из контейнера <see cref="apartment"/>, если таковой указан(не null)</param>
		/// <param name="apartment">Если указан, то отвечает за кэширование объекта</param>
		public static CDA_SECTION_DOCINFO_BIRTH_CERT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment, the shared BaseObject factory supplies the object and no
			// container caches it. With an apartment, that container does both.
			if (apartment == null)
				return (CDA_SECTION_DOCINFO_BIRTH_CERT)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (CDA_SECTION_DOCINFO_BIRTH_CERT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Фабричный метод для получения экземпляра объекта типа <see cref="CDA_SECTION_DOCINFO_BIRTH_CERT"/>, извлекаемого из базы данных по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Первичный ключ извлекаемого объекта</param>
		/// <param name="apartment">Если указан, то отвечает за кэширование объекта</param>
		public static CDA_SECTION_DOCINFO_BIRTH_CERT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Same split as above. Here the object is loaded by primary key instead of being
			// created new.
			if (apartment == null)
				return (CDA_SECTION_DOCINFO_BIRTH_CERT)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_SECTION_DOCINFO_BIRTH_CERT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		#region Required Attributes
		#endregion
	}
}
