/*
 * The base class of the module's entities, adding nothing to VCLibDataObject but three protected
 * constructors that forward unchanged (by data name, by description, apartment and key, and for
 * deserialization), so that derived entities can chain to them.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using VCLib.Entities;

namespace SELSARIA.Entities
{
    /// <summary>
    /// Base of the birth-certificate module's entities (the shipped code also calls it BRTHDataObject).
    /// </summary>
    [Serializable]
    public class SELSARIADataObject : VCLibDataObject
    {
        #region Constructors

        protected SELSARIADataObject(string DataName)
            : base(DataName)
        {
        }

        protected SELSARIADataObject(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected SELSARIADataObject(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
    }
}
