/*
 * Shared base for the EHR reference-book entity classes; it adds no fields and only forwards its
 * three constructors to VCLibDataObject, so each subclass brings its own attributes and factory
 * overrides.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using VCLib.Entities;

namespace EHR.Entities
{
    /// <summary>
    /// Base of the EHR reference-book entities (EHR.EHR_RUS_*: the federal EHR directories).
    /// </summary>
    [Serializable]
    public class EHRDataObject : VCLibDataObject
    {
        #region Constructors

        /// <summary>
        /// Every constructor is protected, so only subclasses create instances.
        /// </summary>
        protected EHRDataObject(string DataName)
            : base(DataName)
        {
        }

        protected EHRDataObject(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected EHRDataObject(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
    }
}
