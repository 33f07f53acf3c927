using System;
using System.Data;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;

using System.Data.Common;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace AKUZ.Entities
{
	/// <summary>
	/// Данные объекта Лист уточненных диагнозов
	/// </summary>
	[Serializable()]
	public class DIAGNOSIS_HISTORY : AMBULANCE_CARD_RECORD
	{
		/// <summary>
		/// Псевдоним поля Проецируемый код болезни по МКБ-10
		/// </summary>
		public const string aMkb = "Mkb";
		/// <summary>
		/// Псевдоним поля Дата начала госпитализации
		/// </summary>
		public const string aDateBeginHosp = "DateBeginHosp";
		/// <summary>
		/// Псевдоним поля Дата окончания госпитализации
		/// </summary>
		public const string aDateEndHosp = "DateEndHosp";
		/// <summary>
		/// Псевдоним поля Дополнительные сведения
		/// </summary>
		public const string aComments = "Comments";
		/// <summary>
		/// Псевдоним поля Диагноз
		/// </summary>
		public const string aDiagnosis = "Diagnosis";
		/// <summary>
		/// Псевдоним поля Год
		/// </summary>
		public const string aYear = "Year";
		/// <summary>
		/// Псевдоним поля Тип диагноза
		/// </summary>
		public const string chDiagnosisType = "DiagnosisType";
		/// <summary>
		/// Псевдоним поля МО
		/// </summary>
		public const string pLpuMain = "LpuMain";
		/// <summary>
		/// Псевдоним поля Заболевание
		/// </summary>
		public const string pIemkConditionDisease = "IemkConditionDisease";
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Лист уточненных диагнозов";
		/// <summary>
		/// Сущность Лист уточненных диагнозов
		/// </summary>
		public const string _Entity = "AKUZ.DIAGNOSIS_HISTORY";
		/// <summary>
		/// Конструктор без параметров для сериализации
		/// </summary>
		public DIAGNOSIS_HISTORY() : base("AKUZ.DIAGNOSIS_HISTORY")
		{
		}

		/// <summary>
		/// Конструктор с параметром DataName
		/// </summary>
		protected DIAGNOSIS_HISTORY(string DataName) : base(DataName)
		{
		}
		/// <summary>
		/// Конструктор последующего создания объекта
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Секция данных</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		protected DIAGNOSIS_HISTORY(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Конструктор для десериализации объекта после передачи по каналу .NET Remoting
		/// </summary>
		/// <param name="info">Информация с сериализации объекта</param>
		/// <param name="context">Контекст сериализации</param>
		protected DIAGNOSIS_HISTORY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Создаёт экземпляр объекта DIAGNOSIS_HISTORY.
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Секция, в которую добавляется объект</param>
		/// <param name="pkValue">Значение первичного ключа</param>
		/// <returns>Объект предков</returns>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The base class calls this to materialise rows. Returning DIAGNOSIS_HISTORY rather
			// than the parent record type is what makes the GetInstance casts work.
			return new DIAGNOSIS_HISTORY(od, apartment, pkValue);
		}

		/// <summary>
		/// Создаёт экземпляр объекта DIAGNOSIS_HISTORY.
		/// </summary>
		/// <returns>Объект предков</returns>
		protected override BaseObject KernelGetObject()
		{
			// Keeps this instance's DataName, so an object created from a subclass instance keeps
			// the subclass name instead of _Entity.
			return new DIAGNOSIS_HISTORY(this.DataName);
		}

		/// <summary>
		/// Проецируемый код болезни по МКБ-10
		/// </summary>
		public StringField Mkb
		{
			// The cast requires the description to register Mkb as a StringField. Any other type
			// throws on access.
			get { return ((StringField)(Fields[DIAGNOSIS_HISTORY.aMkb])); }
		}

		/// <summary>
		/// Дата начала госпитализации
		/// </summary>
		public DateTimeField DateBeginHosp
		{
			// The start and end of hospitalisation are separate fields. Nothing in this class
			// keeps the start before the end.
			get { return ((DateTimeField)(Fields[DIAGNOSIS_HISTORY.aDateBeginHosp])); }
		}

		/// <summary>
		/// Дата окончания госпитализации
		/// </summary>
		public DateTimeField DateEndHosp
		{
			get { return ((DateTimeField)(Fields[DIAGNOSIS_HISTORY.aDateEndHosp])); }
		}

		/// <summary>
		/// Дополнительные сведения
		/// </summary>
		public StringField Comments
		{
			get { return ((StringField)(Fields[DIAGNOSIS_HISTORY.aComments])); }
		}

		/// <summary>
		/// Диагноз
		/// </summary>
		public StringField Diagnosis
		{
			get { return ((StringField)(Fields[DIAGNOSIS_HISTORY.aDiagnosis])); }
		}

		/// <summary>
		/// Год
		/// </summary>
		public IntField Year
		{
			// The year is a plain integer. This class does not tie it to PostingDate or the
			// hospitalisation dates.
			get { return ((IntField)(Fields[DIAGNOSIS_HISTORY.aYear])); }
		}

		/// <summary>
		/// Тип диагноза
		/// </summary>
		public ChoiceField DiagnosisType
		{
			// Stores an int choice and _DiagnosisType names 0 to 3. Initialize sets 3 for every
			// new row.
			get { return ((ChoiceField)(Fields[DIAGNOSIS_HISTORY.chDiagnosisType])); }
		}

		/// <summary>
		/// Свойство AKUZ.Entities.DIAGNOSIS_HISTORY.LpuMain
		/// </summary>
		public LPU_MAIN LpuMain
		{
			// Returns null when no organisation is linked, because a null Value casts to a null
			// reference.
			get { return ((LPU_MAIN)(Fields[DIAGNOSIS_HISTORY.pLpuMain].Value)); }
			set { Fields[DIAGNOSIS_HISTORY.pLpuMain].Value = value; }
		}

		/// <summary>
		/// Свойство AKUZ.Entities.DIAGNOSIS_HISTORY.IemkConditionDisease
		/// </summary>
		public IEMK_CONDITION_DISEASE IemkConditionDisease
		{
			// Null until a disease is linked. Setting null clears the link through the field.
			get { return ((IEMK_CONDITION_DISEASE)(Fields[DIAGNOSIS_HISTORY.pIemkConditionDisease].Value)); }
			set { Fields[DIAGNOSIS_HISTORY.pIemkConditionDisease].Value = value; }
		}

		#region factory methods
		/// <summary>
		/// Создает или возвращает ранее созданный экземпляр в локальных данных (создается в локальной секции, для ТМС - это временная секция)
		/// </summary>
		/// <param name="isNew">Создает новую строку. По умолчанию истина</param>
		/// <param name="apartment">Секция, где нужно создать объект</param>
		/// <returns></returns>
		public static DIAGNOSIS_HISTORY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the row is created or found in the local section. Otherwise the
			// given apartment is used. GetInstance() with no arguments binds here and creates a
			// new row.
			if (apartment == null) return (DIAGNOSIS_HISTORY) GetInstance(DIAGNOSIS_HISTORY._Entity, isNew);
			return (DIAGNOSIS_HISTORY) apartment.GetInstance(DIAGNOSIS_HISTORY._Entity, isNew);
		}

		/// <summary>
		/// Возвращает ранее созданный экземпляр в локальных данных (создается в локальной секции, для ТМС - это временная секция)
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Секция, где нужно создать объект</param>
		/// <returns></returns>
		public static DIAGNOSIS_HISTORY GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A row of another entity under the same key makes this cast throw.
			if (apartment == null) return (DIAGNOSIS_HISTORY) GetInstance(DIAGNOSIS_HISTORY._Entity, primaryKey);
			return (DIAGNOSIS_HISTORY) apartment.GetInstance(DIAGNOSIS_HISTORY._Entity, primaryKey);
		}
		#endregion

		/// <summary>
		/// Sets the defaults every new row starts with.
		/// </summary>
		protected override void Initialize()
		{
			// The base runs first, so the two assignments below win over anything it sets for the
			// same fields. Swapping the order could let the base overwrite them.
			base.Initialize();
			// PostingDate is inherited. Taking .Date drops the time part, so a clock reading of
			// 14:35 is stored as 00:00 of the same day.
			PostingDate.Value = LocalConfiguration.GetDateTime().Date;
			// 3 is _DiagnosisType._3, so a new entry starts as the main diagnosis until changed.
			DiagnosisType.Value = 3;
		}

		#region Expression
		/// <summary>
		/// Проецируемый код болезни по МКБ-10
		/// </summary>
		public static readonly StepString siaMkb = new StepString("Mkb");
		/// <summary>
		/// Дата начала госпитализации
		/// </summary>
		public static readonly StepString siaDateBeginHosp = new StepString("DateBeginHosp");
		/// <summary>
		/// Дата окончания госпитализации
		/// </summary>
		public static readonly StepString siaDateEndHosp = new StepString("DateEndHosp");
		/// <summary>
		/// Дополнительные сведения
		/// </summary>
		public static readonly StepString siaComments = new StepString("Comments");
		/// <summary>
		/// Диагноз
		/// </summary>
		public static readonly StepString siaDiagnosis = new StepString("Diagnosis");
		/// <summary>
		/// Год
		/// </summary>
		public static readonly StepString siaYear = new StepString("Year");
		/// <summary>
		/// Тип диагноза
		/// </summary>
		public static readonly StepString sichDiagnosisType = new StepString("DiagnosisType");
		/// <summary>
		/// МО
		/// </summary>
		public static readonly StepString sipLpuMain = new StepString("LpuMain");
		/// <summary>
		/// Заболевание
		/// </summary>
		public static readonly StepString sipIemkConditionDisease = new StepString("IemkConditionDisease");
		/// <summary>
		/// Значение ChoiceField "Тип диагноза" 
		/// </summary>
		public static class _DiagnosisType
		{
			/// <summary>
			/// Предварительный
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// Клинический
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Сопутствующий
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// Основной
			/// </summary>
			public const int _3 = 3;
		}
		#endregion
	}
}
