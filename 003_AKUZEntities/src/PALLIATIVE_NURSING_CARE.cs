/*
 * Declares nursing care as a subclass of PALLIATIVE_CARE that adds no fields of its own. It adds
 * only its entity name and the factory code that produces objects of this subclass. All data
 * properties are inherited, and GetInstance uses the given Apartment or else the static BaseObject
 * factory.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    [Serializable]
    public class PALLIATIVE_NURSING_CARE : AKUZ.Entities.PALLIATIVE_CARE
    {
        /// <summary>
        /// Hands PALLIATIVE_CARE this subclass's own entity name in place of the parent's name. The
        /// name matches _Entity.
        /// </summary>
        public PALLIATIVE_NURSING_CARE()
            : base("AKUZ.PALLIATIVE_NURSING_CARE")
        {
        }

        protected PALLIATIVE_NURSING_CARE(string DataName)
            : base(DataName)
        {
        }

        protected PALLIATIVE_NURSING_CARE(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected PALLIATIVE_NURSING_CARE(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returning PALLIATIVE_NURSING_CARE here means objects made through this hook are the
            // subclass and not plain PALLIATIVE_CARE.
            return (BaseObject)new AKUZ.Entities.PALLIATIVE_NURSING_CARE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return (BaseObject)new AKUZ.Entities.PALLIATIVE_NURSING_CARE(this.DataName);
        }

        #region Архетипы, скаляры и шаблоны для свойств объекта
        /*                         Архетипы`                         */


        /// <summary>
        /// Сестренский уход
        /// </summary>
        public const string ObjectDescription = "Сестринский уход";
        public const string _Entity = "AKUZ.PALLIATIVE_NURSING_CARE";


        /*                         Шаблоны`                            */
        #endregion

        public static PALLIATIVE_NURSING_CARE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // The cast throws if the factory returns another type for this entity name.
            if (apartment == null)
                return (AKUZ.Entities.PALLIATIVE_NURSING_CARE)BaseObject.GetInstance(_Entity, isNew);
            return (AKUZ.Entities.PALLIATIVE_NURSING_CARE)apartment.GetInstance(_Entity, isNew);
        }

        public static PALLIATIVE_NURSING_CARE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (AKUZ.Entities.PALLIATIVE_NURSING_CARE)BaseObject.GetInstance(_Entity, primaryKey);
            return (AKUZ.Entities.PALLIATIVE_NURSING_CARE)apartment.GetInstance(_Entity, primaryKey);
        }
    }
}
