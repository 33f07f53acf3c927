using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using STOR.Entities;
using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Version 4 of the case summary section. It holds the case dates and the main diagnosis
	/// directly and defines no validation of its own, so the two-diagnosis limit of the
	/// non-versioned section does not cover CdaAmbsDgnV4s.
	/// </summary>
	[System.Serializable]
	public class CDA_SECTION_AMBS_INFO_V4 : AKUZDataObject
	{

		#region Constants

		#region Atribites Constants

		/// <summary>
		/// Start and end dates are separate fields. This class keeps no rule between them and does
		/// not require the end date.
		/// </summary>
		public const string aOpenDate = "OpenDate";

		public const string aCloseDate = "CloseDate";

		/// <summary>
		/// Code and text of the main diagnosis are plain strings stored beside the EhrRusMkb308
		/// link. Nothing here keeps them in step with that link or with each other.
		/// </summary>
		public const string aMkbCode = "MkbCode";

		public const string aMkbDesc = "MkbDesc";

		/// <summary>
		/// ID key. Each getter looks its field up by such a string, so the string must match the
		/// object description.
		/// </summary>
		public const string aCdaSectionAmbsInfoV4ID = "CdaSectionAmbsInfoV4ID";

		#endregion


		#region Parents Constants

		/// <summary>
		/// Результат oбращения пациента за медицинской помощью
		/// </summary>
		public const string pEhrRusC42007 = "EhrRusC42007";

		/// <summary>
		/// Диагноз
		/// </summary>
		public const string pEhrRusMkb308 = "EhrRusMkb308";

		/// <summary>
		/// Использование высокотехнологичной медицинской помощи
		/// </summary>
		public const string pEhrRusVrs365 = "EhrRusVrs365";
		
		/// <summary>
		/// Выявленные при диспансеризации патологии
		/// </summary>
		public const string pEhrRusSlm365 = "EhrRusSlm365";

		/// <summary>
		/// Ссылка(Идентификатор) для элемента АМБУЛАТОРНО-ПОЛИКЛИНИЧЕСКОЕ ОБРАЩЕНИЕ (ВЕРСИЯ 4)
		/// </summary>
		public const string pCdaAmbulatorySummaryDocumentV4 = "CdaAmbulatorySummaryDocumentV4";

		#endregion


		#region Childs Constants

		/// <summary>
		/// Дочерняя коллекция  AMBS_DGN
		/// </summary>
		public const string cCdaAmbsDgnV4s = "CdaAmbsDgnV4s";

		#endregion


		/// <summary>
		/// Описание 
		/// </summary>
		public const string ObjectDescription = "Сведения амбулаторно-поликлинического обращения (Версия 4)";
		/// <summary>
		/// Сущность 
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_AMBS_INFO_V4";

		#endregion

		/// <summary>
		/// Конструктор объекта CDA_SECTION_AMBS_INFO_V4
		/// </summary>
		public CDA_SECTION_AMBS_INFO_V4()
			: base(_Entity)
		{
		}


		/// <summary>
		/// Конструктор объекта CDA_SECTION_AMBS_INFO_V4
		/// </summary>
		/// <param name="DataName">Имя набора объектов</param>
		protected CDA_SECTION_AMBS_INFO_V4(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Конструктор объекта CDA_SECTION_AMBS_INFO_V4
		/// </summary>
		protected CDA_SECTION_AMBS_INFO_V4(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor for the serializable base. It adds no state.
		/// </summary>
		protected CDA_SECTION_AMBS_INFO_V4(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Creation hooks called by the base. They must return this concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_AMBS_INFO_V4(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_AMBS_INFO_V4(DataName);
		}


		#region Атрибуты класса


		/// <summary>
		/// 2.28 Дата начала обращения
		/// </summary>
		public DateTimeField OpenDate
		{
			get
			{
				// The cast assumes the description declares this field as a date-time field. Any
				// other field type throws InvalidCastException here.
				return (DateTimeField)this.Fields[aOpenDate];
			}
		}


		/// <summary>
		/// 2.29 Дата окончания обращения
		/// </summary>
		public DateTimeField CloseDate
		{
			get
			{
				return (DateTimeField)this.Fields[aCloseDate];
			}
		}



		/// <summary>
		/// Код основного диагноза
		/// </summary>
		public StringField MkbCode
		{
			get
			{
				return (StringField)this.Fields[aMkbCode];
			}
		}



		/// <summary>
		/// Основной диагноз
		/// </summary>
		public StringField MkbDesc
		{
			get
			{
				return (StringField)this.Fields[aMkbDesc];
			}
		}



		/// <summary>
		/// Ссылка(Идентификатор) для элемента СВЕДЕНИЯ АМБУЛАТОРНО-ПОЛИКЛИНИЧЕСКОГО ОБРАЩЕНИЯ (ВЕРСИЯ 4)
		/// </summary>
		public GuidField CdaSectionAmbsInfoV4ID
		{
			get
			{
				return (GuidField)this.Fields[aCdaSectionAmbsInfoV4ID];
			}
		}

		#endregion

		#region Родительские свойства

		/// <summary>
		/// Родительский объект Результат oбращения пациента за медицинской помощью
		/// </summary>
		public EHR_RUS_C42007 EhrRusC42007
		{
			get
			{
				return (EHR_RUS_C42007)this.Fields[pEhrRusC42007].Value;
			}
			set
			{
				this.Fields[pEhrRusC42007].Value = value;
			}
		}


		/// <summary>
		/// Родительский объект ДИАГНОЗ
		/// </summary>
		public EHR_RUS_MKB308 EhrRusMkb308
		{
			get
			{
				return (EHR_RUS_MKB308)this.Fields[pEhrRusMkb308].Value;
			}
			set
			{
				this.Fields[pEhrRusMkb308].Value = value;
			}
		}


		/// <summary>
		/// Родительский объект ИСПОЛЬЗОВАНИЕ ВЫСОКОТЕХНОЛОГИЧНОЙ МЕДИЦИНСКОЙ ПОМОЩИ
		/// </summary>
		public EHR_RUS_VRS365 EhrRusVrs365
		{
			get
			{
				return (EHR_RUS_VRS365)this.Fields[pEhrRusVrs365].Value;
			}
			set
			{
				this.Fields[pEhrRusVrs365].Value = value;
			}
		}
		
		/// <summary>
		/// Родительский объект ВЫЯВЛЕННЫЕ ПРИ ДИСПАНСЕРИЗАЦИИ ПАТОЛОГИИ
		/// </summary>
		public EHR_RUS_SLM365 EhrRusSlm365
		{
			get
			{
				return (EHR_RUS_SLM365)this.Fields[pEhrRusSlm365].Value;
			}
			set
			{
				this.Fields[pEhrRusSlm365].Value = value;
			}
		}


		/// <summary>
		/// Родительский объект АМБУЛАТОРНО-ПОЛИКЛИНИЧЕСКОЕ ОБРАЩЕНИЕ (ВЕРСИЯ 4)
		/// </summary>
		public CDA_AMBULATORY_SUMMARY_DOCUMENT_V4 CdaAmbulatorySummaryDocumentV4
		{
			get
			{
				return (CDA_AMBULATORY_SUMMARY_DOCUMENT_V4)this.Fields[pCdaAmbulatorySummaryDocumentV4].Value;
			}
			set
			{
				this.Fields[pCdaAmbulatorySummaryDocumentV4].Value = value;
			}
		}

		#endregion


		#region Дочерние коллекции



		/// <summary>
		/// Дочерняя коллекция  AMBS_DGN
		/// </summary>
		public ChildList CdaAmbsDgnV4s
		{
			get
			{
				return (ChildList)this.Fields[cCdaAmbsDgnV4s];
			}
		}

		#endregion

		/// <summary>
		/// Without an apartment the static base factory is used; otherwise the object comes from
		/// the given apartment.
		/// </summary>
		public static CDA_SECTION_AMBS_INFO_V4 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_AMBS_INFO_V4)GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_AMBS_INFO_V4)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same two routes as above, keyed by primary key instead of the isNew flag.
		/// </summary>
		public static CDA_SECTION_AMBS_INFO_V4 GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_AMBS_INFO_V4)GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_AMBS_INFO_V4)apartment.GetInstance(_Entity, primaryKey);
		}


		#region Step Constants

		public static readonly StepString siaOpenDate = new StepString(aOpenDate);

		public static readonly StepString siaCloseDate = new StepString(aCloseDate);

		public static readonly StepString siaMkbCode = new StepString(aMkbCode);

		public static readonly StepString siaMkbDesc = new StepString(aMkbDesc);

		public static readonly StepString siaCdaSectionAmbsInfoV4ID = new StepString(aCdaSectionAmbsInfoV4ID);

		public static readonly StepString sipEhrRusC42007 = new StepString(pEhrRusC42007);

		/// <summary>
		/// Path step to the diagnosis parent. The other sia, sip and sic steps follow the same
		/// pattern for their keys.
		/// </summary>
		public static readonly StepString sipEhrRusMkb308 = new StepString(pEhrRusMkb308);

		public static readonly StepString sipEhrRusVrs365 = new StepString(pEhrRusVrs365);

		public static readonly StepString sipEhrRusSlm365 = new StepString(pEhrRusSlm365);

		public static readonly StepString sipCdaAmbulatorySummaryDocumentV4 = new StepString(pCdaAmbulatorySummaryDocumentV4);

		public static readonly StepString sicCdaAmbsDgnV4s = new StepString(cCdaAmbsDgnV4s);

		#endregion
	}
}
