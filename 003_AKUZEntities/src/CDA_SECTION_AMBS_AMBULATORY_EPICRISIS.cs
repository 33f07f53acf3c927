using System.Runtime.Serialization;
using PriteTra;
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
	/// Summary section of an ambulatory case, linked to the non-versioned summary document.
	/// Validation allows at most two linked diagnoses, and each must be named as preliminary or
	/// final.
	/// </summary>
	[System.Serializable]
	public class CDA_SECTION_AMBS_AMBULATORY_EPICRISIS : AKUZDataObject
	{

		#region Constants

		#region Atribites Constants

		public const string aCdaSectionAmbsAmbulatoryEpicrisisID = "CdaSectionAmbsAmbulatoryEpicrisisID";

		public const string aMkbCode = "MkbCode";

		#endregion


		#region Parents Constants

		/// <summary>
		/// Реквизит документа
		/// </summary>
		public const string pEhrRusC42007 = "EhrRusC42007";

		/// <summary>
		/// Заключение по диагнозу (посещение)
		/// </summary>
		public const string pEhrRusUfv619e3su = "EhrRusUfv619e3su";

		/// <summary>
		/// Элемент штатного расписания
		/// </summary>
		public const string pEhrRus8bbd9qiel9 = "EhrRus8bbd9qiel9";

		/// <summary>
		/// Рекомендации
		/// </summary>
		public const string pEhrRusH10OAVSRR4 = "EhrRusH10OAVSRR4";

		/// <summary>
		/// Использование высокотехнологичной медицинской помощи
		/// </summary>
		public const string pEhrRusVrs365 = "EhrRusVrs365";

		/// <summary>
		/// Амбулаторно-поликлиническое обращение
		/// </summary>
		public const string pCdaAmbulatorySummaryDocument = "CdaAmbulatorySummaryDocument";

		#endregion


		#region Childs Constants

		/// <summary>
		/// Дочерняя коллекция  AMBS_DGN
		/// </summary>
		public const string cCdaSectionLinkDiagnosiss = "CdaSectionLinkDiagnosiss";

		#endregion


		/// <summary>
		/// Описание 
		/// </summary>
		public const string ObjectDescription = "Сведения амбулаторно-поликлинического обращения";
		/// <summary>
		/// Сущность 
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_AMBS_AMBULATORY_EPICRISIS";

		/// <summary>
		/// One message serves both failures: too many links, and a link to another kind of
		/// diagnosis.
		/// </summary>
		private const string DIAGNOSIS_ERROR = "Могут быть заполнены только предварительный и заключительный диагнозы";

		#endregion

		/// <summary>
		/// Конструктор объекта CDA_SECTION_AMBS_AMBULATORY_EPICRISIS
		/// </summary>
		public CDA_SECTION_AMBS_AMBULATORY_EPICRISIS()
			: base(_Entity)
		{
		}


		/// <summary>
		/// Конструктор объекта CDA_SECTION_AMBS_AMBULATORY_EPICRISIS
		/// </summary>
		/// <param name="DataName">Имя набора объектов</param>
		protected CDA_SECTION_AMBS_AMBULATORY_EPICRISIS(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Конструктор объекта CDA_SECTION_AMBS_AMBULATORY_EPICRISIS
		/// </summary>
		protected CDA_SECTION_AMBS_AMBULATORY_EPICRISIS(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_AMBS_AMBULATORY_EPICRISIS(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_AMBS_AMBULATORY_EPICRISIS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_AMBS_AMBULATORY_EPICRISIS(DataName);
		}


		#region Атрибуты класса





		/// <summary>
		/// Ссылка(Идентификатор) для элемента СВЕДЕНИЯ АМБУЛАТОРНО-ПОЛИКЛИНИЧЕСКОГО ОБРАЩЕНИЯ
		/// </summary>
		public GuidField CdaSectionAmbsAmbulatoryEpicrisisID
		{
			get
			{
				return (GuidField)this.Fields[aCdaSectionAmbsAmbulatoryEpicrisisID];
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

		#endregion

		#region Родительские свойства

		/// <summary>
		/// Родительский объект РЕКВИЗИТ ДОКУМЕНТА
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
		/// Родительский объект ЗАКЛЮЧЕНИЕ ПО ДИАГНОЗУ (ПОСЕЩЕНИЕ)
		/// </summary>
		public EHR_RUS_UFV619E3SU EhrRusUfv619e3su
		{
			get
			{
				return (EHR_RUS_UFV619E3SU)this.Fields[pEhrRusUfv619e3su].Value;
			}
			set
			{
				this.Fields[pEhrRusUfv619e3su].Value = value;
			}
		}


		/// <summary>
		/// Родительский объект ЭЛЕМЕНТ ШТАТНОГО РАСПИСАНИЯ
		/// </summary>
		public EHR_RUS_8BBD9QIEL9 EhrRus8bbd9qiel9
		{
			get
			{
				return (EHR_RUS_8BBD9QIEL9)this.Fields[pEhrRus8bbd9qiel9].Value;
			}
			set
			{
				this.Fields[pEhrRus8bbd9qiel9].Value = value;
			}
		}


		/// <summary>
		/// Родительский объект РЕКОМЕНДАЦИИ
		/// </summary>
		public EHR_RUS_H10OAVSRR4 EhrRusH10OAVSRR4
		{
			get
			{
				return (EHR_RUS_H10OAVSRR4)this.Fields[pEhrRusH10OAVSRR4].Value;
			}
			set
			{
				this.Fields[pEhrRusH10OAVSRR4].Value = value;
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
		/// Родительский объект АМБУЛАТОРНО-ПОЛИКЛИНИЧЕСКОЕ ОБРАЩЕНИЕ
		/// </summary>
		public CDA_AMBULATORY_SUMMARY_DOCUMENT CdaAmbulatorySummaryDocument
		{
			get
			{
				return (CDA_AMBULATORY_SUMMARY_DOCUMENT)this.Fields[pCdaAmbulatorySummaryDocument].Value;
			}
			set
			{
				this.Fields[pCdaAmbulatorySummaryDocument].Value = value;
			}
		}

		#endregion



		#region Дочерние коллекции



		/// <summary>
		/// Дочерняя коллекция  AMBS_DGN
		/// </summary>
		public ChildList CdaSectionLinkDiagnosiss
		{
			get
			{
				return (ChildList)this.Fields[cCdaSectionLinkDiagnosiss];
			}
		}



		#endregion


		#region Методы объекта

		#endregion


		/// <summary>
		/// Same factory pattern as the other sections: without an apartment the static base factory
		/// is used, otherwise the apartment's.
		/// </summary>
		public static CDA_SECTION_AMBS_AMBULATORY_EPICRISIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_AMBS_AMBULATORY_EPICRISIS)GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_AMBS_AMBULATORY_EPICRISIS)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_AMBS_AMBULATORY_EPICRISIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_AMBS_AMBULATORY_EPICRISIS)GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_AMBS_AMBULATORY_EPICRISIS)apartment.GetInstance(_Entity, primaryKey);
		}


		/// <summary>
		/// Получение контеста
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Extra paths are added only for a validation context, so other contexts get only the
			// base set.
			PathsCollection required = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				required.GetCollection(sicCdaSectionLinkDiagnosiss).Add(BaseObject.GetRequiredAttributes(CDA_SECTION_LINK_DIAGNOSIS._Entity, context));
				// InternalValidate reads the name through each diagnosis link and lowercases it,
				// so this path must be present. A link without a kind or without a name is
				// reported there as an error.
				required.Add(new Path(sicCdaSectionLinkDiagnosiss, CDA_SECTION_LINK_DIAGNOSIS.sipEhrRusApke6ar2v5, EHR_RUS_APKE6AR2V5.siaNameEHR));
				// The parent is needed because the diagnosis rules below run only when it is set.
				required.Add(sipCdaAmbulatorySummaryDocument);
			}
			return required;
		}

		/// <summary>
		/// Проверка для контеста
		/// </summary>
		/// <param name="context"></param>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);

			// With no summary document attached, none of the diagnosis rules run and only the base
			// errors are returned.
			if (CdaAmbulatorySummaryDocument != null)
			{
				// More than two links fail at once, before any name is read. For example, three
				// links give the error even if every one is preliminary or final.
				if (CdaSectionLinkDiagnosiss.Count > 2)
				{
					errors[this, sicCdaSectionLinkDiagnosiss] = DIAGNOSIS_ERROR;
				}
				else
				{
					foreach (var f in CdaSectionLinkDiagnosiss)
					{
						// Lowercasing makes the match case-insensitive, and Contains accepts any
						// name that holds the word, so "Предварительный диагноз" passes. Only
						// names are checked, so two links of the same kind also pass.
						var kind = ((CDA_SECTION_LINK_DIAGNOSIS)f).EhrRusApke6ar2v5;
						string name = kind == null ? string.Empty : kind.NameEHR.Value.ToLower();

						if (!name.Contains("предварительный") && !name.Contains("заключительный"))
						{
							errors[this, sicCdaSectionLinkDiagnosiss] = DIAGNOSIS_ERROR;
							// Stop at the first bad link. One error per collection is enough, and
							// later links are not checked.
							break;
						}
					
						// This runs after each link that passes the name check, so with two good
						// links it runs twice. It is never reached for an empty collection or for
						// one with more than two links.
						Validate(context, sicCdaSectionLinkDiagnosiss, errors);
					}
				}
			}


			return errors;
		}


		#region Step Constants

		/// <summary>
		/// Step strings wrap the name keys for use in paths and error keys, as in the validation
		/// above.
		/// </summary>
		public static readonly StepString siaCdaSectionAmbsAmbulatoryEpicrisisID = new StepString(aCdaSectionAmbsAmbulatoryEpicrisisID);

		public static readonly StepString siaMkbCode = new StepString(aMkbCode);

		public static readonly StepString sipEhrRusC42007 = new StepString(pEhrRusC42007);

		public static readonly StepString sipEhrRusUfv619e3su = new StepString(pEhrRusUfv619e3su);

		public static readonly StepString sipEhrRus8bbd9qiel9 = new StepString(pEhrRus8bbd9qiel9);

		public static readonly StepString sipEhrRusH10OAVSRR4 = new StepString(pEhrRusH10OAVSRR4);

		public static readonly StepString sipEhrRusVrs365 = new StepString(pEhrRusVrs365);

		public static readonly StepString sipCdaAmbulatorySummaryDocument = new StepString(pCdaAmbulatorySummaryDocument);

		public static readonly StepString sicCdaSectionLinkDiagnosiss = new StepString(cCdaSectionLinkDiagnosiss);

		#endregion
	}

	/// <summary>
	/// Контекст для секции сведений амбулаторно-поликлинического обращения
	/// </summary>
	public class AmbsAmbulatoryEpicrisisContext : ValidationContext
	{
		/// <summary>
		/// Конструктор 
		/// </summary>
		public AmbsAmbulatoryEpicrisisContext()
		{
		}
	}
}
