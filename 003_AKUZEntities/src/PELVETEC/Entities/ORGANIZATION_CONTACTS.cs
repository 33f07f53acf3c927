/*
 * Defines an entity with a GuidField identifier, a StringField holding the organization contacts
 * text and a reference to an INFORMATION_EDUCATIONAL_INSTITUTION, all held in the base Fields
 * table under the constants at the bottom. The static GetInstance overloads either create a new
 * instance or load one by key, routing through BaseObject when no Apartment is given and through
 * the Apartment otherwise, and cast the result to this class. The KernelGetObject overrides are
 * how the framework constructs objects of this type.
 */
using System;
using PriteTra;
using PriteTra.UI;
using PriteTra.Description;
using PriteTra.DataAccess;
using PriteTra.Common;
using System.Runtime.Serialization;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class ORGANIZATION_CONTACTS : AKUZDataObject
	{        

        #region МЕТОДЫ
        // ------------------------------------------------------------------------
        public ORGANIZATION_CONTACTS() : base(_Entity){}
        /// <summary>
        /// Lets an instance take a data name other than _Entity; KernelGetObject() uses it to copy
        /// the current name.
        /// </summary>
        protected ORGANIZATION_CONTACTS(string DataName) : base(DataName){}
        /// <summary>
        /// Framework constructor tying the object to an apartment and primary key value.
        /// </summary>
        protected ORGANIZATION_CONTACTS(IObjectDescription od,Apartment apartment,object pkValue): base(od,apartment, pkValue){}
        /// <summary>
        /// Needed for [Serializable]; restoring is left to the base.
        /// </summary>
        protected ORGANIZATION_CONTACTS(SerializationInfo info, StreamingContext context) : base(info, context) { }
        // ------------------------------------------------------------------------
        /// <summary>
        /// Создает объект (не обязательно но BaseObject)
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od,Apartment apartment, object pkValue)
        {
            // Returns this class so the casts in GetInstance hold.
            return new ORGANIZATION_CONTACTS(od,apartment, pkValue);
        }
        // ------------------------------------------------------------------------
        /// <summary>
        /// Создает объект (не обязательно но BaseObject), пример: return new <класс> (od)
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Reuses this.DataName, so a custom-named object is not reset to _Entity.
            return new ORGANIZATION_CONTACTS(this.DataName);
        }
        // ------------------------------------------------------------------------
        /// <summary>
        /// Создает новый объект, Пример: return <класс>.GetInstance(isNew, apartment)
        /// </summary>
        public static new ORGANIZATION_CONTACTS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Null apartment, the default, uses BaseObject.GetInstance; any other apartment serves
            // the request itself. GetInstance() therefore asks BaseObject for a new object.
            if (apartment == null)
            {
                // Throws InvalidCastException if the returned object is of another type.
                return (ORGANIZATION_CONTACTS)BaseObject.GetInstance(_Entity, isNew);
            }
            return (ORGANIZATION_CONTACTS)apartment.GetInstance(_Entity, isNew);
        }
        // ------------------------------------------------------------------------
         /// <summary>
        /// Возвращает объект, Пример: return <класс>.GetInstance(prymaryKey,apartment)
        /// </summary>
        public static new ORGANIZATION_CONTACTS GetInstance(object primaryKey, Apartment apartment = null)
        {
            // By-key lookup with the same routing as the isNew overload.
            if (apartment == null)
            {
                return (ORGANIZATION_CONTACTS)BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (ORGANIZATION_CONTACTS)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Properties
        /// <summary>
        /// Both field properties return field objects, looked up in Fields by their a-constants,
        /// rather than raw values.
        /// </summary>
        public GuidField OrganizationContactsID => (GuidField)Fields[aOrganizationContactsID];
        public StringField OrganizationContacts => (StringField)Fields[aOrganizationContacts];
        /// <summary>
        /// Reads and writes Fields[...].Value, and the getter's cast fails if the stored object has
        /// another type.
        /// </summary>
        public INFORMATION_EDUCATIONAL_INSTITUTION InformationEducationalInstitution { get => (INFORMATION_EDUCATIONAL_INSTITUTION)Fields[pInformationEducationalInstitution].Value; set => Fields[pInformationEducationalInstitution].Value = value; }
        #endregion

		#region ПОЛЯ
		/// <summary>
		/// Fields keys for the properties above; aOrganizationContacts keys the text field, not the
		/// class.
		/// </summary>
		public  const string aOrganizationContactsID = "OrganizationContactsID";
		public  const string aOrganizationContacts = "OrganizationContacts";
		public  const string pInformationEducationalInstitution = "InformationEducationalInstitution";

        public const string ObjectDescription = "Контакты организации";
        /// <summary>
        /// Entity name used by the public constructor and both GetInstance overloads.
        /// </summary>
        public const string _Entity = "AKUZ.ORGANIZATION_CONTACTS";

        #endregion           
        /// <summary>
        /// StepString versions of the same names, for attribute paths.
        /// </summary>
        public static readonly StepString siaOrganizationContactsID = new StepString(aOrganizationContactsID);
        public static readonly StepString siaOrganizationContacts = new StepString(aOrganizationContacts);
        public static readonly StepString sipInformationEducationalInstitution = new StepString(pInformationEducationalInstitution);
    }
}
