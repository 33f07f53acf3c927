using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{

	/// <summary>
	/// An admission diagnosis. It holds two diagnosis references, one from open classifiers and one
	/// from the reference book. Nothing here requires exactly one of them to be set.
	/// </summary>
	[Serializable]
	public class REGISTRATION_LINK_DIAGNOSIS: AKUZDataObject
	{
		#region Метаданные
		
		/// <summary>Имя поля "RegistrationLinkDiagnosisID"</summary>/// <summary>Диагнозы при поступлении. Мета данные. </summary>
		public const string aRegistrationLinkDiagnosisID = "RegistrationLinkDiagnosisID";
		/// <summary>Имя поля "DiagnosisType"</summary>/// <summary>Тип диагноза. Мета данные.  . </summary>
		public const string chDiagnosisType = "DiagnosisType";
		/// <summary>Имя поля "Diagnosis"</summary>/// <summary>Диагноз из Открытих классификаторов. Мета данные. </summary>
		public const string pDiagnosis = "Diagnosis";
		/// <summary>Имя поля "ReceptionDiagnosis"</summary>/// <summary>Диагноз из справочника. Мета данные. </summary>
		public const string pReceptionDiagnosis = "ReceptionDiagnosis";
		/// <summary>Описание объекта (для интерфейса пользователя)</summary>
		public const string ObjectDescription = "Диагнозы при поступлении";
		/// <summary>Идентификатор типа объекта</summary>
		public const string _Entity = "AKUZ.REGISTRATION_LINK_DIAGNOSIS";
		#endregion
		/// <summary>Конструктор объекта</summary>
		public  REGISTRATION_LINK_DIAGNOSIS():base("AKUZ.REGISTRATION_LINK_DIAGNOSIS")
		{
		}
		/// <summary>
		/// KernelGetObject() uses this to create an instance under the current DataName.
		/// </summary>
		protected REGISTRATION_LINK_DIAGNOSIS(string DataName): base(DataName) { }
		
		/// <summary>Конструктор для приложения интеграции(с указанными квартирой и PK)</summary>
		protected REGISTRATION_LINK_DIAGNOSIS(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) { }
		/// <summary>Конструктор для создания через сериализацию</summary>
		protected REGISTRATION_LINK_DIAGNOSIS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returning the concrete type lets objects made by the base pass the casts in
			// GetInstance.
			return new REGISTRATION_LINK_DIAGNOSIS(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new REGISTRATION_LINK_DIAGNOSIS(DataName);
		}
		#region Описание полей сущности
		/// <summary>Поле для доступа к данным "Диагнозы при поступлении"</summary>
		/// <summary>Диагнозы при поступлении</summary>
		public GuidField RegistrationLinkDiagnosisID
		{
			get { return (GuidField)Fields[aRegistrationLinkDiagnosisID]; }
		}

		/// <summary>Поле для доступа к выборочным данным "Тип диагноза"</summary>
		/// <summary>Тип диагноза</summary>
		public ChoiceField DiagnosisType
		{
			get { return (ChoiceField)Fields[chDiagnosisType]; }
		}

		/// <summary>Поле для доступа к ссылочной сущности "Диагноз из Открытих классификаторов"</summary>
		/// <summary>Диагноз из Открытих классификаторов</summary>
		public DIAGNOSIS Diagnosis
		{
			// This is a direct cast. An unset reference comes back as null, and another type
			// throws InvalidCastException.
			get { return (DIAGNOSIS)Fields[pDiagnosis].Value; }
			set {  Fields[pDiagnosis].Value = value; }
		}

		/// <summary>Поле для доступа к ссылочной сущности "Диагноз из справочника"</summary>
		/// <summary>Диагноз из справочника</summary>
		public RECEPTION_DIAGNOSIS ReceptionDiagnosis
		{
			get { return (RECEPTION_DIAGNOSIS)Fields[pReceptionDiagnosis].Value; }
			set {  Fields[pReceptionDiagnosis].Value = value; }
		}

		/// <summary>Функция получения/создания объекта сущноcти</summary>
		/// <param name="isNew">Флаг creation object (false - только GetObject even if not found, true - GetObject if found else Request)</param>
		/// <param name="apartment">Apartment, из которой нужно получить объект сущности</param>
		/// <returns>Объект сущности</returns>
		public static REGISTRATION_LINK_DIAGNOSIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// GetInstance() with no arguments resolves to this overload with isNew = true. A null
			// apartment uses the inherited static lookup.
			return (apartment != null ? (REGISTRATION_LINK_DIAGNOSIS)apartment.GetInstance(_Entity, isNew) : (REGISTRATION_LINK_DIAGNOSIS)GetInstance(_Entity, isNew));
		}
		
		/// <summary>Функция получения объекта сущноcти</summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Apartment, из которой нужно получить объект сущности</param>
		/// <returns>Объект сущности</returns>
		public static REGISTRATION_LINK_DIAGNOSIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument is never bound here. A result of another type throws
			// InvalidCastException.
			return (apartment != null ? (REGISTRATION_LINK_DIAGNOSIS)apartment.GetInstance(_Entity, primaryKey) : (REGISTRATION_LINK_DIAGNOSIS)GetInstance(_Entity, primaryKey));
		}
		#endregion Описание полей сущности
		
		#region Имена полей для выражений
		/// <summary>
		/// These literals repeat the constants, so both need the same rename.
		/// </summary>
		public static readonly StepString siaRegistrationLinkDiagnosisID = new StepString("RegistrationLinkDiagnosisID");
		public static readonly StepString sichDiagnosisType = new StepString("DiagnosisType");
		public static readonly StepString sipDiagnosis = new StepString("Diagnosis");
		public static readonly StepString sipReceptionDiagnosis = new StepString("ReceptionDiagnosis");
		#endregion Имена полей для выражений
		
		#region Описание перечислений класса
		/// <summary>
		/// The numbers DiagnosisType holds; renumbering changes the meaning of values already held.
		/// This class has no Initialize override, so it gives the type no default.
		/// </summary>
		public static class _DiagnosisType
		{
			/// <summary>Основное заболевание</summary>
			public const int _0 = 0;
			/// <summary>Сопутствующее заболевание</summary>
			public const int _1 = 1;
			/// <summary>Осложнение основной болезни</summary>
			public const int _2 = 2;
		}
		#endregion Описание перечислений класса
	}

}
