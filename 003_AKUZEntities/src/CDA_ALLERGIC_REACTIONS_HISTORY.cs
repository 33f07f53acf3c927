/*
 * Represents an entity for a history of allergic reactions. It holds a detection date and an agent
 * path as fields, a reference to a CDA_SECTION_ALLERGIES_INTOLERANCES section, and references to
 * EHR_RUS_RS675 and EHR_RUS_DVL105 entries. It adds no validation or calculated attributes of its
 * own, so all such behavior comes from AKUZDataObject. Instances are obtained through the
 * GetInstance finders, which choose between the inherited static lookup and a given apartment.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using VCLib.Expressions;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_ALLERGIC_REACTIONS_HISTORY: AKUZDataObject
    {
        #region FIELDS
		/// <summary>
		/// The string constants index Fields in the properties below. The StepString copies are the
		/// matching single-step paths for use in path expressions.
		/// </summary>
		public const string aCdaAllergicReactionsHistoryID = "CdaAllergicReactionsHistoryID";
		public const string aDateDetect = "DateDetect";
		public const string aAgentPath = "AgentPath";
		public const string pCdaSectionAllergiesIntolerances = "CdaSectionAllergiesIntolerances";
		public const string pEhrRusRs675 = "EhrRusRs675";
		public const string pEhrRusDvl105 = "EhrRusDvl105";
		public static readonly StepString siaCdaAllergicReactionsHistoryID = new StepString("CdaAllergicReactionsHistoryID");
		public static readonly StepString siaDateDetect = new StepString("DateDetect");
		public static readonly StepString siaAgentPath = new StepString("AgentPath");
		public static readonly StepString sipCdaSectionAllergiesIntolerances = new StepString("CdaSectionAllergiesIntolerances");
		public static readonly StepString sipEhrRusRs675 = new StepString("EhrRusRs675");
		public static readonly StepString sipEhrRusDvl105 = new StepString("EhrRusDvl105");

        #endregion FIELDS

        #region STATIC FIELDS

        public const string ObjectDescription = "Аллергические реакции в анамнезе";
		public const string _Entity = "AKUZ.CDA_ALLERGIC_REACTIONS_HISTORY";
        #endregion // STATIC FIELDS

        #region CONSTRUCTORS
        /// <summary>
        /// The public constructor supplies the entity name also held in _Entity. The protected
        /// overloads forward their arguments unchanged.
        /// </summary>
        public CDA_ALLERGIC_REACTIONS_HISTORY() : base("AKUZ.CDA_ALLERGIC_REACTIONS_HISTORY")
        { }

        protected CDA_ALLERGIC_REACTIONS_HISTORY(string DataName) : base(DataName)
        { }

        protected CDA_ALLERGIC_REACTIONS_HISTORY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        { }

        /// <summary>
        /// This constructor hands the serialized state straight to the base, since this class
        /// declares no state of its own beyond Fields.
        /// </summary>
        protected CDA_ALLERGIC_REACTIONS_HISTORY(System.Runtime.Serialization.SerializationInfo info,
                    System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
        /// <summary>
        /// This factory hook returns a new instance of this class built through the matching
        /// protected constructor.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
        {
            return new CDA_ALLERGIC_REACTIONS_HISTORY(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_ALLERGIC_REACTIONS_HISTORY(base.DataName);
        }


        #endregion // CONSTRUCTORS

        #region PROPERYIES
		public GuidField CdaAllergicReactionsHistoryID
		{
			get	
			{
				// The field is cast directly to GuidField, so a different field type under this
				// name would throw on access.
				return (GuidField)Fields[aCdaAllergicReactionsHistoryID];
			}
		}

		/// <summary>
		/// Дата выявления чувствительности.
		/// </summary>		
		public DateTimeField DateDetect
		{
			get	
			{
				// The DateTimeField object itself is returned, so the date is read and set through
				// the field rather than through a setter here.
				return (DateTimeField)Fields[aDateDetect];
			}
		}

		/// <summary>
		/// Путь к классу вещества на которое обнаружена непереносимость
		/// </summary>		
		public StringField AgentPath
		{
			get	
			{
				// As with DateDetect, the StringField is exposed directly and has no setter on
				// this class.
				return (StringField)Fields[aAgentPath];
			}
		}

		/// <summary>
		/// Секция "Аллергия/Непереносимость"
		/// </summary>		
		public CDA_SECTION_ALLERGIES_INTOLERANCES CdaSectionAllergiesIntolerances
		{
			get 
			{
				// The cast yields null while no section is assigned. Setting the property replaces
				// the reference held in the field's Value.
				return (CDA_SECTION_ALLERGIES_INTOLERANCES)(Fields[pCdaSectionAllergiesIntolerances].Value);
			} 
			set 
			{
				Fields[pCdaSectionAllergiesIntolerances].Value = value;
			} 
		}

		/// <summary>
		/// Ссылка на словарь EHR_RUS_RS675
		/// </summary>		
		public EHR.Entities.EHR_RUS_RS675 EhrRusRs675
		{
			get 
			{
				// Both dictionary references follow the same get and set pattern over Fields, and
				// each yields null when unset.
				return (EHR.Entities.EHR_RUS_RS675)(Fields[pEhrRusRs675].Value);
			} 
			set 
			{
				Fields[pEhrRusRs675].Value = value;
			} 
		}

		/// <summary>
		/// Ссылка на словарь EHR_RUS_DVL105
		/// </summary>		
		public EHR.Entities.EHR_RUS_DVL105 EhrRusDvl105
		{
			get 
			{
				return (EHR.Entities.EHR_RUS_DVL105)(Fields[pEhrRusDvl105].Value);
			} 
			set 
			{
				Fields[pEhrRusDvl105].Value = value;
			} 
		}

        #endregion // PROPERTIES

        #region FINDERS

        /// <summary>
        /// Without an apartment, the inherited static lookup by entity name is used; otherwise the
        /// apartment supplies the instance. isNew defaults to true.
        /// </summary>
        public new static CDA_ALLERGIC_REACTIONS_HISTORY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_ALLERGIC_REACTIONS_HISTORY)GetInstance(_Entity, isNew);
            }
            else
            {
                return (CDA_ALLERGIC_REACTIONS_HISTORY)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// This overload branches the same way but looks up an existing object by primaryKey.
        /// </summary>
        public new static CDA_ALLERGIC_REACTIONS_HISTORY GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_ALLERGIC_REACTIONS_HISTORY)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (CDA_ALLERGIC_REACTIONS_HISTORY)apartment.GetInstance(_Entity, primaryKey);
            }

        }
        #endregion // FINDERS

        #region METHODS

        #endregion METHODS
    }
}
