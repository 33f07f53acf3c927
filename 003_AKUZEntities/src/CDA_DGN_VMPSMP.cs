/*
 * Extends CDA_DGN_MEDEXAMINFO with a reference to a CDA_SECTION_DGN_VMPSMP object and makes the
 * inherited MKB code and description mandatory. It hides the base class's _Entity and GetInstance
 * with its own, so lookups made through this class use the AKUZ.CDA_DGN_VMPSMP name. Validation
 * adds both MKB paths as required and reports each empty one separately, after whatever the base
 * class reports.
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
    /// Диагноз
    /// </summary>
    [Serializable]
    public class CDA_DGN_VMPSMP: CDA_DGN_MEDEXAMINFO
    {
        #region Constants

            public const string pCdaSectionDgnVmpsmp = "CdaSectionDgnVmpsmp";

            public const string ObjectDescription = "Диагноз";
            /// <summary>
            /// new hides the base constant. Code in this class, including the constructor and
            /// GetInstance, sees this value, while code written against the base type still sees
            /// the base one.
            /// </summary>
            public new const string _Entity = "AKUZ.CDA_DGN_VMPSMP";

        #endregion

        #region Constructors

            /// <summary>
            /// Passes this class's _Entity up the chain, not the base's, so the object is bound to
            /// AKUZ.CDA_DGN_VMPSMP.
            /// </summary>
            public CDA_DGN_VMPSMP()
                : base(_Entity)
            {}

            protected CDA_DGN_VMPSMP(string DataName)
                : base(DataName)
            { }

            protected CDA_DGN_VMPSMP(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
                : base(od, apartment, pkValue)
            { }

            protected CDA_DGN_VMPSMP(SerializationInfo info, StreamingContext context) 
                : base(info, context)
            { }

        #endregion

        #region Methods

            protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            {
                return new CDA_DGN_VMPSMP(od, apartment, pkValue);
            }

            protected override BaseObject KernelGetObject()
            {
                return new CDA_DGN_VMPSMP(this.DataName);
            }

        #endregion

        #region Properties

            public CDA_SECTION_DGN_VMPSMP CdaSectionDgnVmpsmp
            {
                // The cast throws InvalidCastException if the stored Value is not a
                // CDA_SECTION_DGN_VMPSMP.
                get { return (CDA_SECTION_DGN_VMPSMP)this.Fields[pCdaSectionDgnVmpsmp].Value; }
                set { this.Fields[pCdaSectionDgnVmpsmp].Value = value; }
            }

        #endregion

        #region Static methods

            /// <summary>
            /// static new hides the base overload. Calls written as CDA_DGN_MEDEXAMINFO.GetInstance
            /// still bind to the base method, because static members are resolved at compile time.
            /// </summary>
            public static new CDA_DGN_VMPSMP GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
            {
                if (apartment == null)
                    return (CDA_DGN_VMPSMP)GetInstance(_Entity, isNew);
                else
                    return (CDA_DGN_VMPSMP)apartment.GetInstance(_Entity, isNew);
            }

            public static new CDA_DGN_VMPSMP GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
            {
                if (apartment == null)
                    return (CDA_DGN_VMPSMP)GetInstance(_Entity, primaryKey);
                else
                    return (CDA_DGN_VMPSMP)apartment.GetInstance(_Entity, primaryKey);
            }

            public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
            {
                // The base paths are kept, and this override only appends to them.
                PathsCollection paths = base.GetRequiredAttributes(context);

                if (context is ValidationContext)
                {
                    // siaMkbCode and siaMkbDescription are not declared in this class. They come
                    // from the base hierarchy, as do the MkbCode and MkbDescription fields checked
                    // below.
                    paths.Add(siaMkbCode);
                    paths.Add(siaMkbDescription);
                }

                return paths;
            }

            protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
            {
                ValidateErrorsCollection errors = base.InternalValidate(context);

                // The two checks run independently. When code and description are both empty, two
                // "Обязательное поле" (required field) errors are recorded, one on each path.
                if (this.MkbCode.IsEmpty)
                {
                    errors[this, siaMkbCode] = "Обязательное поле";
                }

                if (this.MkbDescription.IsEmpty)
                {
                    errors[this, siaMkbDescription] = "Обязательное поле";
                }

                return errors;
            }

        #endregion

        #region Path definitions
        
            public static readonly StepString sipCdaSectionDgnVmpsmp = new StepString(pCdaSectionDgnVmpsmp);

        #endregion
    }
}
