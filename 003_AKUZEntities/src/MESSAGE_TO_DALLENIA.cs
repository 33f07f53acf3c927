/*
 * Message type that adds no fields of its own and reuses every slot of MESSAGE_TO_ANOTHER_SYSTEM
 * under its own entity name. Its GetInstance overloads hide the base ones, so lookups use this
 * entity name. The static WorkWithDallenia check reads the DalleniaFarmIntegration map from
 * LocalConfiguration to decide whether a given mo and division take part.
 */
using System;
using System.Collections.Generic;

using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;

using VCLib.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сообщение о создании(изменении) назначений
    /// </summary>
    [System.Serializable]
    public class MESSAGE_TO_DALLENIA : MESSAGE_TO_ANOTHER_SYSTEM
    {
        #region Const

        public new const string ObjectDescription = @"Сообщение о создании(изменении) назначений";
        /// <summary>
        /// Hides the base _Entity. The public constructor passes this name up through the base
        /// DataName constructor, so new objects carry the derived entity name.
        /// </summary>
        public new const string _Entity = @"AKUZ.MESSAGE_TO_DALLENIA";

        #endregion


        #region Constructor

        public MESSAGE_TO_DALLENIA() : base(_Entity)
        {
        }

        protected MESSAGE_TO_DALLENIA(string DataName) : base(DataName)
        {
        }

        protected MESSAGE_TO_DALLENIA(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected MESSAGE_TO_DALLENIA(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        : base(info, context)
        {
        }

        #endregion


        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new MESSAGE_TO_DALLENIA(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new MESSAGE_TO_DALLENIA(DataName);
        }


        public static new MESSAGE_TO_DALLENIA GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null
                ? (MESSAGE_TO_DALLENIA)BaseObject.GetInstance(_Entity, isNew)
                : (MESSAGE_TO_DALLENIA)apartment.GetInstance(_Entity, isNew);
        }

        public static new MESSAGE_TO_DALLENIA GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null
                ? (MESSAGE_TO_DALLENIA)BaseObject.GetInstance(_Entity, primaryKey)
                : (MESSAGE_TO_DALLENIA)apartment.GetInstance(_Entity, primaryKey);
        }


        /// <summary>
        /// Precondition: mo must not be null, since Dictionary.TryGetValue throws on a null key.
        /// </summary>
        public static bool WorkWithDallenia(string mo, string division)
        {
            Dictionary<string, List<string>> dallenia = LocalConfiguration.DalleniaFarmIntegration;
            // A missing or empty map turns the check off for every caller.
            if (dallenia == null)
                return false;

            if (dallenia.Count == 0)
                return false;

            List<string> subMo;
            if (dallenia.TryGetValue(mo, out subMo))
            {
                // A listed mo with an empty division list takes part with every division, while a
                // non-empty list limits it to exact matches. For example, the map {"A": ["d1"]}
                // gives true for ("A", "d1") and false for ("A", "d2").
                if (subMo.Count > 0)
                {
                    return subMo.Contains(division);
                }

                return true;
            }

            // An mo absent from the map is excluded.
            return false;
        }
    }
}
