using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using VCLib.Entities;

namespace OBSC.Entities
{
    /// <summary>
    /// Base of the obstetric-care entities (OBSC.*; the shipped code also calls the module WELNETEC).
    /// </summary>
    [Serializable]
    public class OBSCDataObject : VCLibDataObject
    {
        #region Constructors

        protected OBSCDataObject(string DataName)
            : base(DataName)
        {
        }

        protected OBSCDataObject(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected OBSCDataObject(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
    }
}
