/*
 * Stores a laboratory research result record of the entity named by _Entity, with every value in
 * the inherited Fields collection reached through name constants, typed properties and StepString
 * paths. Scalars come back as field objects, the DiagnosticsResultPost and CdaOnkoSectionProc
 * references go through Fields[...].Value, and indicators are a ChildList. GetInstance creates or
 * loads instances through BaseObject or a given Apartment. Validation nests the indicator entity's
 * required paths but leaves the indicator list optional, only validating indicators that exist.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using AKUZ.Entities;
using OBSC.Entities;

namespace AKUZ.Entities
{
    [Serializable()]
    public class CDA_ONKO_PROC_RESLAB : AKUZDataObject
    {

        #region [Fields constants]

        /// <summary>
        /// The a, p and c prefixes mark scalar, reference and child-list fields; each string
        /// doubles as the Fields key and the StepString text.
        /// </summary>
        public const string aCdaOnkoProcReslabID = "CdaOnkoProcReslabID";
        public const string aResearchDocumentLink = "ResearchDocumentLink";
        public const string aDiagnosticsResultDescription = "DiagnosticsResultDescription";
        public const string aDiagnosticsResultDateTime = "DiagnosticsResultDateTime";
        public const string pDiagnosticsResultPost = "DiagnosticsResultPost";
        public const string pCdaOnkoSectionProc = "CdaOnkoSectionProc";
        public const string cCdaOnkoReslabIndicators = "CdaOnkoReslabIndicators";

        public const string ObjectDescription = "Результаты лабораторных исследований";
        /// <summary>
        /// Must equal the public constructor's literal, because GetInstance looks objects up by
        /// this name.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_ONKO_PROC_RESLAB";

        #endregion

        #region [Constructors]

        /// <summary>
        /// The protected string overload lets KernelGetObject() keep the current DataName.
        /// </summary>
        public CDA_ONKO_PROC_RESLAB() : base("AKUZ.CDA_ONKO_PROC_RESLAB") { }



        protected CDA_ONKO_PROC_RESLAB(string DataName) : base(DataName) { }

        protected CDA_ONKO_PROC_RESLAB(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected CDA_ONKO_PROC_RESLAB(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Returns a new instance of this class built from the same description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new CDA_ONKO_PROC_RESLAB(od, apartment, pkValue); }



        protected override BaseObject KernelGetObject() { return new CDA_ONKO_PROC_RESLAB(DataName); }
        #endregion

        #region [Public properties]

        /// <summary>
        /// Getters cast the stored field, so a mismatched field type throws InvalidCastException.
        /// </summary>
        public GuidField CdaOnkoProcReslabID
        {
            get { return (GuidField)Fields[aCdaOnkoProcReslabID];}
        }
        public StringField ResearchDocumentLink
        {
            get { return (StringField)Fields[aResearchDocumentLink];}
        }
        public StringField DiagnosticsResultDescription
        {
            get { return (StringField)Fields[aDiagnosticsResultDescription];}
        }
        public DateTimeField DiagnosticsResultDateTime
        {
            get { return (DateTimeField)Fields[aDiagnosticsResultDateTime];}
        }
        /// <summary>
        /// A null Value reads back as null; the setter stores the given POST object as Value.
        /// </summary>
        public POST DiagnosticsResultPost
        {
            get { return (POST)Fields[pDiagnosticsResultPost].Value; }
            set { Fields[pDiagnosticsResultPost].Value = value; }
        }
        public CDA_ONKO_SECTION_PROC CdaOnkoSectionProc
        {
            get { return (CDA_ONKO_SECTION_PROC)Fields[pCdaOnkoSectionProc].Value; }
            set { Fields[pCdaOnkoSectionProc].Value = value; }
        }
        /// <summary>
        /// The live list is returned, so changes to it are what InternalValidate iterates.
        /// </summary>
        public ChildList CdaOnkoReslabIndicators
        {
            get { return (ChildList)Fields[cCdaOnkoReslabIndicators]; }
        }
        #endregion

        #region [Static methods]

        /// <summary>
        /// A null apartment routes to BaseObject.GetInstance, otherwise to the apartment; the
        /// result is cast to this class.
        /// </summary>
        public static CDA_ONKO_PROC_RESLAB GetInstance(bool isNew = true, Apartment apartment = null) { if (apartment == null) return (CDA_ONKO_PROC_RESLAB)BaseObject.GetInstance(_Entity, isNew); else return (CDA_ONKO_PROC_RESLAB)apartment.GetInstance(_Entity, isNew); } 
        /// <summary>
        /// Same routing by primary key instead of the isNew flag.
        /// </summary>
        public static CDA_ONKO_PROC_RESLAB GetInstance(object primaryKey, Apartment apartment = null) { if (apartment == null) return (CDA_ONKO_PROC_RESLAB)BaseObject.GetInstance(_Entity, primaryKey); else return (CDA_ONKO_PROC_RESLAB)apartment.GetInstance(_Entity, primaryKey); }

        #endregion

        #region [Validation]

        /// <summary>
        /// The indicator's required paths are nested only for a ValidationContext; other contexts
        /// keep the base paths.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pathsRequired = base.GetRequiredAttributes(context);

			if(context is ValidationContext)
			{
				pathsRequired.GetCollection(sicCdaOnkoReslabIndicators).Add(GetRequiredAttributes("AKUZ.CDA_ONKO_RESLAB_INDICATOR", context));
			}

			return pathsRequired;
		}

		/// <summary>
		/// No list is required: with 0 indicators only the base errors come back, and with 3 the
		/// three indicators' errors are joined onto them.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection validateErrorsResult = base.InternalValidate(context);
   
			// Each indicator is cast to CDA_ONKO_RESLAB_INDICATOR by the typed foreach, so another
			// element type throws InvalidCastException.
			if(this.CdaOnkoReslabIndicators.Count > 0)
				foreach(CDA_ONKO_RESLAB_INDICATOR child in this.CdaOnkoReslabIndicators)
					validateErrorsResult.Join(child.Validate(context));

			return validateErrorsResult;
		}

        #endregion

        #region [Step objects]

        /// <summary>
        /// These paths repeat the name constants; sicCdaOnkoReslabIndicators keys the required-path
        /// collection above.
        /// </summary>
        public static readonly StepString siaCdaOnkoProcReslabID = new StepString(aCdaOnkoProcReslabID);
        public static readonly StepString siaResearchDocumentLink = new StepString(aResearchDocumentLink);
        public static readonly StepString siaDiagnosticsResultDescription = new StepString(aDiagnosticsResultDescription);
        public static readonly StepString siaDiagnosticsResultDateTime = new StepString(aDiagnosticsResultDateTime);
        public static readonly StepString sipDiagnosticsResultPost = new StepString(pDiagnosticsResultPost);
        public static readonly StepString sipCdaOnkoSectionProc = new StepString(pCdaOnkoSectionProc);
        public static readonly StepString sicCdaOnkoReslabIndicators = new StepString(cCdaOnkoReslabIndicators);

        #endregion

    }
}
