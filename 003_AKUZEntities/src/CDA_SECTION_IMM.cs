/*
 * Defines the immunization section entity on the PriteTra data-object layer, where every value
 * lives in the base Fields collection under string keys declared here. Typed properties read and
 * write those fields, and StepString paths wrap the same keys for validation. GetInstance and the
 * KernelGetObject overrides let the framework build objects of this exact type, either globally or
 * inside a given Apartment. Initialize stamps the current user into the record. During validation,
 * GetRequiredAttributes adds the vaccine rows and seven document links to the required paths, and
 * InternalValidate demands at least one linked document and at least one vaccine row.
 */
using System;
using System.IO.Compression;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using ICSharpCode.SharpZipLib.Zip;
using SELSARIA.Entities;
using FIAS.Entities;
using OBSC.Entities;
using PHARM.Entities;
using STOR.Entities;
using VMP.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Вакцинация и иммунизация
	/// </summary>
	[Serializable]
	public class CDA_SECTION_IMM : AKUZDataObject
	{
		#region Ключевое поле 

		/// <summary>
		/// Key of the Guid identity field that the CdaSectionImmID property reads.
		/// </summary>
		public const String aCdaSectionImmID = "CdaSectionImmID";

		#endregion


		#region Имена полей

		/// <summary>
		/// The p-prefixed keys name links to other entities and the c-prefixed key names the
		/// vaccine child list. Each property indexes Fields by these exact strings.
		/// </summary>
		public const System.String pUsers = "Users";
		public const System.String pCdaHospitalEpicris = "CdaHospitalEpicris";
		public const System.String pCdaMaterinityEpicris = "CdaMaterinityEpicris";
		public const System.String pCdaOnkoAmbulanceEpicrisis = "CdaOnkoAmbulanceEpicrisis";
		public const System.String pCdaOnkoInpatientTreatment = "CdaOnkoInpatientTreatment";
		public const System.String pVimisCdaConsultationDocument = "VimisCdaConsultationDocument";
		public const System.String pVimisHospitalEpicrisis = "VimisHospitalEpicrisis";
		public const System.String pCdaMatherinityHospDischargeEpicrisisRenmezo = "CdaMatherinityHospDischargeEpicrisisRenmezo";
		public const System.String cCdaVaccines = "CdaVaccines";

		#endregion

		#region Пути к полям

		/// <summary>
		/// Path forms of the same keys. GetRequiredAttributes registers these objects, and
		/// InternalValidate uses them as the place to attach an error message.
		/// </summary>
		public static readonly StepString siaCdaSectionImmID = new StepString(aCdaSectionImmID);
		public static readonly StepString sipUsers = new StepString(pUsers);
		public static readonly StepString sipCdaHospitalEpicris = new StepString(pCdaHospitalEpicris);
		public static readonly StepString sipCdaMaterinityEpicris = new StepString(pCdaMaterinityEpicris);
		public static readonly StepString sipCdaOnkoAmbulanceEpicrisis = new StepString(pCdaOnkoAmbulanceEpicrisis);
		public static readonly StepString sipCdaOnkoInpatientTreatment = new StepString(pCdaOnkoInpatientTreatment);
		public static readonly StepString sipVimisCdaConsultationDocument = new StepString(pVimisCdaConsultationDocument);
		public static readonly StepString sipVimisHospitalEpicrisis = new StepString(pVimisHospitalEpicrisis);
		public static readonly StepString sipCdaMatherinityHospDischargeEpicrisisRenmezo = new StepString(pCdaMatherinityHospDischargeEpicrisisRenmezo);
		public static readonly StepString sicCdaVaccines = new StepString(cCdaVaccines);

		#endregion

		#region Описание объекта

		public const System.String ObjectDescription = "Вакцинация и иммунизация";

		#endregion

		#region Имя заполнителя объекта

		/// <summary>
		/// Entity name passed to the public constructor and to both GetInstance overloads.
		/// </summary>
		public const System.String _Entity = "AKUZ.CDA_SECTION_IMM";

		#endregion

		#region Конструкторы

		public CDA_SECTION_IMM()
			: base(_Entity)
		{
		}

		/// <summary>
		/// Lets a derived entity pass its own data name. The parameterless KernelGetObject reuses
		/// this constructor with the current DataName, so a derived name is kept.
		/// </summary>
		protected CDA_SECTION_IMM(String DataName)
			: base(DataName)
		{
		}

		protected CDA_SECTION_IMM(IObjectDescription od, Apartment  apartment, System.Object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor needed by the [Serializable] contract; it hands the stored
		/// state to the base class.
		/// </summary>
		protected CDA_SECTION_IMM(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region Методы

		/// <summary>
		/// Factory hooks the base class calls when it needs a fresh object. Overriding them makes
		/// the created object a CDA_SECTION_IMM rather than a base-type instance.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_IMM(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SECTION_IMM(DataName);
		}

		#endregion

		#region Поля

		 public GuidField CdaSectionImmID
        {
            get { return ((GuidField)(Fields[aCdaSectionImmID])); }
        }

        #endregion

		#region Свойства доступа к внешним документам

		/// <summary>
		/// Link to the creating user, filled by Initialize. It is not among the links that
		/// InternalValidate checks.
		/// </summary>
		public USERS Users
		{
			// The cast passes a null Value through but throws InvalidCastException if the field
			// holds an object of another type. The same holds for every link getter below.
			get { return (USERS)Fields[pUsers].Value; }
			set { Fields[pUsers].Value = value; }
		}

		public CDA_HOSPITAL_EPICRIS CdaHospitalEpicris
		{
			get { return (CDA_HOSPITAL_EPICRIS)Fields[pCdaHospitalEpicris].Value; }
			set { Fields[pCdaHospitalEpicris].Value = value; }
		}

		public CDA_MATERINITY_EPICRIS CdaMaterinityEpicris
		{
			get { return (CDA_MATERINITY_EPICRIS)Fields[pCdaMaterinityEpicris].Value; }
			set { Fields[pCdaMaterinityEpicris].Value = value; }
		}

		public CDA_ONKO_AMBULANCE_EPICRISIS CdaOnkoAmbulanceEpicrisis
		{
			get { return (CDA_ONKO_AMBULANCE_EPICRISIS)Fields[pCdaOnkoAmbulanceEpicrisis].Value; }
			set { Fields[pCdaOnkoAmbulanceEpicrisis].Value = value; }
		}

		public CDA_ONKO_INPATIENT_TREATMENT CdaOnkoInpatientTreatment
		{
			get { return (CDA_ONKO_INPATIENT_TREATMENT)Fields[pCdaOnkoInpatientTreatment].Value; }
			set { Fields[pCdaOnkoInpatientTreatment].Value = value; }
		}

		public VIMIS_CDA_CONSULTATION_DOCUMENT VimisCdaConsultationDocument
		{
			get { return (VIMIS_CDA_CONSULTATION_DOCUMENT)Fields[pVimisCdaConsultationDocument].Value; }
			set { Fields[pVimisCdaConsultationDocument].Value = value; }
		}

		public VIMIS_HOSPITAL_EPICRISIS VimisHospitalEpicrisis
		{
			get { return (VIMIS_HOSPITAL_EPICRISIS)Fields[pVimisHospitalEpicrisis].Value; }
			set { Fields[pVimisHospitalEpicrisis].Value = value; }
		}

		public CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO CdaMatherinityHospDischargeEpicrisisRenmezo
		{
			get { return (CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO)Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value; }
			set { Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value = value; }
		}

		#endregion

		#region Свойства доступа к табличным данным

		/// <summary>
		/// Child rows of vaccines, exposed as the field object itself, so callers add and remove
		/// rows through it. InternalValidate rejects an empty list.
		/// </summary>
		public ChildList CdaVaccines
		{
			get { return ((ChildList)(Fields[cCdaVaccines])); }
		}

		#endregion

		#region GetInstance

		/// <summary>
		/// Получить объект по имени заполнителя
		/// </summary>
		/// <param name="isNew">создать новый объект</param>
		/// <param name="apartment">Рабочая область</param>
		/// <returns>Новый объект CDA_SECTION_IMM</returns>
		public static new CDA_SECTION_IMM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{ 
			// With no apartment the global base factory is used; otherwise the apartment's own
			// factory builds or loads the object. Either result is cast to this type.
			return apartment == null
				? (CDA_SECTION_IMM)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)
				: (CDA_SECTION_IMM)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить объект с заданным значенеим ключевого поля
		/// </summary>
		/// <param name="primaryKey">Ключевое поле</param>
		/// <param name="apartment">Рабочая область</param>
		/// <returns>Объект CDA_SECTION_IMM</returns>
		public static new CDA_SECTION_IMM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{ 
			return apartment == null
				? (CDA_SECTION_IMM)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)
				: (CDA_SECTION_IMM)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		/// <summary>
		/// Required paths are extended only for a ValidationContext. Any other context gets the
		/// base paths unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var path = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				// Nests the required attributes of the AKUZ.CDA_VACCINE rows under the child-list
				// path, so each vaccine row is checked by its own rules.
				path.GetCollection(sicCdaVaccines).Add(GetRequiredAttributes("AKUZ.CDA_VACCINE", context));
				path.Add(sipCdaHospitalEpicris);
				path.Add(sipCdaMaterinityEpicris);
				path.Add(sipCdaMatherinityHospDischargeEpicrisisRenmezo);
				path.Add(sipCdaOnkoAmbulanceEpicrisis);
				path.Add(sipCdaOnkoInpatientTreatment);
				path.Add(sipVimisCdaConsultationDocument);
				path.Add(sipVimisHospitalEpicrisis);
			}
			return path;
		}

		protected override void Initialize()
		{
			base.Initialize();

			// Runs after base initialization and sets the user link from
			// LocalConfiguration.CurrentUser.
			Users = LocalConfiguration.CurrentUser;
		}

		/// <summary>
		/// Контроль целостности
		/// </summary>
		/// <param name="context">Контекст контроля целостности</param>
		/// <returns>Коллекция ошибок целостности</returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);

			// A section must point to at least one of the seven documents. For example, if all
			// seven links are null on a plain CDA_SECTION_IMM, the error "no link to a document"
			// is recorded on the CdaHospitalEpicris path. Instances of CDA_IMM_NEWBORN_RENMEZO or
			// CDA_SECTION_IMM_RENMEZO are exempt.
			if (CdaHospitalEpicris == null && CdaMaterinityEpicris == null && CdaMatherinityHospDischargeEpicrisisRenmezo == null && CdaOnkoAmbulanceEpicrisis == null && CdaOnkoInpatientTreatment == null && VimisCdaConsultationDocument == null && VimisHospitalEpicrisis == null && !(this is CDA_IMM_NEWBORN_RENMEZO) && !(this is CDA_SECTION_IMM_RENMEZO))
				errors[this, sipCdaHospitalEpicris] = "Отсутствует привязка к документу";

			// The vaccine rows are validated first, so their errors count toward errors.Count
			// below.
			this.Validate(context, sicCdaVaccines, errors);
			// The "required field" error for an empty vaccine list is added only when no error has
			// been recorded so far. If the link check or any row already failed, this message is
			// not added.
			if (errors.Count == 0 && (CdaVaccines.Count == 0))
				errors[this, sicCdaVaccines] = "Обязательное поле";
			else
				this.Validate(context, sicCdaVaccines, errors);

			return errors;
		}
	}
}
