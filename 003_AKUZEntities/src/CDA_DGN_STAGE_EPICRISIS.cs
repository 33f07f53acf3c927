/*
 * Declares a diagnoses section entity with an identifier, two references and a child list of
 * CDA_DGN_CHILD_STAGE_EPICRISIS entries that must not be empty. During validation,
 * GetRequiredAttributes keeps the base set and nests the child entity's required attributes under
 * the child-list path. InternalValidate then reports a required-field error on that path when the
 * list is empty; otherwise it passes the list to base.Validate with the same error collection.
 * Objects come from the static GetInstance overloads, and properties read fields by the name
 * constants.
 */
using System;
using System.Runtime.Serialization;
using System.IO;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using EHR.Entities;


namespace AKUZ.Entities
{
    /// <summary>
    /// СЕКЦИЯ: Диагнозы
    /// </summary>
    [Serializable]
    public class CDA_DGN_STAGE_EPICRISIS: AKUZDataObject
    {
        #region Constants

            public const string aCdaDgnStageEpicrisisID = "CdaDgnStageEpicrisisID";
            public const string pEhrRusApke6ar2v5 = "EhrRusApke6ar2v5";
            public const string pCdaSectionHospStageEpicrisis = "CdaSectionHospStageEpicrisis";
            /// <summary>
            /// The c prefix marks a child collection. Its property returns the field cast to
            /// ChildList, and validation below requires at least one item in it.
            /// </summary>
            public const string cCdaDgnChildStageEpicrisiss = "CdaDgnChildStageEpicrisiss";

            public const string ObjectDescription = "СЕКЦИЯ:  Диагнозы";
            public const string _Entity = "AKUZ.CDA_DGN_STAGE_EPICRISIS";

        #endregion

        #region Constructors

            public CDA_DGN_STAGE_EPICRISIS()
                : base(_Entity)
            {}

            protected CDA_DGN_STAGE_EPICRISIS(string DataName)
                : base(DataName)
            { }

            protected CDA_DGN_STAGE_EPICRISIS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
                : base(od, apartment, pkValue)
            { }

            protected CDA_DGN_STAGE_EPICRISIS(SerializationInfo info, StreamingContext context) 
                : base(info, context)
            { }

        #endregion

        #region Methods

            protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            {
                return new CDA_DGN_STAGE_EPICRISIS(od, apartment, pkValue);
            }

            protected override BaseObject KernelGetObject()
            {
                // Reuses this object's DataName, so the new instance is bound to the same entity
                // name as the source.
                return new CDA_DGN_STAGE_EPICRISIS(this.DataName);
            }

        #endregion

        #region Properties

            public GuidField CdaDgnStageEpicrisisID
            {
                get { return (GuidField)this.Fields[aCdaDgnStageEpicrisisID]; }
            }

            public EHR_RUS_APKE6AR2V5 EhrRusApke6ar2v5
            {   
                get { return (EHR_RUS_APKE6AR2V5)this.Fields[pEhrRusApke6ar2v5].Value; }
                set { this.Fields[pEhrRusApke6ar2v5].Value = value; }
            }

            public CDA_SECTION_HOSP_STAGE_EPICRISIS CdaSectionHospStageEpicrisis
            {   
                get { return (CDA_SECTION_HOSP_STAGE_EPICRISIS)this.Fields[pCdaSectionHospStageEpicrisis].Value; }
                set { this.Fields[pCdaSectionHospStageEpicrisis].Value = value; }
            }

            public ChildList CdaDgnChildStageEpicrisiss
            {
                // Returns the list field itself. Its Count drives the empty check in
                // InternalValidate.
                get { return (ChildList)this.Fields[cCdaDgnChildStageEpicrisiss]; }
            }

        #endregion

        #region Static methods

            public static CDA_DGN_STAGE_EPICRISIS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
            {
                // A null apartment selects the inherited static lookup; a non-null one does the
                // lookup itself. Either result is cast to this class.
                if (apartment == null)
                    return (CDA_DGN_STAGE_EPICRISIS)GetInstance(_Entity, isNew);
                else
                    return (CDA_DGN_STAGE_EPICRISIS)apartment.GetInstance(_Entity, isNew);
            }

            public static CDA_DGN_STAGE_EPICRISIS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
            {
                if (apartment == null)
                    return (CDA_DGN_STAGE_EPICRISIS)GetInstance(_Entity, primaryKey);
                else
                    return (CDA_DGN_STAGE_EPICRISIS)apartment.GetInstance(_Entity, primaryKey);
            }

            /// <summary>
            /// Starts from the base class's paths and only adds to them, so anything the base
            /// requires stays required.
            /// </summary>
            public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
            {
                PathsCollection paths = base.GetRequiredAttributes(context);

                // Any other RequiredAttributeContext gets the base result unchanged. Only a
                // ValidationContext adds the child rules.
                if (context is ValidationContext)
                {
                    // The child entity is named by a literal string, not by a constant, so
                    // renaming that entity means editing this string too. Its required attributes
                    // are attached under the child-list path, not at the top level.
                    paths.GetCollection(sicCdaDgnChildStageEpicrisiss).Add(GetRequiredAttributes("AKUZ.CDA_DGN_CHILD_STAGE_EPICRISIS", context));
                }

                return paths;
            }

            /// <summary>
            /// Base errors come first; this method adds to that same collection and returns it.
            /// </summary>
            protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
            {
                ValidateErrorsCollection errors = base.InternalValidate(context);

                // With zero children, one "Обязательное поле" (required field) error is set on the
                // list path and no child is passed on. With two children, no list error is set and
                // both go to base.Validate.
                if (this.CdaDgnChildStageEpicrisiss.Count == 0)
                {
                    errors[this, sicCdaDgnChildStageEpicrisiss] = "Обязательное поле";
                }
                else
                {
                    // errors is passed in, so anything base.Validate records for the children ends
                    // up in the collection returned below.
                    base.Validate(context, sicCdaDgnChildStageEpicrisiss, errors);
                }

                return errors;
            }

        #endregion

        #region Path definitions
        
            /// <summary>
            /// Path forms of the four field names. The sic path is the key used both in
            /// GetRequiredAttributes and for the error entries.
            /// </summary>
            public static readonly StepString siaCdaDgnStageEpicrisisID = new StepString(aCdaDgnStageEpicrisisID);
            public static readonly StepString sipEhrRusApke6ar2v5 = new StepString(pEhrRusApke6ar2v5);
            public static readonly StepString sipCdaSectionHospStageEpicrisis = new StepString(pCdaSectionHospStageEpicrisis);
            public static readonly StepString sicCdaDgnChildStageEpicrisiss = new StepString(cCdaDgnChildStageEpicrisiss);

        #endregion
    }
}
