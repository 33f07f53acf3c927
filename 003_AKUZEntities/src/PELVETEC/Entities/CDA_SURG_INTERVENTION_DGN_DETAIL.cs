using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using AKUZ.Entities;
using EHR.Entities;
using FIAS.Entities;
using VMP.Entities;
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	/// <summary>
	/// 
	/// <para>Файл описания сущности Хис.CDA{Диагноз до операции с указанием нозологической единицы}, автоматически генерировался 29.12.2023 14:15:33</para>
	/// <para>Файл предназначен для описания свойств и методов объекта "Диагноз с указанием нозологической единицы"</para>
	/// <para>Содержание файла можно расширять, добавляя в него частичные описания (с помощью partial)</para> 
	/// <para>В файле вы не найдёте описание свойств, перечисленных в родительских объектах</para>
	/// <para>Более детальное описание настроек вы можете посмотреть в файле "Автогенерация сущностей.htm"</para>
	/// </summary>
	[Serializable]
	public class CDA_SURG_INTERVENTION_DGN_DETAIL : AKUZDataObject
	{
		#region Константы - названия полей сущности
		/// <summary>
		/// The key attribute name contains a different word than the class name. It is the stored
		/// field key and the StepString at 713 repeats it, so it must keep this exact spelling.
		/// </summary>
		public const string aCdaSurgInterventionBeforesurDgnDetailID = "CdaSurgInterventionBeforesurDgnDetailID";
		public const string aClinicalDescription = "ClinicalDescription";
		public const string aDgnDate = "DgnDate";
		public const string aFirstTimeDgnDate = "FirstTimeDgnDate";
		/// <summary>
		/// Age is an IntField stored separately from FirstTimeDgnDate. Nothing here computes one
		/// from the other, so the two can disagree.
		/// </summary>
		public const string aFirstTimeDgnAge = "FirstTimeDgnAge";

		/// <summary>
		/// Single-object references to other entities, read and written through Fields[..].Value.
		/// </summary>
		public const string pEhrRusMk291qg5ln = "EhrRusMk291qg5ln"; //Выставленный клинический диагноз
		public const string pEhrRusMkb308 = "EhrRusMkb308"; //Код заболевания по МКБ10
		public const string pEhrRusApke6ar2v5 = "EhrRusApke6ar2v5"; //Клинико-анатомическое понятие
		public const string pEhrRusPrk237 = "EhrRusPrk237"; //Характер основного заболевания
		/// <summary>
		/// Same type as EhrRusMkb308 but a separate field key. The disease code and the
		/// external-cause code are stored independently.
		/// </summary>
		public const string pExternalCauseMkb = "ExternalCauseMkb"; //Внешние причины заболеваемости и смертности
		public const string pEhrRusSseh4ajhjn = "EhrRusSseh4ajhjn"; //Место возникновения внешней криминальной среды
		public const string pEhrRusKkcvc7gl7o = "EhrRusKkcvc7gl7o"; //Показатель степени активности патологического процесса
		/// <summary>
		/// Reference to the owning surgical diagnosis section.
		/// </summary>
		public const string pCdaSectionSurgInterventionDgn = "CdaSectionSurgInterventionDgn"; //Заболевание хирургическое
		/// <summary>
		/// T, M and N share one type, EHR_RUS_P5SPKC6M8Q, and differ only by field key. Swapping
		/// keys would compile and silently store a value under the wrong category.
		/// </summary>
		public const string pEhrRusP5SPKC6M8QTumor = "EhrRusP5SPKC6M8QTumor"; //T
		public const string pEhrRusP5SPKC6M8QMetastasis = "EhrRusP5SPKC6M8QMetastasis"; //M
		public const string pEhrRusP5SPKC6M8QNodus = "EhrRusP5SPKC6M8QNodus"; //N
		public const string pEhrRusLsbf6mftcs = "EhrRusLsbf6mftcs"; //Гисто-морфологическая характеристика опухоли по МКБ-О ВОЗ
		#endregion

		public const string ObjectDescription = @"Диагноз с указанием нозологической единицы";
		/// <summary>
		/// Entity name for GetInstance. It must match the literal in the public constructor.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SURG_INTERVENTION_DGN_DETAIL";

		#region Конструкторы

		/// <summary>
		/// The literal must stay equal to _Entity.
		/// </summary>
		public CDA_SURG_INTERVENTION_DGN_DETAIL() : base("AKUZ.CDA_SURG_INTERVENTION_DGN_DETAIL") { }
		protected CDA_SURG_INTERVENTION_DGN_DETAIL(string DataName) : base(DataName){}
		protected CDA_SURG_INTERVENTION_DGN_DETAIL(IObjectDescription od, Apartment apartment, object pkValue): base (od, apartment, pkValue){}

		protected CDA_SURG_INTERVENTION_DGN_DETAIL(SerializationInfo info, StreamingContext context): base(info, context) {}
		#endregion

		#region Сгенерированные методы

		/// <summary>
		/// Lets the base create this concrete type. The casts in GetInstance depend on it.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SURG_INTERVENTION_DGN_DETAIL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SURG_INTERVENTION_DGN_DETAIL(DataName);
		}


		#region Свойства - Поля

		/// <summary>
		/// Ключ
		/// </summary>
		public GuidField CdaSurgInterventionBeforesurDgnDetailID { get { return ((GuidField)(Fields[aCdaSurgInterventionBeforesurDgnDetailID])); } }

		/// <summary>
		/// Клиничаская природа диагноза
		/// </summary>
		public StringField ClinicalDescription { get { return ((StringField)(Fields[aClinicalDescription])); } }

		/// <summary>
		/// Дата выставления диагноза
		/// </summary>
		public DateTimeField DgnDate { get { return ((DateTimeField)(Fields[aDgnDate])); } }

		/// <summary>
		/// Дата первичного выявления заболевания или патологического состояния
		/// </summary>
		public DateTimeField FirstTimeDgnDate { get { return ((DateTimeField)(Fields[aFirstTimeDgnDate])); } }

		/// <summary>
		/// Возраст первичного выявления заболевания или патологического состояния
		/// </summary>
		public IntField FirstTimeDgnAge { get { return ((IntField)(Fields[aFirstTimeDgnAge])); } }

		/// <summary>
		/// Выставленный клинический диагноз
		/// </summary>
		public EHR_RUS_MK291QG5LN EhrRusMk291qg5ln
		{
			get { return ((EHR_RUS_MK291QG5LN)(Fields[pEhrRusMk291qg5ln].Value)); }
			set { Fields[pEhrRusMk291qg5ln].Value = value; }
		}

		/// <summary>
		/// Код заболевания по МКБ10
		/// </summary>
		public EHR_RUS_MKB308 EhrRusMkb308
		{
			get { return ((EHR_RUS_MKB308)(Fields[pEhrRusMkb308].Value)); }
			set { Fields[pEhrRusMkb308].Value = value; }
		}

		/// <summary>
		/// Клинико-анатомическое понятие
		/// </summary>
		public EHR_RUS_APKE6AR2V5 EhrRusApke6ar2v5
		{
			get { return ((EHR_RUS_APKE6AR2V5)(Fields[pEhrRusApke6ar2v5].Value)); }
			set { Fields[pEhrRusApke6ar2v5].Value = value; }
		}

		/// <summary>
		/// Характер основного заболевания
		/// </summary>
		public EHR_RUS_PRK237 EhrRusPrk237
		{
			get { return ((EHR_RUS_PRK237)(Fields[pEhrRusPrk237].Value)); }
			set { Fields[pEhrRusPrk237].Value = value; }
		}

		/// <summary>
		/// Внешние причины заболеваемости и смертности
		/// </summary>
		public EHR_RUS_MKB308 ExternalCauseMkb
		{
			// Read and written under pExternalCauseMkb, not under the disease code key, even
			// though the type is the same.
			get { return ((EHR_RUS_MKB308)(Fields[pExternalCauseMkb].Value)); }
			set { Fields[pExternalCauseMkb].Value = value; }
		}

		/// <summary>
		/// Место возникновения внешней криминальной среды
		/// </summary>
		public EHR_RUS_SSEH4AJHJN EhrRusSseh4ajhjn
		{
			get { return ((EHR_RUS_SSEH4AJHJN)(Fields[pEhrRusSseh4ajhjn].Value)); }
			set { Fields[pEhrRusSseh4ajhjn].Value = value; }
		}

		/// <summary>
		/// Показатель степени активности патологического процесса
		/// </summary>
		public EHR_RUS_KKCVC7GL7O EhrRusKkcvc7gl7o
		{
			get { return ((EHR_RUS_KKCVC7GL7O)(Fields[pEhrRusKkcvc7gl7o].Value)); }
			set { Fields[pEhrRusKkcvc7gl7o].Value = value; }
		}

		/// <summary>
		/// Заболевание хирургическое
		/// </summary>
		public CDA_SECTION_SURG_INTERVENTION_DGN CdaSectionSurgInterventionDgn
		{
			get { return ((CDA_SECTION_SURG_INTERVENTION_DGN)(Fields[pCdaSectionSurgInterventionDgn].Value)); }
			set { Fields[pCdaSectionSurgInterventionDgn].Value = value; }
		}

		/// <summary>
		/// T
		/// </summary>
		public EHR_RUS_P5SPKC6M8Q EhrRusP5SPKC6M8QTumor
		{
			// Tumour category. Only the key distinguishes it from the metastasis and node
			// properties below.
			get { return ((EHR_RUS_P5SPKC6M8Q)(Fields[pEhrRusP5SPKC6M8QTumor].Value)); }
			set { Fields[pEhrRusP5SPKC6M8QTumor].Value = value; }
		}

		/// <summary>
		/// M
		/// </summary>
		public EHR_RUS_P5SPKC6M8Q EhrRusP5SPKC6M8QMetastasis
		{
			get { return ((EHR_RUS_P5SPKC6M8Q)(Fields[pEhrRusP5SPKC6M8QMetastasis].Value)); }
			set { Fields[pEhrRusP5SPKC6M8QMetastasis].Value = value; }
		}

		/// <summary>
		/// N
		/// </summary>
		public EHR_RUS_P5SPKC6M8Q EhrRusP5SPKC6M8QNodus
		{
			get { return ((EHR_RUS_P5SPKC6M8Q)(Fields[pEhrRusP5SPKC6M8QNodus].Value)); }
			set { Fields[pEhrRusP5SPKC6M8QNodus].Value = value; }
		}

		/// <summary>
		/// Гисто-морфологическая характеристика опухоли по МКБ-О ВОЗ
		/// </summary>
		public EHR_RUS_LSBF6MFTCS EhrRusLsbf6mftcs
		{
			get { return ((EHR_RUS_LSBF6MFTCS)(Fields[pEhrRusLsbf6mftcs].Value)); }
			set { Fields[pEhrRusLsbf6mftcs].Value = value; }
		}

		#endregion

		#region Методы получения экземпляра класса

		/// <summary>
		/// Получение экземпляра класса BaseObject по его имени сущности
		/// </summary>
		/// <param name="isNew">Признак нового экземпляра</param>
		/// <param name="apartment">Сессионный список (см. PriteTra.Common.Apartment)</param>
		public static CDA_SURG_INTERVENTION_DGN_DETAIL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment, the static lookup is used. Otherwise the object belongs to
			// that session list.
			return apartment == null ?
            	(CDA_SURG_INTERVENTION_DGN_DETAIL)GetInstance(_Entity, isNew) :
            	(CDA_SURG_INTERVENTION_DGN_DETAIL)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получение экземпляра класса BaseObject по его имени сущности и значению первичного ключа
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Сессионный список (см. PriteTra.Common.Apartment)</param>
		public static CDA_SURG_INTERVENTION_DGN_DETAIL GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Lookup by primary key. The key must fit the GuidField key attribute.
			return apartment == null ?
            	(CDA_SURG_INTERVENTION_DGN_DETAIL)GetInstance(_Entity, primaryKey) :
            	(CDA_SURG_INTERVENTION_DGN_DETAIL)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#endregion

		#region Шаги выражений

		/// <summary>
		/// Path steps. Each text must equal its attribute-name constant, including the key name
		/// with its differing word.
		/// </summary>
		public static readonly StepString siaCdaSurgInterventionBeforesurDgnDetailID = new StepString("CdaSurgInterventionBeforesurDgnDetailID");
		public static readonly StepString siaClinicalDescription = new StepString("ClinicalDescription");
		public static readonly StepString siaDgnDate = new StepString("DgnDate");
		public static readonly StepString siaFirstTimeDgnDate = new StepString("FirstTimeDgnDate");
		public static readonly StepString siaFirstTimeDgnAge = new StepString("FirstTimeDgnAge");
		public static readonly StepString sipEhrRusMk291qg5ln = new StepString("EhrRusMk291qg5ln");
		public static readonly StepString sipEhrRusMkb308 = new StepString("EhrRusMkb308");
		public static readonly StepString sipEhrRusApke6ar2v5 = new StepString("EhrRusApke6ar2v5");
		public static readonly StepString sipEhrRusPrk237 = new StepString("EhrRusPrk237");
		public static readonly StepString sipExternalCauseMkb = new StepString("ExternalCauseMkb");
		public static readonly StepString sipEhrRusSseh4ajhjn = new StepString("EhrRusSseh4ajhjn");
		public static readonly StepString sipEhrRusKkcvc7gl7o = new StepString("EhrRusKkcvc7gl7o");
		public static readonly StepString sipCdaSectionSurgInterventionDgn = new StepString("CdaSectionSurgInterventionDgn");
		public static readonly StepString sipEhrRusP5SPKC6M8QTumor = new StepString("EhrRusP5SPKC6M8QTumor");
		public static readonly StepString sipEhrRusP5SPKC6M8QMetastasis = new StepString("EhrRusP5SPKC6M8QMetastasis");
		public static readonly StepString sipEhrRusP5SPKC6M8QNodus = new StepString("EhrRusP5SPKC6M8QNodus");
		public static readonly StepString sipEhrRusLsbf6mftcs = new StepString("EhrRusLsbf6mftcs");

		#endregion
	}
}
