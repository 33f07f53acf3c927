/*
 * Represents an entity that carries additional text information, a reference to a
 * CDA_INDICATION_NOSOLOGICAL_UNIT, a reference to an EHR_RUS_LSBF6MFTCS entry and a child list of
 * link objects. During validation, GetRequiredAttributes requests the link objects' own required
 * attributes under the child-list path. InternalValidate then runs the base checks and validates
 * the children only when the list has items. Construction and lookup follow the same pattern as
 * the other entities in this namespace.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using VCLib.Expressions;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Processes;
using VCLib.Processes;

namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_ADD_INF_INDIC_NOS_UNIT: AKUZDataObject
    {
        #region FIELDS
		/// <summary>
		/// The string constants index Fields. The StepString copies serve as path steps in
		/// GetRequiredAttributes and InternalValidate.
		/// </summary>
		public const string aCdaAddInfIndicNosUnitID = "CdaAddInfIndicNosUnitID";
		public const string aAddInformation = "AddInformation";
		public const string pCdaIndicationNosologicalUnit = "CdaIndicationNosologicalUnit";
		public const string pEhrRusLsbf6mftcs = "EhrRusLsbf6mftcs";
		public const string cCdaAddinfIndicnosunitP5SPKC6M8QLinks = "CdaAddinfIndicnosunitP5SPKC6M8QLinks";
		public static readonly StepString siaCdaAddInfIndicNosUnitID = new StepString("CdaAddInfIndicNosUnitID");
		public static readonly StepString siaAddInformation = new StepString("AddInformation");
		public static readonly StepString sipCdaIndicationNosologicalUnit = new StepString("CdaIndicationNosologicalUnit");
		public static readonly StepString sipEhrRusLsbf6mftcs = new StepString("EhrRusLsbf6mftcs");
		public static readonly StepString sicCdaAddinfIndicnosunitP5SPKC6M8QLinks = new StepString("CdaAddinfIndicnosunitP5SPKC6M8QLinks");

        #endregion FIELDS

        #region STATIC FIELDS

        public const string ObjectDescription = "Дополнительные сведения о заболевании";
		public const string _Entity = "AKUZ.CDA_ADD_INF_INDIC_NOS_UNIT";
        #endregion // STATIC FIELDS

        #region CONSTRUCTORS
        /// <summary>
        /// The public constructor passes the entity name stored in _Entity. The protected overloads
        /// forward to the base unchanged.
        /// </summary>
        public CDA_ADD_INF_INDIC_NOS_UNIT() : base("AKUZ.CDA_ADD_INF_INDIC_NOS_UNIT")
        { }

        protected CDA_ADD_INF_INDIC_NOS_UNIT(string DataName) : base(DataName)
        { }

        protected CDA_ADD_INF_INDIC_NOS_UNIT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        { }

        protected CDA_ADD_INF_INDIC_NOS_UNIT(System.Runtime.Serialization.SerializationInfo info,
                    System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
        /// <summary>
        /// This factory hook returns a new instance of this class built through the matching
        /// protected constructor.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
        {
            return new CDA_ADD_INF_INDIC_NOS_UNIT(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_ADD_INF_INDIC_NOS_UNIT(base.DataName);
        }


        #endregion // CONSTRUCTORS

        #region PROPERYIES
		public GuidField CdaAddInfIndicNosUnitID
		{
			get	
			{
				// The field registered under this name is cast directly to GuidField, so any other
				// field type there would throw.
				return (GuidField)Fields[aCdaAddInfIndicNosUnitID];
			}
		}

		/// <summary>
		/// Дополнительное неодназнчное обьяснение записи,при необходимости.
		/// </summary>		
		public StringField AddInformation
		{
			get	
			{
				// The StringField object itself is returned, so callers read and write the text
				// through the field rather than through a setter on this class.
				return (StringField)Fields[aAddInformation];
			}
		}

		/// <summary>
		/// Сведения о заболевании.
		/// </summary>		
		public CDA_INDICATION_NOSOLOGICAL_UNIT CdaIndicationNosologicalUnit
		{
			get 
			{
				// The cast yields null while no CDA_INDICATION_NOSOLOGICAL_UNIT is assigned.
				return (CDA_INDICATION_NOSOLOGICAL_UNIT)(Fields[pCdaIndicationNosologicalUnit].Value);
			} 
			set 
			{
				Fields[pCdaIndicationNosologicalUnit].Value = value;
			} 
		}

		/// <summary>
		/// Дополнительная информация
		/// </summary>		
		public EHR.Entities.EHR_RUS_LSBF6MFTCS EhrRusLsbf6mftcs
		{
			get 
			{
				return (EHR.Entities.EHR_RUS_LSBF6MFTCS)(Fields[pEhrRusLsbf6mftcs].Value);
			} 
			set 
			{
				Fields[pEhrRusLsbf6mftcs].Value = value;
			} 
		}

		/// <summary>
		/// Ссылка на словарь EHR_RUS_LSBF6MFTCS
		/// </summary>		
		public ChildList CdaAddinfIndicnosunitP5SPKC6M8QLinks
		{
			get	
			{
				// The ChildList field itself is returned rather than its Value. InternalValidate
				// reads its Count to decide whether the children are validated.
				return (ChildList)Fields[cCdaAddinfIndicnosunitP5SPKC6M8QLinks];
			}
		}

        #endregion // PROPERTIES

        #region FINDERS

        /// <summary>
        /// Without an apartment, the inherited static lookup is used; otherwise the instance comes
        /// from that apartment. isNew defaults to true.
        /// </summary>
        public new static CDA_ADD_INF_INDIC_NOS_UNIT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_ADD_INF_INDIC_NOS_UNIT)GetInstance(_Entity, isNew);
            }
            else
            {
                return (CDA_ADD_INF_INDIC_NOS_UNIT)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// This overload branches the same way and looks up an existing object by primaryKey.
        /// </summary>
        public new static CDA_ADD_INF_INDIC_NOS_UNIT GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_ADD_INF_INDIC_NOS_UNIT)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (CDA_ADD_INF_INDIC_NOS_UNIT)apartment.GetInstance(_Entity, primaryKey);
            }

        }
        #endregion // FINDERS

        #region METHODS
		/// <summary>
		/// Only for a ValidationContext, this extends the base paths with the required attributes
		/// of the link entity, nested under the child-list step. Other contexts get the base result
		/// unchanged.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{	
			PriteTra.Expression.PathsCollection ret = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext)
			{
				// The link entity's required attributes are requested by its entity name and added
				// under the sub-collection for the child-list path.
				ret.GetCollection(sicCdaAddinfIndicnosunitP5SPKC6M8QLinks).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_ADDINF_INDICNOSUNIT_P5SPKC6M8Q_LINK", context));
			}
			return ret;
		}
		
		/// <summary>
		/// The base validation runs first, and its error collection is the one returned.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			ValidateErrorsCollection ret = base.InternalValidate(context);
			// Рекурсивная проверка свойству CdaAddinfIndicnosunitP5SPKC6M8QLinks
			if (CdaAddinfIndicnosunitP5SPKC6M8QLinks.Count >0)
			{
				// This call receives ret, the collection this method returns. With zero children
				// it is never made.
				Validate(context, sicCdaAddinfIndicnosunitP5SPKC6M8QLinks, ret);
			}
			return ret;
		}
        #endregion METHODS
    }
}
