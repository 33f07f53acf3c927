/*
 * Holds a section of diagnostic studies and consultations as a data object with an ID field, three
 * optional owner links and four child lists, all stored in the inherited Fields under the string
 * keys declared first. Instances are created or loaded through GetInstance, globally or via an
 * apartment, and the KernelGetObject overrides make objects of this class. Validation walks every
 * child in the four lists without requiring any list to be non-empty, then requires at least one
 * of the three links to be set. GetRequiredAttributes gives validation contexts the children's
 * required paths and the three link paths.
 */
using System;

namespace AKUZ.Entities
{
	/// <summary>
	/// <p>Название: Диагностические исследования и консультации</p>
	/// <p>Описание таблицы: Диагностические исследования и консультации</p>
	/// <p>Тип сущности: Не заданно</p>
	/// </summary>
	[Serializable]
	public class CDA_ONKO_SECTION_PROC : AKUZDataObject
	{

		#region Атрибуты и коллекции

		/// <summary>
		/// Each key must match a field name held by the object, because every property indexes
		/// Fields with it. The prefixes follow the regions: attribute, relation, collection.
		/// </summary>
		public const string aCdaOnkoSectionProcID = "CdaOnkoSectionProcID";
		public const string pCdaOnkoAmbulanceEpicrisis = "CdaOnkoAmbulanceEpicrisis";
		public const string pCdaOnkoInpatientTreatment = "CdaOnkoInpatientTreatment";
		public const string pVimisHospitalEpicrisis = "VimisHospitalEpicrisis";
		public const string cCdaOnkoProcResinstrs = "CdaOnkoProcResinstrs";
		public const string cCdaOnkoProcReslabs = "CdaOnkoProcReslabs";
		public const string cCdaOnkoProcResmors = "CdaOnkoProcResmors";
		public const string cCdaOnkoProcResconss = "CdaOnkoProcResconss";

		#endregion

		#region Атрибуты

		/// <summary>
		/// Returns the GuidField itself, not the Guid, and the cast throws if the stored field has
		/// another type.
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaOnkoSectionProcID {
			get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaOnkoSectionProcID]; }
		}

		#endregion

		#region Связи

		/// <summary>
		/// The three links are alternatives. Each getter casts Value and returns null when the link
		/// is unset, which is exactly what InternalValidate tests.
		/// </summary>
		public CDA_ONKO_AMBULANCE_EPICRISIS CdaOnkoAmbulanceEpicrisis {
			get { return (CDA_ONKO_AMBULANCE_EPICRISIS) Fields[pCdaOnkoAmbulanceEpicrisis].Value; }
			set { Fields[pCdaOnkoAmbulanceEpicrisis].Value = value; }
		}

		public CDA_ONKO_INPATIENT_TREATMENT CdaOnkoInpatientTreatment {
			get { return (CDA_ONKO_INPATIENT_TREATMENT) Fields[pCdaOnkoInpatientTreatment].Value; }
			set { Fields[pCdaOnkoInpatientTreatment].Value = value; }
		}

		public VIMIS_HOSPITAL_EPICRISIS VimisHospitalEpicrisis {
			get { return (VIMIS_HOSPITAL_EPICRISIS) Fields[pVimisHospitalEpicrisis].Value; }
			set { Fields[pVimisHospitalEpicrisis].Value = value; }
		}

		#endregion

		#region Коллекции

		/// <summary>
		/// These lists may be empty; InternalValidate only validates the items they hold and adds
		/// no error for an empty list.
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaOnkoProcResinstrs {
			get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaOnkoProcResinstrs]; }
		}

		public PriteTra.Common.Collections.ChildList CdaOnkoProcReslabs {
			get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaOnkoProcReslabs]; }
		}

		public PriteTra.Common.Collections.ChildList CdaOnkoProcResmors {
			get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaOnkoProcResmors]; }
		}

		public PriteTra.Common.Collections.ChildList CdaOnkoProcResconss {
			get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaOnkoProcResconss]; }
		}

		#endregion
		public const string ObjectDescription = "Диагностические исследования и консультации";
		/// <summary>
		/// The parameterless constructor and both GetInstance overloads use _Entity.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_SECTION_PROC";

		#region Конструкторы и методы

		/// <summary>
		/// Конструктор для создания нового экземпляра класса CDA_ONKO_SECTION_PROC.CDA_ONKO_SECTION_PROC
		/// </summary>
		/// <returns>Новый экземпляр класса CDA_ONKO_SECTION_PROC.CDA_ONKO_SECTION_PROC</returns>
		public CDA_ONKO_SECTION_PROC() : base(_Entity)
		{
		}

		/// <summary>
		/// Keeps the caller's data name; KernelGetObject() relies on it to give a new object the
		/// DataName of the one it was made from.
		/// </summary>
		protected CDA_ONKO_SECTION_PROC(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор для создания объекта из существующей записи
		/// </summary>
		/// <param name="od">IObjectDescription</param>
		/// <param name="apartment"></param>
		/// <param name="pkValue"></param>
		protected CDA_ONKO_SECTION_PROC(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Serialization data goes straight to the base, since this class declares no instance
		/// fields of its own.
		/// </summary>
		protected CDA_ONKO_SECTION_PROC(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Создает и возвращает объект
		/// </summary>
		/// <param name="od"></param>
		/// <param name="apartment"></param>
		/// <param name="pkValue"></param>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Building this concrete type keeps objects made through this hook valid for the casts
			// in GetInstance.
			return new CDA_ONKO_SECTION_PROC(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_ONKO_SECTION_PROC(this.DataName);
		}

		/// <summary>
		/// Получает экземпляр объекта CDA_ONKO_SECTION_PROC
		/// </summary>
		/// <returns></returns>
		public static CDA_ONKO_SECTION_PROC GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment uses the inherited static GetInstance, otherwise the apartment's.
			// The result is cast, so another type throws. isNew defaults to true.
			return apartment == null ? (CDA_ONKO_SECTION_PROC) GetInstance(CDA_ONKO_SECTION_PROC._Entity, isNew) : (CDA_ONKO_SECTION_PROC) apartment.GetInstance(CDA_ONKO_SECTION_PROC._Entity, isNew);
		}

		/// <summary>
		/// Получает экземпляр объекта CDA_ONKO_SECTION_PROC
		/// </summary>
		/// <param name="primaryKey"></param>
		/// <returns></returns>
		public static CDA_ONKO_SECTION_PROC GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Lookup by primary key with the same apartment routing. A bool argument binds to the
			// overload above instead.
			return apartment == null ? (CDA_ONKO_SECTION_PROC) GetInstance(CDA_ONKO_SECTION_PROC._Entity, primaryKey) : (CDA_ONKO_SECTION_PROC) apartment.GetInstance(CDA_ONKO_SECTION_PROC._Entity, primaryKey);
		}
		#endregion

		#region Дополнительные методы

		/// <summary>
		/// Возвращает группы полей, участвующие в валидации
		/// </summary>
		/// <param name="context">Контекст выполнения</param>
		/// <returns></returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// Child paths and link paths are added only when the context is a ValidationContext;
			// other contexts get the base result as is.
			var result = base.GetRequiredAttributes(context);

			if (context is PriteTra.ValidationContext)
			{
				// Валидация
				result.GetCollection(sicCdaOnkoProcResconss).Add(AKUZ.Entities.CDA_ONKO_PROC_RESCONS.GetRequiredAttributes("AKUZ.CDA_ONKO_PROC_RESCONS", context));
				result.GetCollection(sicCdaOnkoProcResinstrs).Add(AKUZ.Entities.CDA_ONKO_PROC_RESINSTR.GetRequiredAttributes("AKUZ.CDA_ONKO_PROC_RESINSTR", context));
				result.GetCollection(sicCdaOnkoProcReslabs).Add(AKUZ.Entities.CDA_ONKO_PROC_RESLAB.GetRequiredAttributes("AKUZ.CDA_ONKO_PROC_RESLAB", context));
				result.GetCollection(sicCdaOnkoProcResmors).Add(AKUZ.Entities.CDA_ONKO_PROC_RESMOR.GetRequiredAttributes("AKUZ.CDA_ONKO_PROC_RESMOR", context));
				// Each link is added as a single-step Path. Whether any link is actually set is
				// checked in InternalValidate, not here.
				result.Add(new PriteTra.Expression.Path(sipCdaOnkoAmbulanceEpicrisis));
				result.Add(new PriteTra.Expression.Path(sipCdaOnkoInpatientTreatment));
				result.Add(new PriteTra.Expression.Path(sipVimisHospitalEpicrisis));
			}

			return result;
		}

		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			var result = base.InternalValidate(context);
			// Children are validated list by list in the order of these loops, and every result is
			// joined into one collection. An empty list adds nothing, and a non-matching item type
			// throws from the foreach cast.
			foreach (CDA_ONKO_PROC_RESCONS subEntity in this.CdaOnkoProcResconss)
			{
				result.Join(subEntity.Validate(context));
			}
			foreach (CDA_ONKO_PROC_RESINSTR subEntity in this.CdaOnkoProcResinstrs)
			{
				result.Join(subEntity.Validate(context));
			}
			foreach (CDA_ONKO_PROC_RESLAB subEntity in this.CdaOnkoProcReslabs)
			{
				result.Join(subEntity.Validate(context));
			}
			foreach (CDA_ONKO_PROC_RESMOR subEntity in this.CdaOnkoProcResmors)
			{
				result.Join(subEntity.Validate(context));
			}

			// The check passes when any one link is set, and also when several are. Example: with
			// only VimisHospitalEpicrisis set there is no error; with all three null there is one
			// error.
			if (CdaOnkoAmbulanceEpicrisis == null &&
				CdaOnkoInpatientTreatment == null &&
				VimisHospitalEpicrisis == null)
			{
				// The single error is keyed to the ambulance epicrisis step, although any of the
				// three links would satisfy the check. It reports that the section has no link to
				// a document.
				result[this, sipCdaOnkoAmbulanceEpicrisis] = "Отсутствует привязка к документу";
			}

			return result;
		}

		#endregion

		/// <summary>
		/// Path steps mirroring the key constants. Validation uses the sip and sic steps as error
		/// keys and required paths.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaOnkoSectionProcID = new PriteTra.Expression.StepString("CdaOnkoSectionProcID");
		public static readonly PriteTra.Expression.StepString sipCdaOnkoAmbulanceEpicrisis = new PriteTra.Expression.StepString("CdaOnkoAmbulanceEpicrisis");
		public static readonly PriteTra.Expression.StepString sipCdaOnkoInpatientTreatment = new PriteTra.Expression.StepString("CdaOnkoInpatientTreatment");
		public static readonly PriteTra.Expression.StepString sipVimisHospitalEpicrisis = new PriteTra.Expression.StepString("VimisHospitalEpicrisis");
		public static readonly PriteTra.Expression.StepString sicCdaOnkoProcResinstrs = new PriteTra.Expression.StepString("CdaOnkoProcResinstrs");
		public static readonly PriteTra.Expression.StepString sicCdaOnkoProcReslabs = new PriteTra.Expression.StepString("CdaOnkoProcReslabs");
		public static readonly PriteTra.Expression.StepString sicCdaOnkoProcResmors = new PriteTra.Expression.StepString("CdaOnkoProcResmors");
		public static readonly PriteTra.Expression.StepString sicCdaOnkoProcResconss = new PriteTra.Expression.StepString("CdaOnkoProcResconss");
	} // CDA_ONKO_SECTION_PROC
} // AKUZ.Entities
