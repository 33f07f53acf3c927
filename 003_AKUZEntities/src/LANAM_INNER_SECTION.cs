/*
 * Defines a serializable data object that can reference three parent kinds: CDA_HOSP_LANAM,
 * CDA_SECTION_LANAM_DOCVISIT and CDA_SECTION_LANAM_DSIPANDPMO. It also carries its own Guid key
 * and a static list naming those same three parent entities. Properties read the inherited Fields
 * collection by the string constants. The static GetInstance overloads produce instances through
 * an Apartment or through BaseObject.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Fields;
using EHR;

namespace AKUZ.Entities
{
    [Serializable] 
    public class LANAM_INNER_SECTION : AKUZDataObject
    {
    	public const string aLanamInnerSectionID = "LanamInnerSectionID";
    	/// <summary>
    	/// There is one key per parent reference, and each matches a property below and an entry in
    	/// ExcpeptedParents.
    	/// </summary>
    	public const string pCdaHospLanam = "CdaHospLanam";
    	public const string pCdaSectionLanamDocvisit = "CdaSectionLanamDocvisit";
    	public const string pCdaSectionLanamDsipandpmo = "CdaSectionLanamDsipandpmo";
    	public const string ObjectDescription = "Внутренние секции Анамнез жизни";
        static public readonly StepString siaLanamInnerSectionID = new StepString(aLanamInnerSectionID);
        static public readonly StepString sipCdaHospLanam = new StepString(pCdaHospLanam);
        static public readonly StepString sipCdaSectionLanamDocvisit = new StepString(pCdaSectionLanamDocvisit);
        static public readonly StepString sipCdaSectionLanamDsipandpmo = new StepString(pCdaSectionLanamDsipandpmo);
    	public const string _Entity = "AKUZ.LANAM_INNER_SECTION";
        public LANAM_INNER_SECTION() : base("AKUZ.LANAM_INNER_SECTION") { }
        protected LANAM_INNER_SECTION(string DataName) : base(DataName) { }
        protected LANAM_INNER_SECTION(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected LANAM_INNER_SECTION(SerializationInfo info, StreamingContext context) : base(info, context) { }
        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new LANAM_INNER_SECTION(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new LANAM_INNER_SECTION(this.DataName);
        }
        /// <summary>
        /// Entity names in the same "AKUZ." form as _Entity, one for each parent type this class
        /// references. The field is static and not readonly, so the list and its contents are
        /// shared by every caller, and a reassignment or an added entry is seen everywhere.
        /// </summary>
        public static List<string> ExcpeptedParents = new List<string>() {"AKUZ.CDA_HOSP_LANAM", "AKUZ.CDA_SECTION_LANAM_DOCVISIT", "AKUZ.CDA_SECTION_LANAM_DSIPANDPMO"};
        public GuidField LanamInnerSectionID { get { return (GuidField)this.Fields[aLanamInnerSectionID]; } }
    	public CDA_HOSP_LANAM CdaHospLanam { get { return (CDA_HOSP_LANAM)this.Fields[pCdaHospLanam].Value; } set { this.Fields[pCdaHospLanam].Value = value; } }
    	public CDA_SECTION_LANAM_DOCVISIT CdaSectionLanamDocvisit { get { return (CDA_SECTION_LANAM_DOCVISIT)this.Fields[pCdaSectionLanamDocvisit].Value; } set { this.Fields[pCdaSectionLanamDocvisit].Value = value; } }
    	/// <summary>
    	/// Like the other two parent properties, it writes the field's Value directly and
    	/// hard-casts it on read.
    	/// </summary>
    	public CDA_SECTION_LANAM_DSIPANDPMO CdaSectionLanamDsipandpmo { get { return (CDA_SECTION_LANAM_DSIPANDPMO)this.Fields[pCdaSectionLanamDsipandpmo].Value; } set { this.Fields[pCdaSectionLanamDsipandpmo].Value = value; } }
    	static public new LANAM_INNER_SECTION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    	{
    		if(apartment == null)
    			return (LANAM_INNER_SECTION)BaseObject.GetInstance(_Entity, isNew);
    		return (LANAM_INNER_SECTION)apartment.GetInstance(_Entity, isNew);
    	}
    	/// <summary>
    	/// The key overload. With a null apartment it goes through BaseObject, otherwise through
    	/// the given apartment. A result of another type throws on the cast.
    	/// </summary>
    	static public new LANAM_INNER_SECTION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    	{
    		if(apartment == null)
    			return (LANAM_INNER_SECTION)BaseObject.GetInstance(_Entity, primaryKey);
    		return (LANAM_INNER_SECTION)apartment.GetInstance(_Entity, primaryKey);
    	}
    }
}
