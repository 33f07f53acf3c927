/*
 * Declares a subtype of REFERRAL with no fields of its own, so it inherits all of REFERRAL's
 * fields, references and child lists. It hides _Entity and ObjectDescription with new constants,
 * so its constructors and GetInstance work with "AKUZ.REFERRAL_SIMPLE". Its KernelGetObject
 * overrides make copies of this type.
 */
using System;
using VCLib.Entities;
using VCLib.Expressions;
using PriteTra.Common;
using PriteTra.Description;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    /// <summary>
    /// Only constructors, hooks, constants and GetInstance are declared here; all data properties
    /// come from REFERRAL.
    /// </summary>
    [Serializable()]
    public class REFERRAL_SIMPLE : REFERRAL
    {
        #region ' Constructors '

        /// <summary>
        /// Inside this class _Entity means the hiding constant, so base(_Entity) passes
        /// "AKUZ.REFERRAL_SIMPLE" to REFERRAL's protected string constructor.
        /// </summary>
        public REFERRAL_SIMPLE() : base(_Entity) { }
        protected REFERRAL_SIMPLE(string DataName) : base(DataName) { }
        protected REFERRAL_SIMPLE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected REFERRAL_SIMPLE(SerializationInfo info, StreamingContext context) : base(info, context) {
        }

        #endregion

        #region ' IBaseObjectXml '

        /// <summary>
        /// Without these overrides the inherited REFERRAL hooks would run and build REFERRAL
        /// objects, and the REFERRAL_SIMPLE casts would then throw.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new REFERRAL_SIMPLE(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new REFERRAL_SIMPLE(DataName);
        }

        #endregion

        #region ' Entity '

        /// <summary>
        /// new hides REFERRAL's constants only for code that names them through REFERRAL_SIMPLE;
        /// REFERRAL's own members still use its values.
        /// </summary>
        public new const string ObjectDescription = "Направление в другое МО";
        public new const string _Entity = "AKUZ.REFERRAL_SIMPLE";

        #endregion

        #region ' GetInstance '

        /// <summary>
        /// Hides REFERRAL.GetInstance, so REFERRAL_SIMPLE.GetInstance(false) asks for
        /// "AKUZ.REFERRAL_SIMPLE" and casts the result to this type.
        /// </summary>
        public static new REFERRAL_SIMPLE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (REFERRAL_SIMPLE)GetInstance(_Entity, isNew);
            return (REFERRAL_SIMPLE)apartment.GetInstance(_Entity, isNew);
        }
        public static new REFERRAL_SIMPLE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (REFERRAL_SIMPLE)GetInstance(_Entity, primaryKey);
            return (REFERRAL_SIMPLE)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

    }
}
