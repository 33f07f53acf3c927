/*
 * Declares an entity whose record has its own GuidField identifier and two references, one to a
 * CDA_LINKDOCS_EPICRIS and one to an EHR_RUS_5P7QT9V2NB, stored in the base Fields table under the
 * name constants at the end. Instances are obtained through the static GetInstance overloads,
 * which pick the global BaseObject registry when apartment is null and the given Apartment
 * otherwise, then cast to this type. The two KernelGetObject overrides are the callbacks through
 * which the framework creates concrete objects of this class.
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
using EHR.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public class LINKDOCS_EPICRIS_5P7QT9V2NB_LINK : AKUZDataObject
	{        

        #region МЕТОДЫ
        // ------------------------------------------------------------------------
        public LINKDOCS_EPICRIS_5P7QT9V2NB_LINK() : base(_Entity){}
        /// <summary>
        /// Lets a new object be named differently from _Entity; KernelGetObject() uses it to keep
        /// the current DataName.
        /// </summary>
        protected LINKDOCS_EPICRIS_5P7QT9V2NB_LINK(string DataName) : base(DataName){}
        /// <summary>
        /// Binds the object to an apartment and primary key value; only the matching
        /// KernelGetObject override calls it here.
        /// </summary>
        protected LINKDOCS_EPICRIS_5P7QT9V2NB_LINK(IObjectDescription od,Apartment apartment,object pkValue): base(od,apartment, pkValue){}
        /// <summary>
        /// Deserialization constructor for the [Serializable] class, handing all work to the base.
        /// </summary>
        protected LINKDOCS_EPICRIS_5P7QT9V2NB_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }
        // ------------------------------------------------------------------------
        /// <summary>
        /// Создает объект (не обязательно но BaseObject)
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od,Apartment apartment, object pkValue)
        {
            // Must construct this class, since the GetInstance casts expect it.
            return new LINKDOCS_EPICRIS_5P7QT9V2NB_LINK(od,apartment, pkValue);
        }
        // ------------------------------------------------------------------------
        /// <summary>
        /// Создает объект (не обязательно но BaseObject), пример: return new <класс> (od)
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Copies this.DataName, so an object created under a custom name yields another with
            // that name rather than _Entity.
            return new LINKDOCS_EPICRIS_5P7QT9V2NB_LINK(this.DataName);
        }
        // ------------------------------------------------------------------------
        /// <summary>
        /// Создает новый объект, Пример: return <класс>.GetInstance(isNew, apartment)
        /// </summary>
        public static new LINKDOCS_EPICRIS_5P7QT9V2NB_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Null apartment means the static BaseObject.GetInstance is used; otherwise the
            // apartment's own GetInstance. Calling GetInstance() therefore requests a new object
            // from BaseObject.
            if (apartment == null)
            {
                // The cast raises InvalidCastException when the returned object is not this type.
                return (LINKDOCS_EPICRIS_5P7QT9V2NB_LINK)BaseObject.GetInstance(_Entity, isNew);
            }
            return (LINKDOCS_EPICRIS_5P7QT9V2NB_LINK)apartment.GetInstance(_Entity, isNew);
        }
        // ------------------------------------------------------------------------
         /// <summary>
        /// Возвращает объект, Пример: return <класс>.GetInstance(prymaryKey,apartment)
        /// </summary>
        public static new LINKDOCS_EPICRIS_5P7QT9V2NB_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Loads an existing object by key, with the same null-apartment routing as above.
            if (apartment == null)
            {
                return (LINKDOCS_EPICRIS_5P7QT9V2NB_LINK)BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (LINKDOCS_EPICRIS_5P7QT9V2NB_LINK)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Properties
        /// <summary>
        /// Returns the GuidField object; read its value through the field.
        /// </summary>
        public GuidField LinkdocsEpicris5p7qt9v2nbLinkID => (GuidField)Fields[aLinkdocsEpicris5p7qt9v2nbLinkID];
        /// <summary>
        /// Both reference properties go through Fields[...].Value, and the getter's cast fails if a
        /// different type is stored.
        /// </summary>
        public CDA_LINKDOCS_EPICRIS CdaLinkdocsEpicris { get => (CDA_LINKDOCS_EPICRIS)Fields[pCdaLinkdocsEpicris].Value; set => Fields[pCdaLinkdocsEpicris].Value = value; }
        public EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb { get => (EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value; set => Fields[pEhrRus5p7qt9v2nb].Value = value; }
        #endregion

		#region ПОЛЯ
		/// <summary>
		/// Keys into Fields for the properties above; each property looks up its entry by one of
		/// these strings.
		/// </summary>
		public  const string aLinkdocsEpicris5p7qt9v2nbLinkID = "LinkdocsEpicris5p7qt9v2nbLinkID";
		public  const string pCdaLinkdocsEpicris = "CdaLinkdocsEpicris";
		public  const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";

        public const string ObjectDescription = "Услуга в рамках направления";
        /// <summary>
        /// Entity name shared by the public constructor and both GetInstance overloads.
        /// </summary>
        public const string _Entity = "AKUZ.LINKDOCS_EPICRIS_5P7QT9V2NB_LINK";

        #endregion           
        /// <summary>
        /// StepString wrappers of the same names, for use as steps in attribute paths.
        /// </summary>
        public static readonly StepString siaLinkdocsEpicris5p7qt9v2nbLinkID = new StepString(aLinkdocsEpicris5p7qt9v2nbLinkID);
        public static readonly StepString sipCdaLinkdocsEpicris = new StepString(pCdaLinkdocsEpicris);
        public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(pEhrRus5p7qt9v2nb);
    }
}
