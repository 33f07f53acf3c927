using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

using VCLib.Entities;
using VCLib.SDProcessing;

using SELSARIA.Entities;
using EHR.Entities;
using FIAS.Entities;
using OBSC.Entities;
using PHARM.Entities;
using STOR.Entities;
using VCLib.Common;
using VMP.Entities;




namespace AKUZ.Entities
{
    /// <summary>
    /// Результаты диспансеризации в формате CDA
    /// </summary>
    [Serializable()]
    public class CDA_DISPANSERISATION : CDA_DOCUMENT
	{
		#region constants
		/// <summary>
		/// Имя свойства DataObject'а: Идентификатор Результаты диспансеризации в формате CDA. 
		/// </summary>
		public const string aCdaDispanserisationID = "CdaDispanserisationID";

		/// <summary>
		/// Anketa and CardNote are single links. They are deliberately absent from
		/// CdaSectionsPaths.
		/// </summary>
		public const string pAnketa = "Anketa";

		public const string pCardNote = "CardNote";

		/// <summary>
		/// The l prefix marks CDA sections. Adding one needs a constant, a step, a property and an
		/// entry in CdaSectionsPaths.
		/// </summary>
		public const string lCdaSectionDspPaymentSource = "CdaSectionDspPaymentSource";

		public const string lCdaSectionDocinfoDispanserisation = "CdaSectionDocinfoDispanserisation";

		public const string lCdaSectionDgn = "CdaSectionDgn";

		public const string lCdaSectionVitalparam = "CdaSectionVitalparam";

		public const string lCdaSectionRiskfactor = "CdaSectionRiskfactor";

		public const string lCdaSectionReferral = "CdaSectionReferral";

		public const string lCdaPatientDocument = "CdaPatientDocument";

		#endregion constants

		/// <summary>
		/// Описание структуры
		/// </summary>
		public const string ObjectDescription = "Результаты диспансеризации в формате CDA";

        /// <summary>
        /// Идентификатор структуры
        /// </summary>
        public const string _Entity = "AKUZ.CDA_DISPANSERISATION";

		/// <summary>
		/// Конструктор по умолчанию.
		/// </summary>
		public CDA_DISPANSERISATION() : base("AKUZ.CDA_DISPANSERISATION") {}

		#region constructors
		/// <summary>
		/// Конструктор для наследников.
		/// </summary>
		/// <param name="DataName">Имя структуры</param>	
		protected CDA_DISPANSERISATION(string DataName) : base(DataName) {}

		/// <summary>
		/// Конструктор объекта с набором данных, считанных из хранилища
		/// </summary>
		/// <param name="od">Описание объекта из каталога описаний структуры</param>
		/// <param name="apartment">Контроллер соединений с источниками данных</param>
		/// <param name="pkValue">Первичный ключ</param>	
		protected CDA_DISPANSERISATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Конструктор для работы с XmlSerializer
		/// </summary>	
		protected CDA_DISPANSERISATION (SerializationInfo info, StreamingContext context) : base (info, context) {}
		#endregion constructors	
	
		#region Kernel-part
		/// <summary>
		/// Создание нового объекта (внутренняя функция)
		/// </summary>
		/// <param name="od">Описание объекта из каталога описаний структуры</param>
		/// <param name="apartment">Контроллер соединений с источниками данных</param>
		/// <param name="pkValue">Первичный ключ</param>
		/// <returns>Новый объект</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The base class calls this factory for a loaded instance. Returning exactly this type
			// keeps the casts in GetInstance valid.
			return new CDA_DISPANSERISATION (od, apartment, pkValue);
		}
		
		/// <summary>
		/// Создание нового объекта (внутренняя функция)
		/// </summary>
		/// <returns>Новый объект</returns>
		protected override BaseObject KernelGetObject()
		{
			// This passes DataName on rather than the _Entity literal, so the new object keeps the
			// structure name this instance was built with.
			return new CDA_DISPANSERISATION (DataName);
		}
		#endregion

		#region Field's Properties
		/// <summary>
		/// Идентификатор. (Имя свойства: Идентификатор Результаты диспансеризации в формате CDA)
		/// </summary>		
		public GuidField CdaDispanserisationID
		{
			get { return (GuidField)Fields[aCdaDispanserisationID]; }
		}
		#endregion

		#region Relation's Properties

	
		/// <summary>
		/// Краткая анкета. (Имя свойства: Краткая анкета)
		/// </summary>
		public ANKETA Anketa
		{
			get { return (ANKETA)Fields[pAnketa].Value; }
			set { Fields[pAnketa].Value = value; }
		}



		/// <summary>
		/// CN_CDA_DISPANSERISATION
		/// </summary>
		public CN_CDA_DISPANSERISATION CardNote
		{
			get { return (CN_CDA_DISPANSERISATION)Fields[pCardNote].Value; }
			set { Fields[pCardNote].Value = value; }
		}



		/// <summary>
		/// Секция сведений об оплате.
		/// </summary>
		public CDA_SECTION_DSP_PAYMENT_SOURCE CdaSectionDspPaymentSource
		{
			// Validation requires this section. An unset link reads as null.
			get { return (CDA_SECTION_DSP_PAYMENT_SOURCE)Fields[lCdaSectionDspPaymentSource].Value; }
			set { Fields[lCdaSectionDspPaymentSource].Value = value; }
		}



		/// <summary>
		/// Секция сведений о диспансеризации или профилактическом медицинском осмотре.
		/// </summary>
		public CDA_SECTION_DOCINFO_DISPANSERISATION CdaSectionDocinfoDispanserisation
		{
			// InternalValidate requires this section, but GetRequiredAttributes does not list it.
			get { return (CDA_SECTION_DOCINFO_DISPANSERISATION)Fields[lCdaSectionDocinfoDispanserisation].Value; }
			set { Fields[lCdaSectionDocinfoDispanserisation].Value = value; }
		}



		/// <summary>
		/// Секция диагнозов. (Имя свойства: Секция диагнозов)
		/// </summary>
		public CDA_SECTION_DGN CdaSectionDgn
		{
			// Validation requires the diagnosis section. It is also listed in
			// GetRequiredAttributes.
			get { return (CDA_SECTION_DGN)Fields[lCdaSectionDgn].Value; }
			set { Fields[lCdaSectionDgn].Value = value; }
		}



		/// <summary>
		/// Секция жизненно-важных показателей. (Имя свойства: Секция жизненно-важных показателей)
		/// </summary>
		public CDA_SECTION_VITALPARAM CdaSectionVitalparam
		{
			get { return (CDA_SECTION_VITALPARAM)Fields[lCdaSectionVitalparam].Value; }
			set { Fields[lCdaSectionVitalparam].Value = value; }
		}



		/// <summary>
		/// Секция факторов риска
		/// </summary>
		public CDA_SECTION_RISKFACTOR CdaSectionRiskfactor
		{
			get { return (CDA_SECTION_RISKFACTOR)Fields[lCdaSectionRiskfactor].Value; }
			set { Fields[lCdaSectionRiskfactor].Value = value; }
		}



		/// <summary>
		/// Секция назначений
		/// </summary>
		public CDA_SECTION_REFERRAL CdaSectionReferral
		{
			get { return (CDA_SECTION_REFERRAL)Fields[lCdaSectionReferral].Value; }
			set { Fields[lCdaSectionReferral].Value = value; }
		}



		/// <summary>
		/// CDA_PATIENT_DOCUMENT
		/// </summary>
		public CDA_PATIENT_DOCUMENT CdaPatientDocument
		{
			get { return (CDA_PATIENT_DOCUMENT)Fields[lCdaPatientDocument].Value; }
			set { Fields[lCdaPatientDocument].Value = value; }
		}

		#endregion

		#region Static Service helpers

		/// <summary>
		/// Создает или восстанавливает объект по идентификатору доменной структуры
		/// </summary>
		/// <param name="isNew">true, если создается новый объект. false, если кешируется объект в пуле объектов</param>
		/// <param name="apartment">Контроллер соединений с источниками данных. Если null - создается Apartment по умолчанию.</param>
		/// <returns>Созданный объект</returns>
		public static CDA_DISPANSERISATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				// Without an apartment, the request goes to the BaseObject default. The cast
				// throws if what comes back for _Entity is not this type.
				return (CDA_DISPANSERISATION)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_DISPANSERISATION)apartment.GetInstance(_Entity, isNew);
			}
		}

			
		/// <summary>
		/// Восстанавливает значение объекта по значению первичного ключа.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Контроллер соединений с источниками данных. Если null - создается Apartment по умолчанию.</param>
		/// <returns>Ссылка на созданный объект</returns>
		public static CDA_DISPANSERISATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_DISPANSERISATION)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_DISPANSERISATION)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion
	
		#region Service Helpers

		#region Steps
		/// <summary>
		/// Идентификатор Результаты диспансеризации в формате CDA. 
		/// </summary>
		public readonly static StepString siaCdaDispanserisationID = new StepString("CdaDispanserisationID");

		public readonly static StepString sipAnketa = new StepString("Anketa");

		public readonly static StepString sipCardNote = new StepString("CardNote");

		public readonly static StepString silCdaSectionDspPaymentSource = new StepString("CdaSectionDspPaymentSource");

		public readonly static StepString silCdaSectionDocinfoDispanserisation = new StepString("CdaSectionDocinfoDispanserisation");

		public readonly static StepString silCdaSectionDgn = new StepString("CdaSectionDgn");

		public readonly static StepString silCdaSectionVitalparam = new StepString("CdaSectionVitalparam");

		public readonly static StepString silCdaSectionRiskfactor = new StepString("CdaSectionRiskfactor");

		public readonly static StepString silCdaSectionReferral = new StepString("CdaSectionReferral");

		public readonly static StepString silCdaPatientDocument = new StepString("CdaPatientDocument");

		#endregion



					
		/// <summary>
		/// Returns required attributes list
		/// </summary>
		/// <param name="context">Validation or Copy or other etc. context</param>
		/// <returns>Required attributes list</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// The base list, including whatever CDA_DOCUMENT requires, comes first, and the
			// sections below are appended.
			PathsCollection pc = base.GetRequiredAttributes(context);
			// Payment and diagnosis sections are listed only in validation contexts. Other
			// contexts receive the base list unchanged.
			if (context is ValidationContext)
			{		
				pc.Add(silCdaSectionDspPaymentSource);		
				pc.Add(silCdaSectionDgn);		
			}
			return pc;
		}
		
		/// <summary>
		/// <para>Выполняет валидацию объекта</para>
		/// <para>Осуществляет проверку объекта средствами PriteTra без учета ограничений задаваемых классификаторами и специализированными источниками.</para>
		/// </summary>
		/// <param name="context">Контекст вызова</param>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Errors from CDA_DOCUMENT and the base classes come first. The section checks add to
			// the same collection.
			ValidateErrorsCollection errors = base.InternalValidate(context);

			#region Ограничение обязательных связей
			// This reads the link by step path rather than through the typed property. A null
			// result means the section is not set.
			if (GetAttribute(silCdaSectionDspPaymentSource) == null)
			{
				// Each missing section gets its own message keyed by its step, so all three errors
				// can be reported at once.
				errors[this, silCdaSectionDspPaymentSource] = "Секция сведений об оплате обязательна к заполнению";
			}
			// This section is checked here even though GetRequiredAttributes does not list it.
			if (GetAttribute(silCdaSectionDocinfoDispanserisation) == null)
			{
				errors[this, silCdaSectionDocinfoDispanserisation] = "Секция сведений о диспансеризации или профилактическом медицинском осмотре обязательна к заполнению";
			}
			if (GetAttribute(silCdaSectionDgn) == null)
			{
				errors[this, silCdaSectionDgn] = "Секция сведений о диагнозах обязательна к заполнению";
			}
			#endregion
			return errors;
		}
		
		#endregion

		#region CDA Sections processing.

		/// <summary>
		/// Имена атрибутов 
		/// </summary>
        public override PathsList CdaSectionsPaths
        {
            get
            {
                // The list is built on the first read and held in cdaSectionsPaths. Later reads
                // return the same list.
                if (cdaSectionsPaths == null)
                {
                    // The list holds the paths in the order of the Add calls below.
                    PathsList list = new PathsList();
                    list.Add(silCdaSectionDspPaymentSource);
                    list.Add(silCdaSectionDocinfoDispanserisation);
                    list.Add(silCdaSectionDgn);
                    list.Add(silCdaSectionVitalparam);
                    list.Add(silCdaSectionRiskfactor);
                    list.Add(silCdaSectionReferral);
                    // CdaPatientDocument is enumerated as a section even though validation never
                    // requires it.
                    list.Add(silCdaPatientDocument);
                    // Two concurrent first reads may each build a list. The last assignment wins,
                    // and both lists hold the same paths.
                    cdaSectionsPaths = list;
                }
                return cdaSectionsPaths;
            }
        }
		#endregion
		/// <summary>
		/// <para>Осуществляет построение набора допустимых по отношению к объекту команд</para>
		/// <para>Изменяет набор за счет удаления команды создания нового объекта.</para>
		/// </summary>
		/// <param name="collection">Набор команд, в который должны быть добавлены команды</param>
		/// <param name="requestType">Тип формируемого набора команд</param>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			// The base set must be built first. Removing the command before this call would let
			// the base add it back.
			base.DefineCommands(collection, bo, context, requestType);
			// Only the new-object command is dropped, and every other command from the base stays
			// available.
			collection.RemoveByName(BaseObject.NewObjectCommandName);
		}
		
	}
}
