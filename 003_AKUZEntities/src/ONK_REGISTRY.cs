/*
 * Defines an oncology registry entry that ties a patient to a period from DateBegin to an optional
 * DateEnd, with a closing reason, the post that closed it, a registration card and a list of
 * movement cards. Initialize stamps the start time and the current post on a new entry.
 * InternalValidate and GetRequiredAttributes enforce the closing data. CalculateAttribute builds
 * the computed ValidOnkMovementCards list for a target date, which is today unless the step passes
 * another date. Load marks the CurrentRecord link as read once the base load has run.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLEntitiesExpressions = VCLib.Expressions;

namespace AKUZ.Entities
{				
    /// <summary>
    ///  Класс, представляющий онкологический регистр
    /// </summary>
    [Serializable]
    public class ONK_REGISTRY : global::AKUZ.Entities.AKUZDataObject 
    {
        #region Константы

	  /// <summary>
	  /// Codes for the CloseReason choice field; code 2 ("other reason") is the one that makes
	  /// EnotherCloseReason required in InternalValidate.
	  /// </summary>
	  public static class _CloseReason 
	  {
        public const int _0 = 0; // Нет комментария
        public const int _1 = 1; // Умер
        public const int _2 = 2; // Другая причина
	  }
      public const string aOnkRegistryID = "OnkRegistryID";
      public const string aDateBegin = "DateBegin";
      public const string aDateEnd = "DateEnd";
      /// <summary>
      /// Free-text reason, checked only when CloseReason is code 2.
      /// </summary>
      public const string aEnotherCloseReason = "EnotherCloseReason"; // Другая причина закрытия
      public const string chCloseReason = "CloseReason";
 
      public const string pPatient = "Patient"; // КЛАСС - Пациент

      public const string pClosePost = "ClosePost";
      public const string pPost = "Post"; // ПЕРСОНАЛ (врач) - Сотрудник

      /// <summary>
      /// Link to an AMBULANCE_CARD_RECORD; Load flags this field as read.
      /// </summary>
      public const string pCurrentRecord = "CurrentRecord"; // ОРД - запись талона вызова

 
      public const string lOnkRegistryCard = "OnkRegistryCard"; // Регистрационная карта онкологического больного
 
      /// <summary>
      /// OnkMovementCards is the stored child list; ValidOnkMovementCards has no accessor here and
      /// is filled only by CalculateAttribute.
      /// </summary>
      public const string cOnkMovementCards = "OnkMovementCards";
      public const string cValidOnkMovementCards = "ValidOnkMovementCards";
      

      public const string ObjectDescription = "Онкологический регистр";
      public const string _Entity = "AKUZ.ONK_REGISTRY";
        #endregion

        #region Конструкторы

        public ONK_REGISTRY()
			: base(_Entity)
		{}

        protected ONK_REGISTRY(string DataName)
			: base(DataName)
		{}

        protected ONK_REGISTRY(global::PriteTra.Description.IObjectDescription od, global::PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{}

        protected ONK_REGISTRY(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{}
		#endregion

        #region Методы

        protected override BaseObject KernelGetObject(global::PriteTra.Description.IObjectDescription od, global::PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new ONK_REGISTRY(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new ONK_REGISTRY(this.DataName);
        }
        #endregion
        
        #region Поля

        public PriteTra.Common.Fields.GuidField OnkRegistryID
        {
            get { return (PriteTra.Common.Fields.GuidField) this.Fields[aOnkRegistryID]; }
        }
        public PriteTra.Common.Fields.DateTimeField DateBegin
        {
            get { return (PriteTra.Common.Fields.DateTimeField) this.Fields[aDateBegin]; }
        }
        public PriteTra.Common.Fields.DateTimeField DateEnd
        {
            get { return (PriteTra.Common.Fields.DateTimeField) this.Fields[aDateEnd]; }
        }
        public PriteTra.Common.Fields.StringField EnotherCloseReason
        {
            get { return (PriteTra.Common.Fields.StringField) this.Fields[aEnotherCloseReason]; }
        }
        public PriteTra.Common.Fields.ChoiceField CloseReason
        {
            get { return (PriteTra.Common.Fields.ChoiceField) this.Fields[chCloseReason]; }
        }
        #endregion
        
        #region Объекты
 
        public AKUZ.Entities.PATIENT Patient
        {
            set { this.Fields[pPatient].Value = value; }
            get { return (AKUZ.Entities.PATIENT) this.Fields[pPatient].Value; }
        } 

        public AKUZ.Entities.POST ClosePost
        {
            set { this.Fields[pClosePost].Value = value; }
            get { return (AKUZ.Entities.POST) this.Fields[pClosePost].Value; }
        } 

        public AKUZ.Entities.POST Post
        {
            set { this.Fields[pPost].Value = value; }
            get { return (AKUZ.Entities.POST) this.Fields[pPost].Value; }
        } 

        public AKUZ.Entities.AMBULANCE_CARD_RECORD CurrentRecord
        {
            set { this.Fields[pCurrentRecord].Value = value; }
            get { return (AKUZ.Entities.AMBULANCE_CARD_RECORD) this.Fields[pCurrentRecord].Value; }
        } 

        /// <summary>
        /// Declared under the "l" prefix rather than "p", but read and written the same way as the
        /// other links.
        /// </summary>
        public AKUZ.Entities.ONK_REGISTRY_CARD OnkRegistryCard
        {
            set { this.Fields[lOnkRegistryCard].Value = value; }
            get { return (AKUZ.Entities.ONK_REGISTRY_CARD) this.Fields[lOnkRegistryCard].Value; }
        }
        #endregion

        #region Списки

        /// <summary>
        /// Source list that CalculateAttribute filters to produce ValidOnkMovementCards.
        /// </summary>
        public PriteTra.Common.Collections.ChildList OnkMovementCards
        {
            get { return (PriteTra.Common.Collections.ChildList) this.Fields[cOnkMovementCards]; }
        }

		#endregion

		#region Static

        public static new AKUZ.Entities.ONK_REGISTRY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
            if (apartment == null)
                return (AKUZ.Entities.ONK_REGISTRY)global::PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (AKUZ.Entities.ONK_REGISTRY)apartment.GetInstance(_Entity, isNew);
        }

        public static new AKUZ.Entities.ONK_REGISTRY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
            if (apartment == null)
                return (AKUZ.Entities.ONK_REGISTRY)global::PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (AKUZ.Entities.ONK_REGISTRY)apartment.GetInstance(_Entity, primaryKey);
        }
		#endregion

		#region Описание StepString 
  
        public readonly static StepString siaOnkRegistryID = new StepString(aOnkRegistryID);
        public readonly static StepString siaDateBegin = new StepString(aDateBegin);
        public readonly static StepString siaDateEnd = new StepString(aDateEnd);
        public readonly static StepString siaEnotherCloseReason = new StepString(aEnotherCloseReason); // Другая причина закрытия
        public readonly static StepString sichCloseReason = new StepString(chCloseReason);
 
        public readonly static StepString sipPatient = new StepString(pPatient); // КЛАСС - Пациент

        public readonly static StepString sipClosePost = new StepString(pClosePost);
        public readonly static StepString sipPost = new StepString(pPost); // ПЕРСОНАЛ (врач) - Сотрудник

        public readonly static StepString sipCurrentRecord = new StepString(pCurrentRecord); // ОРД - запись талона вызова
 
        public readonly static StepString silOnkRegistryCard = new StepString(lOnkRegistryCard); // Регистрационная карта онкологического больного
 
        public readonly static StepString sicOnkMovementCards = new StepString(cOnkMovementCards);
        public readonly static StepString sicValidOnkMovementCards = new StepString(cValidOnkMovementCards);
        #endregion

        #region Getting required attributes

        /// <summary>
        /// Adds the four closing attributes to the base set only when the context is a
        /// ValidationContext; any other context gets the base paths unchanged.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection rv = base.GetRequiredAttributes(context);
            if (context is global::PriteTra.ValidationContext)
            {
                rv.Add(sichCloseReason);
                rv.Add(siaDateEnd);
                rv.Add(siaEnotherCloseReason);
                rv.Add(sipClosePost);
            }
            return rv;
        }
        #endregion

        #region Calculation routine

        protected override void CalculateAttribute(PriteTra.Common.IObjectField of, PriteTra.Expression.StepString step)
        {
            string CalcedAttributeName = of.Description.Name;
            // Only the ValidOnkMovementCards attribute is computed here; every other attribute
            // goes to the base implementation.
            if (CalcedAttributeName == cValidOnkMovementCards)
            {
                // The default target date is today's local date with the time part removed.
                DateTime targetDate = VCLib.Generals.Configuration.LocalConfiguration.GetDateTime().Date;
                // A first step parameter overrides the date only if it evaluates to a DateTime; a
                // parameter of any other type is ignored and today is used. A passed DateTime
                // keeps its time part.
                if (step.ParametersCount > 0)
                {
                    object paramValue = step.GetParameter(0).Evaluate(this, null);
                    if (paramValue is DateTime)
                    {
                        targetDate = (DateTime) paramValue;
                    }    
                }
                // Cards are appended to the list already held by the field; this method does not
                // create a new list.
                ChildList valid_oc = (ChildList) of.Value;
                // The registry must still be open after the target date. The test is strict: with
                // a target of 10 March, a registry ending on 10 March adds no cards, while one
                // ending on 11 March, or with no end date, goes on to check each card.
                if (DateEnd.IsNull || DateEnd.Value > targetDate)
                    foreach (AKUZ.Entities.ONK_MOVEMENT_CARD oc in OnkMovementCards)
                    {
                        // The same strict test applies to each card: one with no end date, or
                        // ending after the target date, is added; one ending on or before it is
                        // skipped.
                        if (oc.DateEnd.IsNull || oc.DateEnd.Value > targetDate)
                        {
                            valid_oc.Add(oc);
                        }
                    }
            }
            else base.CalculateAttribute(of, step);
        }
        #endregion

        #region Initialization routine

        protected override void Initialize()
        {
            base.Initialize();
            // DateBegin gets the full local date and time, because .Date is not applied here.
            this.DateBegin.Value = VCLib.Generals.Configuration.LocalConfiguration.GetDateTime();
            // The creating user's current post becomes the responsible post of the new entry.
            this.Post = VCLib.Generals.Configuration.LocalConfiguration.CurrentPost;
        }
        #endregion

        #region Validation routine

        protected override global::PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
			global::PriteTra.Common.ValidateErrorsCollection rv
				= base.InternalValidate(context);

		// Only a non-null CloseReason equal to code 2 requires the free text; IsEmpty is used, so
		// an entry that is present but blank is also rejected.
		if (!CloseReason.IsNull)
		  if (CloseReason.Value == _CloseReason._2)
          {
			  if (EnotherCloseReason.IsEmpty)
			  {
				rv[this, siaEnotherCloseReason] = "Обязательное поле";
			  }
          }
	    // Setting an end date closes the entry, so both the closing reason and the closing post
	    // must then be filled; with no end date, neither is checked.
	    if (!DateEnd.IsNull)
        {
		  if (this.CloseReason.IsNull)
		  {
			rv[this, sichCloseReason] = "Обязательное поле";
		  }
		  if (this.ClosePost == null)
		  {
			rv[this, sipClosePost] = "Обязательное поле";
		  }
		}
			return rv;
		}
		#endregion

		#region Load (like ObjectCollection.Load)

		protected override void Load()
		{
			base.Load();

			// Runs after base.Load, so the CurrentRecord field ends up flagged as read whatever
			// state the base load left it in.
			Fields[sipCurrentRecord].WasReaded = true;
		}
		#endregion
    }
}    
