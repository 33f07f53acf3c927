using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Data;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using FIAS.Entities;

namespace AKUZ.Entities
{
#region Entity AKUZ.ROUTE_TO_PALLIATIVE_TREAT
	/// <summary>Наименование паспорта объекта:
	/// Направление на паллиативное лечение
	/// </summary>
	[Serializable]
	public partial class ROUTE_TO_PALLIATIVE_TREAT : AKUZDataObject
	{
		/// <summary>Указывает на имя логического объекта (Entity)</summary>
		public const string _Entity = "AKUZ.ROUTE_TO_PALLIATIVE_TREAT";


		/// <summary>
		/// Конструктор, создает экземпляр класса из полей БД
		/// </summary>
		public ROUTE_TO_PALLIATIVE_TREAT()
			: base("AKUZ.ROUTE_TO_PALLIATIVE_TREAT")
		{
		}

		/// <summary>
		/// Конструктор, создает экземпляр класса из полей Паспорта объекта
		/// </summary>
		protected ROUTE_TO_PALLIATIVE_TREAT(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор, возвращается созданный объект
		/// </summary>
		protected ROUTE_TO_PALLIATIVE_TREAT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Конструктор, возвращается созданный объект
		/// </summary>
		protected ROUTE_TO_PALLIATIVE_TREAT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
}

		/// <summary>
		/// Защищенный конструктор, позволяет задать параметры доступа к объекту
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
		{
			// Returns the concrete type, so that objects the framework creates for this entity can
			// be cast to ROUTE_TO_PALLIATIVE_TREAT in GetInstance.
			return new ROUTE_TO_PALLIATIVE_TREAT(od, apartment, pkValue);
		}


		// INCLUDES FIELDS
		/// <summary>Указывает на атрибут: RouteToPalliativeTreatID</summary>
		public const string aRouteToPalliativeTreatID = "RouteToPalliativeTreatID";
		/// <summary>
		/// Извлекает поле-атрибут
		/// </summary>
		public GuidField RouteToPalliativeTreatID
		{
			get { return (GuidField)Fields[aRouteToPalliativeTreatID]; }
		}


		/// <summary>Указывает на атрибут: RouteDate</summary>
		public const string aRouteDate = "RouteDate";
		/// <summary>
		/// Извлекает поле-атрибут
		/// </summary>
		public DateTimeField RouteDate
		{
			get { return (DateTimeField)Fields[aRouteDate]; }
		}


		/// <summary>Указывает на атрибут: MKB</summary>
		public const string aMKB = "MKB";
		/// <summary>
		/// Извлекает поле-атрибут
		/// </summary>
		public StringField MKB
		{
			get { return (StringField)Fields[aMKB]; }
		}


		/// <summary>Указывает на атрибут: Diagnosis</summary>
		public const string aDiagnosis = "Diagnosis";
		/// <summary>
		/// Извлекает поле-атрибут
		/// </summary>
		public StringField Diagnosis
		{
			get { return (StringField)Fields[aDiagnosis]; }
		}


		/// <summary>Указывает на атрибут: Agreed</summary>
		public const string aAgreed = "Agreed";
		/// <summary>
		/// Извлекает поле-атрибут
		/// </summary>
		public BoolField Agreed
		{
			// Agreed is a boolean field and plays no part in InternalValidate.
			get { return (BoolField)Fields[aAgreed]; }
		}


		/// <summary> Ясна необходимость направления на госпитализацию 
		/// в профильное учреждение 
		/// 0 - в стационар
		/// 1 - в отделение дневного пребывания (дневной стационар)
		/// 2 - в выездную патронажную бригаду
		/// 3 - в хоспис
		/// </summary>
		public const string chPalliativeRouteTo = "PalliativeRouteTo";
		/// <summary>Вернуть поле выбора с предопределенной структурой элементов
		///  Ясна необходимость направления на госпитализацию в
		///  профильное учреждение 
		/// </summary>
		public ChoiceField PalliativeRouteTo
		{
			// The stored value is one of the _PalliativeRouteTo constants, 0 to 4. Value 4 means
			// no destination. InternalValidate uses this value to decide which reason field is
			// required.
			get { return (ChoiceField)Fields[chPalliativeRouteTo]; }
		}


		/// <summary> Травма(травма устраняется) 
		/// 0 - Острое состояние, связанное с обострением 
		/// заболевания/Новое острое заболевание
		/// 1 - Обострение основного заболевания, в том числе вызванное 
		/// проводимой терапией ЗНО (в том числе осложнения после 
		/// проведенной хирургического вмешательства ЗНО)
		/// 2 - Необходимость проведения инструментального обследования 
		/// для верификации диагноза
		/// 3 - Необходимость проведения симптоматической 
		/// терапии в условиях круглосуточного медицинского наблюдения
		/// </summary>
		public const string chHospitalRouteReason = "HospitalRouteReason";
		/// <summary>Вернуть поле выбора с предопределенной структурой элементов
		///  Травма(травма устраняется) 
		/// </summary>
		public ChoiceField HospitalRouteReason
		{
			// Valid values are 0 to 3, listed in _HospitalRouteReason. InternalValidate requires
			// this field only when the destination is 1.
			get { return (ChoiceField)Fields[chHospitalRouteReason]; }
		}


		/// <summary>Травма(по указанию на направлении) 
		/// 0 - Прогрессирование основного заболевания
		/// 1 - Обострения хронического заболевания
		/// 2 - Осложнения основного 
		/// заболевания, связанные с проводимой терапией 
		/// 3 - Требуется выполнение симптоматической(в том числе паллиативной) терапии
		/// </summary>
		public const string chHospisRouteReason = "HospisRouteReason";
		/// <summary>Вернуть поле выбора с предопределенной структурой элементов
		///  Травма(по указанию на направлении) 
		/// </summary>
		public ChoiceField HospisRouteReason
		{
			// Valid values are 0 to 3, listed in _HospisRouteReason. InternalValidate requires
			// this field only when the destination is 0.
			get { return (ChoiceField)Fields[chHospisRouteReason]; }
		}


		/// <summary>Травма(по указанию на направлении) 
		/// 4 - Решение задач, не требующих проведения лечебных, 
		/// диагностических манипуляций в условиях круглосуточного 
		/// медицинского наблюдения
		/// 5 - Кардиологический больной - на этапе 
		/// проведения реабилитации
		/// 6 - Онкологический больной - не требует проведения 
		/// противоопухолевой терапии
		/// </summary>
		public const string chNursingRouteReason = "NursingRouteReason";
		/// <summary>Вернуть поле выбора с предопределенной структурой элементов
		///  Травма(по указанию на направлении) 
		/// </summary>
		public ChoiceField NursingRouteReason
		{
			// Valid values start at 4, not 0: they are 4, 5 and 6 in _NursingRouteReason.
			// InternalValidate requires this field when the destination is 2 or 3.
			get { return (ChoiceField)Fields[chNursingRouteReason]; }
		}

			// INCLUDES REFERENCES
		/// <summary>Указывает на связь: Post</summary>
		public const string pPost = "Post";
		/// <summary>
		/// Извлекает и обновляет поле-ссылку
		/// </summary>
		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			// Initialize fills this with the current post; assigning here replaces that default.
			set { Fields[pPost].Value = value; }
		}


		/// <summary>Указывает на связь: PalliativeCareRecord</summary>
		public const string pPalliativeCareRecord = "PalliativeCareRecord";
		/// <summary>
		/// Извлекает и обновляет поле-ссылку
		/// </summary>
		public PALLIATIVE_CARE_RECORD PalliativeCareRecord
		{
			get { return (PALLIATIVE_CARE_RECORD)Fields[pPalliativeCareRecord].Value; }
			set { Fields[pPalliativeCareRecord].Value = value; }
		}


		/// <summary>Указывает на связь: LpuMain</summary>
		public const string pLpuMain = "LpuMain";
		/// <summary>
		/// Извлекает и обновляет поле-ссылку
		/// </summary>
		public LPU_MAIN LpuMain
		{
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}

		/// <summary>
		///  Вовращает экземпляр VCLib.Entities.DataObject
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		public static ROUTE_TO_PALLIATIVE_TREAT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (ROUTE_TO_PALLIATIVE_TREAT)GetInstance(_Entity, primaryKey);
			else
				return (ROUTE_TO_PALLIATIVE_TREAT)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Защищенный конструктор, используется для создания экземпляра класса нужного типа
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Keeps DataName, so the new object is bound to the same entity name as this one.
			return new ROUTE_TO_PALLIATIVE_TREAT(DataName);
		}

		/// <summary>
		///  Вовращает экземпляр VCLib.Entities.DataObject
		/// </summary>
		/// <param name="isNew">Создавать ли новый экземпляр или получить существующий из сессии</param>
		public static ROUTE_TO_PALLIATIVE_TREAT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Called with no arguments this asks for a new instance. A bool argument always binds
			// here and never to the object-key overload.
			if (apartment == null)
				return (ROUTE_TO_PALLIATIVE_TREAT)GetInstance(_Entity, isNew);
			else
				return (ROUTE_TO_PALLIATIVE_TREAT)apartment.GetInstance(_Entity, isNew);
		}


		/// <summary>
		/// Дополняет потребность в атрибутах правилами, описанными явно.
		/// </summary>
		/// <param name="context">Контекст, согласно которому возвращается потребность в атрибутах.</param>
		/// <returns>Коллекция путей к сущностям.</returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// The base requirements are kept, and the extra fields are added on top of them.
			PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
			// The four choice fields are added only for validation, because InternalValidate reads
			// all four of them. Keep this list in step with the fields InternalValidate reads.
			if (context is PriteTra.ValidationContext)
			{
				result.Add(sichPalliativeRouteTo);
				result.Add(sichNursingRouteReason);
				result.Add(sichHospisRouteReason);
				result.Add(sichHospitalRouteReason);
			}
			return result;
		}

		/// <summary>
		/// Начальная инициализация полей объекта
		/// </summary>
		protected override void Initialize()
		{
			// The base call runs first, so that the defaults below are not overwritten by the
			// base.
			base.Initialize();
			// Defaults the referral to the post that LocalConfiguration reports as current.
			Post = LocalConfiguration.CurrentPost;
			// Keeps only the date part. At 14:35 on a given day this stores 00:00 of that day.
			RouteDate.Value = LocalConfiguration.GetDateTime().Date;
		}

		/// <summary>
		/// Структура для значения поля выбора PalliativeRouteTo
		/// </summary>
		public static class _PalliativeRouteTo
		{
			/// <summary>
			/// Параметр:  0 - в стационар
			/// </summary>
			public const int _0 = 0;

			/// <summary>
			/// Параметр:  1 - в отделение дневного пребывания (дневной стационар)
			/// </summary>
			public const int _1 = 1;

			/// <summary>
			/// Параметр:  2 - в выездную патронажную бригаду
			/// </summary>
			public const int _2 = 2;

			/// <summary>
			/// Параметр:  3 - в хоспис
			/// </summary>
			public const int _3 = 3;

			/// <summary>
			/// Параметр:  4 - нет
			/// </summary>
			public const int _4 = 4;
		}

		/// <summary>
		/// Структура для значения поля выбора HospitalRouteReason
		/// </summary>
		public static class _HospitalRouteReason
		{
			/// <summary>
			/// Параметр:  0 - Острое состояние, связанное с обострением заболевания/Новое острое заболевание
			/// </summary>
			public const int _0 = 0;

			/// <summary>
			/// Параметр:  1 - Обострение основного заболевания, в том числе вызванное проводимой терапией ЗНО (в том числе осложнения после проведенной хирургического вмешательства ЗНО)
			/// </summary>
			public const int _1 = 1;

			/// <summary>
			/// Параметр:  2 - Необходимость проведения инструментального обследования для верификации диагноза
			/// </summary>
			public const int _2 = 2;

			/// <summary>
			/// Параметр:  3 - Необходимость проведения симптоматической терапии в условиях круглосуточного медицинского наблюдения
			/// </summary>
			public const int _3 = 3;
		}

		/// <summary>
		/// Структура для значения поля выбора HospisRouteReason
		/// </summary>
		public static class _HospisRouteReason
		{
			/// <summary>
			/// Параметр:  0 - Прогрессирование основного заболевания
			/// </summary>
			public const int _0 = 0;

			/// <summary>
			/// Параметр:  1 - Обострения хронического заболевания
			/// </summary>
			public const int _1 = 1;

			/// <summary>
			/// Параметр:  2 - Осложнения основного заболевания, связанные с проводимой терапией
			/// </summary>
			public const int _2 = 2;

			/// <summary>
			/// Параметр:  3 - Требуется выполнение симптоматической(в том числе паллиативной) терапии
			/// </summary>
			public const int _3 = 3;
		}

		/// <summary>
		/// Структура для значения поля выбора NursingRouteReason
		/// </summary>
		public static class _NursingRouteReason
		{
			/// <summary>
			/// Параметр:  4 - Решение задач, не требующих проведения лечебных, диагностических манипуляций в условиях круглосуточного медицинского наблюдения
			/// </summary>
			public const int _4 = 4;

			/// <summary>
			/// Параметр:  5 - Кардиологический больной - на этапе проведения реабилитации
			/// </summary>
			public const int _5 = 5;

			/// <summary>
			/// Параметр:  6 - Онкологический больной - не требует проведения противоопухолевой терапии
			/// </summary>
			public const int _6 = 6;
		}

		/// <summary>При проверке атрибутов объекта на доступность значений</summary>
		/// <param name="context">Контекст проверки</param>
		/// <returns>Коллекция ошибок</returns>
		protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);


			// When no destination is chosen, no reason field is required.
			if (!PalliativeRouteTo.IsNull)
			{
				// Only the one reason mapped to the chosen destination is checked. The other
				// reason fields may stay null or keep earlier values. Value 4, or any value not
				// listed below, requires no reason at all.
				switch (PalliativeRouteTo.Value)
				{
					// Destination 0 requires HospisRouteReason to be set.
					case _PalliativeRouteTo._0:
						if(HospisRouteReason.IsNull)
						{
							// The error is keyed by this object and the field's step string, so it
							// is attached to that field. The message text is shown as written.
							result[this, sichHospisRouteReason] = "Обязательное поле";								
						}
						break;
						
					// Destination 1 requires HospitalRouteReason to be set.
					case _PalliativeRouteTo._1:
						if(HospitalRouteReason.IsNull)
						{
							result[this, sichHospitalRouteReason] = "Обязательное поле";								
						}
						break;
						
					// Destinations 2 and 3 both require NursingRouteReason, whose values are 4 to
					// 6.
					case _PalliativeRouteTo._2:
						if(NursingRouteReason.IsNull)
						{
							result[this, sichNursingRouteReason] = "Обязательное поле";								
						}
				
						break;

					case _PalliativeRouteTo._3:
						if (NursingRouteReason.IsNull)
						{
							result[this, sichNursingRouteReason] = "Обязательное поле";
						}

						break;
				}
			}
			// Returns the base errors together with any added here. An empty collection means none
			// were found.
			return result;
		}


		#region Description
		/// <summary>
		/// Паспорт объекта: "Направление на паллиативное лечение"
		/// </summary>
		public const string ObjectDescription = "Направление на паллиативное лечение";
		#endregion
	}
#endregion

#region Steps

	partial class ROUTE_TO_PALLIATIVE_TREAT
	{
		/// <summary>
		/// Содержит атрибут: RouteToPalliativeTreatID
		/// </summary>
		public static readonly StepString siaRouteToPalliativeTreatID =
					new StepString("RouteToPalliativeTreatID");
		/// <summary>
		/// Содержит атрибут: RouteDate
		/// </summary>
		public static readonly StepString siaRouteDate =
					new StepString("RouteDate");
		/// <summary>
		/// Содержит атрибут: MKB
		/// </summary>
		public static readonly StepString siaMKB =
					new StepString("MKB");
		/// <summary>
		/// Содержит атрибут: Diagnosis
		/// </summary>
		public static readonly StepString siaDiagnosis =
					new StepString("Diagnosis");
		/// <summary>
		/// Содержит атрибут: Agreed
		/// </summary>
		public static readonly StepString siaAgreed =
					new StepString("Agreed");
		/// <summary>
		/// Содержит поле выбора: PalliativeRouteTo
		/// </summary>
		public static readonly StepString sichPalliativeRouteTo =
					new StepString("PalliativeRouteTo");
		/// <summary>
		/// Содержит поле выбора: HospitalRouteReason
		/// </summary>
		public static readonly StepString sichHospitalRouteReason =
					new StepString("HospitalRouteReason");
		/// <summary>
		/// Содержит поле выбора: HospisRouteReason
		/// </summary>
		public static readonly StepString sichHospisRouteReason =
					new StepString("HospisRouteReason");
		/// <summary>
		/// Содержит поле выбора: NursingRouteReason
		/// </summary>
		public static readonly StepString sichNursingRouteReason =
					new StepString("NursingRouteReason");
		/// <summary>
		/// Содержит связь: Post
		/// </summary>
		public static readonly StepString sipPost =
					new StepString("Post");
		/// <summary>
		/// Содержит связь: PalliativeCareRecord
		/// </summary>
		public static readonly StepString sipPalliativeCareRecord =
					new StepString("PalliativeCareRecord");
		/// <summary>
		/// Содержит связь: LpuMain
		/// </summary>
		public static readonly StepString sipLpuMain =
					new StepString("LpuMain");


	}
#endregion
}
