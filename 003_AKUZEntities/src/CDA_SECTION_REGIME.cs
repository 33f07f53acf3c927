/*
 * Maps a recommendations section onto typed accessors over the inherited Fields table: four text
 * fields, a Guid identifier, a user link and six document links. Objects come from the GetInstance
 * factories and, on initialization, are linked to LocalConfiguration.CurrentUser. For validation,
 * GetRequiredAttributes adds the text fields and document links as required paths.
 * InternalValidate then picks one rule set by which document link is set and, for the maternity
 * epicrisis, by whether that document points back to this section. It writes field-level messages
 * into the errors collection returned by the base.
 */
using System;
using System.Timers;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Common;

namespace AKUZ.Entities
{
    /// <summary>
	/// Рекомендации
	/// </summary>
	[Serializable]
	public class CDA_SECTION_REGIME : AKUZDataObject
	{
		/// <summary>
		/// Passes the _Entity name to the base, the same name both factories request.
		/// </summary>
		public CDA_SECTION_REGIME() : base(_Entity){}

		#region Overrides

		protected CDA_SECTION_REGIME(string DataName) : base(DataName) {}
		
		protected CDA_SECTION_REGIME (IObjectDescription od, Apartment apartment, object pkValue) : base(od,apartment,pkValue){}
  
	
		/// <summary>
		/// Deserialization constructor that only forwards to the base.
		/// </summary>
		protected CDA_SECTION_REGIME(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) {}


		/// <summary>
		/// Both overrides build this exact type, so objects the base creates through them keep the
		/// validation rules below.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_REGIME(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_REGIME(this.DataName);
		}
		#endregion Overrides

		#region Attributes

		/// <summary>
		/// Path wrappers over the key constants below. The text-field paths double as error keys in
		/// InternalValidate, and sipCdaHospitalDischargeEpicrisisRenmezo is also the key of the
		/// missing-link error. Because the keys are const, these initializers can read them before
		/// their declarations.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaModeAndDiet = new PriteTra.Expression.StepString(aModeAndDiet);
		public static readonly PriteTra.Expression.StepString siaWorkRecomendation = new PriteTra.Expression.StepString(aWorkRecomendation);
		public static readonly PriteTra.Expression.StepString siaOtherRecommendations = new PriteTra.Expression.StepString(aOtherRecommendations);
		public static readonly PriteTra.Expression.StepString siaRecommendedTreatment = new PriteTra.Expression.StepString(aRecommendedTreatment);
		public static readonly PriteTra.Expression.StepString siaCdaSectionRegimeID = new PriteTra.Expression.StepString(aCdaSectionRegimeID);
		public static readonly PriteTra.Expression.StepString sipUsers = new PriteTra.Expression.StepString(pUsers);
		public static readonly PriteTra.Expression.StepString sipCdaHospitalEpicris = new PriteTra.Expression.StepString(pCdaHospitalEpicris);
		public static readonly PriteTra.Expression.StepString sipCdaMaterinityEpicris = new PriteTra.Expression.StepString(pCdaMaterinityEpicris);
		public static readonly PriteTra.Expression.StepString sipCdaOnkoInpatientTreatment = new PriteTra.Expression.StepString(pCdaOnkoInpatientTreatment);
		public static readonly PriteTra.Expression.StepString sipVimisHospitalEpicrisis = new PriteTra.Expression.StepString(pVimisHospitalEpicrisis);
        public static readonly PriteTra.Expression.StepString sipCdaHospitalDischargeEpicrisisRenmezo = new PriteTra.Expression.StepString(pCdaHospitalDischargeEpicrisisRenmezo);
        public static readonly PriteTra.Expression.StepString sipCdaMatherinityHospDischargeEpicrisisRenmezo = new PriteTra.Expression.StepString(pCdaMatherinityHospDischargeEpicrisisRenmezo);
		
		/// <summary>
		/// Keys into the inherited Fields table; each accessor and path above relies on the exact
		/// spelling.
		/// </summary>
		public const string aModeAndDiet = "ModeAndDiet";
		public const string aWorkRecomendation = "WorkRecomendation";
		public const string aOtherRecommendations = "OtherRecommendations";
		public const string aRecommendedTreatment = "RecommendedTreatment";
		public const string aCdaSectionRegimeID = "CdaSectionRegimeID";
		public const string pUsers = "Users";
		public const string pCdaHospitalEpicris = "CdaHospitalEpicris";
		public const string pCdaMaterinityEpicris = "CdaMaterinityEpicris";
		public const string pCdaOnkoInpatientTreatment = "CdaOnkoInpatientTreatment";
		public const string pVimisHospitalEpicrisis = "VimisHospitalEpicrisis";
        public const string pCdaHospitalDischargeEpicrisisRenmezo = "CdaHospitalDischargeEpicrisisRenmezo";
        public const string pCdaMatherinityHospDischargeEpicrisisRenmezo = "CdaMatherinityHospDischargeEpicrisisRenmezo";

		/// <summary>
		/// Text fields read by key and cast on every access; InternalValidate tests only their
		/// IsNull state, never their content.
		/// </summary>
		public PriteTra.Common.Fields.StringField ModeAndDiet{ get { return (PriteTra.Common.Fields.StringField)Fields[aModeAndDiet]; } }
		public PriteTra.Common.Fields.StringField WorkRecomendation{ get { return (PriteTra.Common.Fields.StringField)Fields[aWorkRecomendation]; } }
		public PriteTra.Common.Fields.StringField OtherRecommendations{ get { return (PriteTra.Common.Fields.StringField)Fields[aOtherRecommendations]; } }
		public PriteTra.Common.Fields.StringField RecommendedTreatment{ get { return (PriteTra.Common.Fields.StringField)Fields[aRecommendedTreatment]; } }
		public PriteTra.Common.Fields.GuidField CdaSectionRegimeID{ get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionRegimeID]; } }
		/// <summary>
		/// User link, written in Initialize; the getter returns null when the field's Value is
		/// empty.
		/// </summary>
		public AKUZ.Entities.USERS Users 
		 { 
			get { return (AKUZ.Entities.USERS)Fields[pUsers].Value;}
			set {  Fields[pUsers].Value = value;}
		  }
		/// <summary>
		/// Document links stored as field Values. Each getter returns null when unlinked, and
		/// InternalValidate uses those null tests to choose which rule set applies.
		/// </summary>
		public AKUZ.Entities.CDA_HOSPITAL_EPICRIS CdaHospitalEpicris 
		 { 
			get { return (AKUZ.Entities.CDA_HOSPITAL_EPICRIS)Fields[pCdaHospitalEpicris].Value;}
			set {  Fields[pCdaHospitalEpicris].Value = value;}
		  }
		public AKUZ.Entities.CDA_MATERINITY_EPICRIS CdaMaterinityEpicris 
		 { 
			get { return (AKUZ.Entities.CDA_MATERINITY_EPICRIS)Fields[pCdaMaterinityEpicris].Value;}
			set {  Fields[pCdaMaterinityEpicris].Value = value;}
		  }
		public AKUZ.Entities.CDA_ONKO_INPATIENT_TREATMENT CdaOnkoInpatientTreatment 
		 { 
			get { return (AKUZ.Entities.CDA_ONKO_INPATIENT_TREATMENT)Fields[pCdaOnkoInpatientTreatment].Value;}
			set {  Fields[pCdaOnkoInpatientTreatment].Value = value;}
		  }
		public AKUZ.Entities.VIMIS_HOSPITAL_EPICRISIS VimisHospitalEpicrisis 
		 { 
			get { return (AKUZ.Entities.VIMIS_HOSPITAL_EPICRISIS)Fields[pVimisHospitalEpicrisis].Value;}
			set {  Fields[pVimisHospitalEpicrisis].Value = value;}
		  }
        public AKUZ.Entities.CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO CdaHospitalDischargeEpicrisisRenmezo
        {
            get { return (AKUZ.Entities.CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO)Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value; }
            set { Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value = value; }
        }
        public AKUZ.Entities.CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO CdaMatherinityHospDischargeEpicrisisRenmezo
        {
            get { return (AKUZ.Entities.CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO)Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value; }
            set { Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value = value; }
        }

		#endregion Attributes

		#region Object description

		public const string ObjectDescription = "Рекомендации";
		public const string _Entity = "AKUZ.CDA_SECTION_REGIME";
		
	  #endregion Object description

		#region Object Getters (for internal using only)
		/// <summary>
		/// Получение нового либо существующего объекта.
		/// </summary>
		/// <param name="isNew">
		/// true - новый объект, false - существующий.
		/// Если false, то происходит обращение к серверу для получения необходимой информации об объекте.
		/// При обращении к серверу возможно возникновение исключительной ситуации.
		/// </param>
		/// <returns>Создаваемый объект</returns>
		public static CDA_SECTION_REGIME GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment routes to the global BaseObject factory, otherwise to that
			// apartment; the cast throws if another type comes back.
			if (apartment == null)
			{
				return (CDA_SECTION_REGIME)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_SECTION_REGIME)apartment.GetInstance(_Entity, isNew);
			}	
		}
		
		/// <summary>
		/// Метода получения объекта по его первичному ключу. 
		/// Первичый ключ задается через конструктор создаваемого объекта.
		/// При вызове этого метода происходит обращение к серверу для получения
		/// информации об объекте. При обращении к серверу возможно возникновение
		/// исключительной ситуации.
		/// </summary>
		/// <returns>Создаваемый объект</returns>
		public static CDA_SECTION_REGIME GetInstance(object primaryKey,PriteTra.Common.Apartment apartment = null)
		{
			// Same routing as the isNew overload, looked up by primary key.
			if (apartment == null)
			{
				return (CDA_SECTION_REGIME)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_SECTION_REGIME)apartment.GetInstance(_Entity, primaryKey);
			}	
		}
		#endregion Object Getters

		#region Object implementation

        protected override void Initialize()
        {
            // The base runs first and the user link is written afterwards, so within this method
            // the current user is the last value assigned.
            base.Initialize();
            Users = LocalConfiguration.CurrentUser;
        }

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            var result = base.GetRequiredAttributes(context);
            // Only validation contexts get the extra paths: the four text fields and the six
            // document links are added to the base result.
            if (context is PriteTra.ValidationContext)
            {
                result.Add(siaRecommendedTreatment);
                result.Add(siaOtherRecommendations);
                result.Add(siaModeAndDiet);
                result.Add(siaWorkRecomendation);
                result.Add(siaRecommendedTreatment);
                result.Add(siaOtherRecommendations);
                result.Add(sipCdaHospitalDischargeEpicrisisRenmezo);
                result.Add(sipCdaHospitalEpicris);
                result.Add(sipCdaMaterinityEpicris);
                result.Add(sipCdaMatherinityHospDischargeEpicrisisRenmezo);
                result.Add(sipCdaOnkoInpatientTreatment);
                result.Add(sipVimisHospitalEpicrisis);
            }
            return result;
        }

        /// <summary>
        /// Rules are tried in a fixed order: the maternity epicrisis link with its back-reference,
        /// then VIMIS, then the RENMEZO hospital discharge, then the general case. Reordering the
        /// branches changes which rule applies when more than one link is set.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            // Base errors are collected first; every branch below adds to this same collection.
            PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
            if (CdaMaterinityEpicris != null)
            {
                // The back-reference is read through the maternity document's silCdaSectionRegime
                // path, and the as-cast turns an object of another type into null, which counts as
                // not pointing here.
                CDA_SECTION_REGIME section = CdaMaterinityEpicris.GetAttribute(CDA_MATERINITY_EPICRIS.silCdaSectionRegime) as CDA_SECTION_REGIME;
                if (section == null || !BaseObject.Equals(this, section))
                {
                    // Either field is enough, and when both are empty the same message goes on
                    // both paths. For example, RecommendedTreatment filled with
                    // OtherRecommendations empty adds nothing, and the early return then skips
                    // every later rule.
                    if (RecommendedTreatment.IsNull && OtherRecommendations.IsNull)
                    {
                        const string msg = @"Рекомендованное лечение или прочие рекомендации обязательны к заполнению";
                        errors[this, siaRecommendedTreatment] = msg;
                        errors[this, siaOtherRecommendations] = msg;
                    }
                    return (errors);
                }
            }
            // Reached with no maternity link, or with one whose back-reference is this section. A
            // VIMIS link needs just one of the four text fields filled, and all four empty puts
            // the same message on each.
            if (VimisHospitalEpicrisis != null)
            {
                if(ModeAndDiet.IsNull && WorkRecomendation.IsNull && RecommendedTreatment.IsNull && OtherRecommendations.IsNull)
                {
                    const string msg = @"При заполнении секции одно из этих полей должно быть заполнено";
                    errors[this, siaModeAndDiet] = msg;
                    errors[this, siaWorkRecomendation] = msg;
                    errors[this, siaRecommendedTreatment] = msg;
                    errors[this, siaOtherRecommendations] = msg;
                }
            }
            else if (CdaHospitalDischargeEpicrisisRenmezo != null)
            {
                // For the RENMEZO hospital discharge, three fields are required independently and
                // each missing one gets its own error. OtherRecommendations is not checked here.
                if (ModeAndDiet.IsNull)
                {
                    const string message = @"Обязательное поле";
                    errors[this, siaModeAndDiet] = message;
                }
                // Example: with only ModeAndDiet filled, two errors result, one on
                // WorkRecomendation and one on RecommendedTreatment.
                if (WorkRecomendation.IsNull)
                {
                    const string message = @"Обязательное поле";
                    errors[this, siaWorkRecomendation] = message;
                }
                if (RecommendedTreatment.IsNull)
                {
                    const string message = @"Обязательное поле";
                    errors[this, siaRecommendedTreatment] = message;
                }
            }
            else if (CdaMatherinityHospDischargeEpicrisisRenmezo == null)
            {
                // This general case runs only when no maternity RENMEZO discharge is linked. A
                // section linked only to that document gets no field checks at all. Here one of
                // the hospital, oncology or maternity links must be set, and a missing link is
                // reported under the RENMEZO hospital discharge path.
                if (CdaHospitalEpicris == null && CdaOnkoInpatientTreatment == null && CdaMaterinityEpicris == null)
                {
                    errors[this, sipCdaHospitalDischargeEpicrisisRenmezo] = @"Отсутствует привязка к документу";
                }
                // The else-if chain reports only the first empty field in the order ModeAndDiet,
                // WorkRecomendation, OtherRecommendations. With ModeAndDiet and WorkRecomendation
                // both empty, only ModeAndDiet gets an error. RecommendedTreatment is not tested
                // in this branch.
                if (ModeAndDiet.IsNull)
                {
                    const string message = @"Обязательное поле";
                    errors[this, siaModeAndDiet] = message;
                }
                else if (WorkRecomendation.IsNull)
                {
                    const string message = @"Обязательное поле";
                    errors[this, siaWorkRecomendation] = message;
                }
                else if (OtherRecommendations.IsNull)
                {
                    const string message = @"Обязательное поле";
                    errors[this, siaOtherRecommendations] = message;
                }
            }
            // The base collection is returned with whatever messages the chosen branch added; an
            // empty result means the section passed.
            return (errors);
        }
		#endregion Object implementation
	}
}
