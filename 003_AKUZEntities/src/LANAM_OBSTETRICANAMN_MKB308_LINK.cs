/*
 * Defines a serializable data object attached to a HOSP_LANAM_OBSTETRICANAMN record that stores a
 * code and its description as two string fields, alongside its own Guid key. Its only reference to
 * another entity is that parent. The code and text are kept on the row as values. Field access
 * goes through the inherited Fields collection by name, and the static GetInstance overloads
 * create or load instances by entity name.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Fields;
using EHR;

namespace AKUZ.Entities
{
    [Serializable] 
    public class LANAM_OBSTETRICANAMN_MKB308_LINK : AKUZDataObject
    {
    	public const string aLanamObstetricanamnMkb308LinkID = "LanamObstetricanamnMkb308LinkID";
    	/// <summary>
    	/// These two keys name plain string fields, not references, so no other entity is looked up
    	/// when they are read.
    	/// </summary>
    	public const string aMkbCode = "MkbCode";
    	public const string aMkbDesc = "MkbDesc";
    	public const string pHospLanamObstetricanamn = "HospLanamObstetricanamn";
    	public const string ObjectDescription = "Акушерская патология при предыдущих беременностях";
        static public readonly StepString siaLanamObstetricanamnMkb308LinkID = new StepString(aLanamObstetricanamnMkb308LinkID);
        static public readonly StepString siaMkbCode = new StepString(aMkbCode);
        static public readonly StepString siaMkbDesc = new StepString(aMkbDesc);
        static public readonly StepString sipHospLanamObstetricanamn = new StepString(pHospLanamObstetricanamn);
    	public const string _Entity = "AKUZ.LANAM_OBSTETRICANAMN_MKB308_LINK";
        public LANAM_OBSTETRICANAMN_MKB308_LINK() : base("AKUZ.LANAM_OBSTETRICANAMN_MKB308_LINK") { }
        protected LANAM_OBSTETRICANAMN_MKB308_LINK(string DataName) : base(DataName) { }
        protected LANAM_OBSTETRICANAMN_MKB308_LINK(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected LANAM_OBSTETRICANAMN_MKB308_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }
        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new LANAM_OBSTETRICANAMN_MKB308_LINK(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new LANAM_OBSTETRICANAMN_MKB308_LINK(this.DataName);
        }
        public GuidField LanamObstetricanamnMkb308LinkID { get { return (GuidField)this.Fields[aLanamObstetricanamnMkb308LinkID]; } }
        /// <summary>
        /// Returns the StringField object itself. Callers read or set the code through that field,
        /// since the property has no setter.
        /// </summary>
        public StringField MkbCode { get { return (StringField)this.Fields[aMkbCode]; } }
        public StringField MkbDesc { get { return (StringField)this.Fields[aMkbDesc]; } }
    	/// <summary>
    	/// The parent reference. The setter stores the object in the field's Value, and the getter
    	/// casts it back, returning null when nothing is set.
    	/// </summary>
    	public HOSP_LANAM_OBSTETRICANAMN HospLanamObstetricanamn { get { return (HOSP_LANAM_OBSTETRICANAMN)this.Fields[pHospLanamObstetricanamn].Value; } set { this.Fields[pHospLanamObstetricanamn].Value = value; } }
    	/// <summary>
    	/// Calling GetInstance() with no arguments creates a new instance, because isNew defaults
    	/// to true and the key overload needs an argument.
    	/// </summary>
    	static public new LANAM_OBSTETRICANAMN_MKB308_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    	{
    		if(apartment == null)
    			return (LANAM_OBSTETRICANAMN_MKB308_LINK)BaseObject.GetInstance(_Entity, isNew);
    		return (LANAM_OBSTETRICANAMN_MKB308_LINK)apartment.GetInstance(_Entity, isNew);
    	}
    	static public new LANAM_OBSTETRICANAMN_MKB308_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    	{
    		if(apartment == null)
    			return (LANAM_OBSTETRICANAMN_MKB308_LINK)BaseObject.GetInstance(_Entity, primaryKey);
    		return (LANAM_OBSTETRICANAMN_MKB308_LINK)apartment.GetInstance(_Entity, primaryKey);
    	}
    }
}
