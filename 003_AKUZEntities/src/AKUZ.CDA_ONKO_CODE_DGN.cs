/*
 * Declares entity "AKUZ.CDA_ONKO_CODE_DGN" as a subclass of CDA_ONKO_CODE_DGN_BASE and adds no
 * fields of its own. It supplies its own entity name to the base, overrides both KernelGetObject
 * factories so that they build instances of this class, and offers the usual GetInstance
 * factories, which go through an apartment when one is given.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Description;
using AKUZ.Entities;
namespace AKUZ.Entities {
[Serializable]
public class CDA_ONKO_CODE_DGN: CDA_ONKO_CODE_DGN_BASE {
    public const string ObjectDescription = "Кодирование диагноза";
    public const string _Entity = "AKUZ.CDA_ONKO_CODE_DGN";
    /// <summary>
    /// Passes this class's _Entity to the base, so a new object is bound to the
    /// "AKUZ.CDA_ONKO_CODE_DGN" entity.
    /// </summary>
    public CDA_ONKO_CODE_DGN() : base(_Entity) {
    }

    protected CDA_ONKO_CODE_DGN(string DataName) : base(DataName) {
       
    }

	protected CDA_ONKO_CODE_DGN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {
        
    }

	protected CDA_ONKO_CODE_DGN(SerializationInfo info, StreamingContext context) : base(info, context){
	    
	}
    
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
        return new CDA_ONKO_CODE_DGN(od, apartment, pkValue);
    }

    /// <summary>
    /// Builds a blank instance of this class that keeps the current DataName.
    /// </summary>
    protected override  BaseObject KernelGetObject(){
      return new CDA_ONKO_CODE_DGN(base.DataName);
    }
    
    /// <summary>
    /// With a null apartment the call binds to an inherited static GetInstance that takes the
    /// entity name; the result is cast to this class.
    /// </summary>
    public static CDA_ONKO_CODE_DGN GetInstance(bool isNew = true, Apartment apartment = null){
        if (apartment == null)
            return (CDA_ONKO_CODE_DGN)CDA_ONKO_CODE_DGN.GetInstance(_Entity, isNew);
        else
            return (CDA_ONKO_CODE_DGN)apartment.GetInstance(_Entity, isNew);
    }

    public static CDA_ONKO_CODE_DGN GetInstance(object primaryKey, Apartment apartment = null){
        if (apartment == null)
            return (CDA_ONKO_CODE_DGN)CDA_ONKO_CODE_DGN.GetInstance(_Entity, primaryKey);
        else
            return (CDA_ONKO_CODE_DGN)apartment.GetInstance(_Entity, primaryKey);
    }

    
}


} // AKUZ.Entities
