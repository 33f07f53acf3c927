/*
 * Defines the serializable base class for AKUZ data objects. It adds no members and only forwards
 * its three protected constructors to VCLibDataObject: one by data name, one by object description
 * with apartment and key, and one for deserialization.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities
{
    #region AKUZDataObject

    [Serializable]
    public class AKUZDataObject : VCLibDataObject
    {
        #region Constructors

        protected AKUZDataObject(string DataName) : 
            base(DataName)
        {
        }

        protected AKUZDataObject(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        {
        }

        protected AKUZDataObject(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
    }

    #endregion
}
