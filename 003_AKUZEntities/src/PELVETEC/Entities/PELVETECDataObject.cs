using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace PELVETEC.Entities
{
    #region PELVETECDataObject

    /// <summary>
    /// Shared base for this module's data objects; it only forwards each constructor to the
    /// matching base constructor.
    /// </summary>
    [Serializable]
    public class PELVETECDataObject : VCLibDataObject
    {
        #region Constructors

        protected PELVETECDataObject(string DataName) : 
            base(DataName)
        {
        }

        protected PELVETECDataObject(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Serialization constructor, needed because the class is marked serializable and must
        /// rebuild its base state.
        /// </summary>
        protected PELVETECDataObject(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
    }

    #endregion
}
