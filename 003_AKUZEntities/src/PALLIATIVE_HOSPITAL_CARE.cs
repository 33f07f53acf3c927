/*
 * Defines "AKUZ.PALLIATIVE_HOSPITAL_CARE" as a subclass of PALLIATIVE_CARE that adds no
 * attributes. It declares only its own entity name, constructors, KernelGetObject overrides and
 * GetInstance overloads. Because _Entity and GetInstance are redeclared with new, code inside this
 * class and calls made through PALLIATIVE_HOSPITAL_CARE use the hospital entity name. Calls made
 * through PALLIATIVE_CARE keep the base versions.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Expression;

using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;

using VCLib.Entities;

using AKUZ.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Описание класса PALLIATIVE_HOSPITAL_CARE
    /// </summary>
    [Serializable]
    public class PALLIATIVE_HOSPITAL_CARE : PALLIATIVE_CARE
    {

        #region Constants
        
        public const string ObjectDescription = "Паллиативная помощь в стационаре";

        /// <summary>
        /// Hides the base _Entity, so the base(_Entity) call in the public constructor passes this
        /// class's name, not the parent's.
        /// </summary>
        public new const String _Entity                     = "AKUZ.PALLIATIVE_HOSPITAL_CARE";
        #endregion

        #region Constructor
        public PALLIATIVE_HOSPITAL_CARE()
            : base(_Entity)
        {
        }

        protected PALLIATIVE_HOSPITAL_CARE(String DataName)
            : base(DataName)
        {
        }
        protected PALLIATIVE_HOSPITAL_CARE(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor; it relies on PALLIATIVE_CARE having a matching constructor.
        /// </summary>
        protected PALLIATIVE_HOSPITAL_CARE(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        #region Очень клёвые методы которые надо переопределить
        //построение экземпляра БД (переопределять такой)
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Returns the hospital subclass, not a PALLIATIVE_CARE, when built from a description,
            // apartment and key.
            return new PALLIATIVE_HOSPITAL_CARE(od, apartment, pkValue);
        }
        //построение нового экземпляра в БД (переопределять такой)
        protected override BaseObject KernelGetObject()
        {
            // Builds a new hospital instance with this object's DataName.
            return new PALLIATIVE_HOSPITAL_CARE(DataName);
        }
        #endregion

        #region Variables

		///<summary>
		///Добавление нового элемента БД с возможностью выбора экземпляра
		///</summary>
		public new static PALLIATIVE_HOSPITAL_CARE GetInstance(bool isNew = true, Apartment apartment = null)
		{
		    // Static hiding: PALLIATIVE_HOSPITAL_CARE.GetInstance reaches this method, while
		    // PALLIATIVE_CARE.GetInstance still uses the parent's entity name. A null apartment
		    // falls back to BaseObject.
		    if (apartment == null)
		        return (PALLIATIVE_HOSPITAL_CARE)BaseObject.GetInstance(_Entity, isNew);

 		    return (PALLIATIVE_HOSPITAL_CARE)apartment.GetInstance(_Entity, isNew);
 		}

		/// <summary>
		///Вызов элемента БД с возможностью выбора экземпляра
		///</summary>
		public new static PALLIATIVE_HOSPITAL_CARE GetInstance(object primaryKey, Apartment apartment = null)
		{
		    // Looks up a stored hospital-care object by key through BaseObject or the given
		    // apartment. The cast throws if the result is of another type.
		    if (apartment == null)
				return (PALLIATIVE_HOSPITAL_CARE)BaseObject.GetInstance(_Entity, primaryKey);

 		    return (PALLIATIVE_HOSPITAL_CARE)apartment.GetInstance(_Entity, primaryKey);
 		}


		#endregion // Составные свойства элемента БД

    }
}
