/*
 * Typed wrapper for the AKUZ.VACCINAL_TYPE entity, built on DICTIONARY_BASE. It adds one string
 * attribute and one child collection. Both are fetched from the inherited Fields collection by
 * constant key, so the scalar field and the child list share one lookup. Objects are obtained
 * through GetInstance, new or by key, from the shared factory or an Apartment, and the framework
 * builds them through the KernelGetObject overrides. DefineCommands is overridden with an empty
 * body.
 */
namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;
    using PriteTra.Common;
    using PriteTra.Description;
    using Expr = PriteTra.Expression;
    using Fld = PriteTra.Common.Fields;
    using Cll = PriteTra.Common.Collections;

    /// <summary>
    /// Виды вакцин
    /// </summary>
    [Serializable]
    public class VACCINAL_TYPE : DICTIONARY_BASE
    {
        /// <summary>
        /// Key of the string attribute; it must match the field name and the literal in
        /// siaVaccineInfo.
        /// </summary>
        public const string aVaccineInfo = "VaccineInfo";
        /// <summary>
        /// The c prefix marks a key whose entry in Fields is a child list rather than a scalar
        /// field.
        /// </summary>
        public const string cVaccineLinkInfections = "VaccineLinkInfections";
        public const string ObjectDescription = @"Виды вакцин";
        public const string _Entity = @"AKUZ.VACCINAL_TYPE";
        
        #region Constructors
        public VACCINAL_TYPE() :
            base(@"AKUZ.VACCINAL_TYPE")
        {}
        
        protected VACCINAL_TYPE(string DataName) :
        	base (DataName)
        { }
                
        protected VACCINAL_TYPE(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        { }
        
        #region Serialization
        protected VACCINAL_TYPE(SerializationInfo info, StreamingContext context) :
            base(info, context)
        { }
        #endregion
        #endregion

        #region Factory
        /// <summary>
        /// Lets the framework build a VACCINAL_TYPE for a description, apartment and key instead of
        /// a base object.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new VACCINAL_TYPE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new VACCINAL_TYPE(DataName);
        }
        #endregion
        
        #region Fields
        public Fld.StringField VaccineInfo
        {
            get { return (Fld.StringField)Fields[aVaccineInfo]; }
        }

        #endregion
        #region Collections
        /// <summary>
        /// Returned straight from Fields; the cast throws InvalidCastException if the entry under
        /// this key is not a ChildList.
        /// </summary>
        public Cll.ChildList VaccineLinkInfections
        {
            get { return (Cll.ChildList)Fields[cVaccineLinkInfections]; }
        }

        #endregion

        #region Primary Key

        #endregion
        #region Fields references

        #endregion
        #region Collection links

        #endregion
        #region Primary keys references
	
        #endregion

        /// <summary>
        /// A call with no arguments gets a new object from the shared factory; an Apartment
        /// argument sends the request there.
        /// </summary>
        public static VACCINAL_TYPE GetInstance(bool isNew=true, Apartment apartment=null)
        {
            if (apartment == null)
                return (VACCINAL_TYPE)GetInstance(_Entity, isNew);
            else
                return (VACCINAL_TYPE)apartment.GetInstance(_Entity, isNew);
        }
        
        /// <summary>
        /// Key-based lookup; a bool argument binds to the isNew overload, so a key must be typed as
        /// object to reach this one.
        /// </summary>
        public static VACCINAL_TYPE GetInstance(object primaryKey, Apartment apartment=null)
        {
           if (apartment == null)
                return (VACCINAL_TYPE)GetInstance(_Entity, primaryKey);
            else
                return (VACCINAL_TYPE)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// The empty body does not call the base implementation, so this override adds no commands
        /// to the collection.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {
           
        }

        #region Entity step references
        /// <summary>
        /// Step names for the attribute and the collection; each literal must equal its constant.
        /// </summary>
        public readonly static Expr.StepString siaVaccineInfo = new PriteTra.Expression.StepString("VaccineInfo");
        public readonly static Expr.StepString sicVaccineLinkInfections = new PriteTra.Expression.StepString("VaccineLinkInfections");

        #endregion
    }
}
