/*
 * Defines a version-4 social-anamnesis section entity on PriteTra, laid out like
 * CDA_SECTION_SOCANAM. String keys and StepString paths name three scalar fields, four references
 * and three child lists in the inherited Fields collection, and typed accessors read them. It
 * links to an ambulatory summary document rather than to the seven documents of
 * CDA_SECTION_SOCANAM. It overrides neither GetRequiredAttributes nor InternalValidate, so
 * validation is whatever the base class does. Instances come from the framework through
 * KernelGetObject or from GetInstance.
 */
using System;
using System.ComponentModel;
using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using SELSARIA.Entities;
using EHR.Entities;
using FIAS.Entities;
using OBSC.Entities;
using PHARM.Entities;
using STOR.Entities;
using VMP.Entities;

namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_SECTION_SOCANAM_INFO_V4 : AKUZDataObject
	{
		#region Constants
        /// <summary>
        /// Keys into Fields: a-prefixed for scalar columns, p-prefixed for references, c-prefixed
        /// for child lists. Two of the child keys sit after _Entity, apart from
        /// cCdaSocanamAddictions.
        /// </summary>
        public const string aInabilityDate = "InabilityDate";
        public const string aWorkPlaceText = "WorkPlaceText";
        public const string aCdaSectionSocanamInfoV4ID = "CdaSectionSocanamInfoV4ID";
        public const string pEhrRusP360COA3OB = "EhrRusP360COA3OB";
        public const string pEhrRusU1FH80PJ5V = "EhrRusU1FH80PJ5V";
        public const string pEhrRusH6K2RK7817 = "EhrRusH6K2RK7817";
        public const string pCdaAmbulatorySummaryDocumentV4 = "CdaAmbulatorySummaryDocumentV4";
        public const string cCdaSocanamAddictions = "CdaSocanamAddictions";
        public const string ObjectDescription = "Секция социального анамнеза (Версия 4)";
        /// <summary>
        /// Entity name passed to the base constructor and used by both GetInstance overloads.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_SOCANAM_INFO_V4";
        public const string cCdaSocanamSocdangerV4s = "CdaSocanamSocdangerV4s";
        public const string cCdaSocanamProfdangerV4s = "CdaSocanamProfdangerV4s";
		#endregion
		/////////////////////////////////////////////////////////////////////////////
		#region Steps
        //fields
        public static readonly StepString siaInabilityDate = new StepString("InabilityDate");
        /// <summary>
        /// Paths naming the same members as the constants, for PathsCollection entries and
        /// validation error keys. This class itself does not use them.
        /// </summary>
        public static readonly StepString siaWorkPlaceText = new StepString("WorkPlaceText");
        public static readonly StepString siaCdaSectionSocanamInfoV4ID = new StepString("CdaSectionSocanamInfoV4ID");
    
        //property
        public static readonly StepString sipEhrRusP360COA3OB = new StepString("EhrRusP360COA3OB");
        public static readonly StepString sipEhrRusU1FH80PJ5V = new StepString("EhrRusU1FH80PJ5V");
        public static readonly StepString sipEhrRusH6K2RK7817 = new StepString("EhrRusH6K2RK7817");
        public static readonly StepString sipCdaAmbulatorySummaryDocumentV4 = new StepString("CdaAmbulatorySummaryDocumentV4");
    
        //child
        public static readonly StepString sicCdaSocanamSocdangerV4s = new StepString("CdaSocanamSocdangerV4s");
        public static readonly StepString sicCdaSocanamProfdangerV4s = new StepString("CdaSocanamProfdangerV4s");
        public static readonly StepString sicCdaSocanamAddictions = new StepString("CdaSocanamAddictions");
		#endregion
		/////////////////////////////////////////////////////////////////////////////
        #region Constructors

        public CDA_SECTION_SOCANAM_INFO_V4()
            : base(_Entity) { }

        /// <summary>
        /// Lets a derived entity pass its own name instead of _Entity.
        /// </summary>
        protected CDA_SECTION_SOCANAM_INFO_V4(string DataName)
            : base(DataName) { } 

        protected CDA_SECTION_SOCANAM_INFO_V4(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }


        protected CDA_SECTION_SOCANAM_INFO_V4(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
        #endregion
        /////////////////////////////////////////////////////////////////////////////
        #region Overrides
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Framework factory hooks that return this type. The parameterless one keeps the
            // current DataName.
            return new CDA_SECTION_SOCANAM_INFO_V4(od, apartment, pkValue);
        }
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new CDA_SECTION_SOCANAM_INFO_V4(DataName);
        }
        #endregion
		/////////////////////////////////////////////////////////////////////////////

		#region Typed Fields
        public DateTimeField InabilityDate { get { return (DateTimeField)Fields[aInabilityDate]; } }
        /// <summary>
        /// Accessors return field objects, not values, so test emptiness through the field, for
        /// example IsNull on the date.
        /// </summary>
        public StringField WorkPlaceText { get { return (StringField)Fields[aWorkPlaceText]; } }
        public GuidField CdaSectionSocanamInfoV4ID { get { return (GuidField)Fields[aCdaSectionSocanamInfoV4ID]; } }
		#endregion

		#region Typed Properties
        /// <summary>
        /// Reference accessors cast the keyed field's Value; null means no link is set.
        /// </summary>
        public EHR_RUS_P360COA3OB EhrRusP360COA3OB { get { return (EHR_RUS_P360COA3OB)Fields[pEhrRusP360COA3OB].Value; } set { Fields[pEhrRusP360COA3OB].Value = value; } }
        public EHR_RUS_U1FH80PJ5V EhrRusU1FH80PJ5V { get { return (EHR_RUS_U1FH80PJ5V)Fields[pEhrRusU1FH80PJ5V].Value; } set { Fields[pEhrRusU1FH80PJ5V].Value = value; } }
        public EHR_RUS_H6K2RK7817 EhrRusH6K2RK7817 { get { return (EHR_RUS_H6K2RK7817)Fields[pEhrRusH6K2RK7817].Value; } set { Fields[pEhrRusH6K2RK7817].Value = value; } }
        public CDA_AMBULATORY_SUMMARY_DOCUMENT_V4 CdaAmbulatorySummaryDocumentV4 { get { return (CDA_AMBULATORY_SUMMARY_DOCUMENT_V4)Fields[pCdaAmbulatorySummaryDocumentV4].Value; } set { Fields[pCdaAmbulatorySummaryDocumentV4].Value = value; } }
		#endregion
		
		#region Typed Childrens
        /// <summary>
        /// Child lists are exposed as ChildList field objects taken from Fields.
        /// </summary>
        public ChildList CdaSocanamSocdangerV4s { get { return (ChildList)Fields[cCdaSocanamSocdangerV4s]; } }
        public ChildList CdaSocanamProfdangerV4s { get { return (ChildList)Fields[cCdaSocanamProfdangerV4s]; } }
        public ChildList CdaSocanamAddictions { get { return (ChildList)Fields[cCdaSocanamAddictions]; } }
		#endregion

		#region Static constructors
		/// <summary>
		/// Uses the Apartment's GetInstance when one is given, otherwise the framework's global
		/// one. The cast throws InvalidCastException if another type comes back.
		/// </summary>
		public static CDA_SECTION_SOCANAM_INFO_V4 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_SOCANAM_INFO_V4)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_SOCANAM_INFO_V4)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads an existing object by primary key through the same two routes.
		/// </summary>
		public static CDA_SECTION_SOCANAM_INFO_V4 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_SOCANAM_INFO_V4)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_SOCANAM_INFO_V4)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
}
