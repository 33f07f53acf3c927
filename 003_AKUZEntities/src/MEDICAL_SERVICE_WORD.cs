/*
 * Defines the entity that stores one search word for a medical service, with a GuidField key, a
 * StringField SearchWord and a MedicalService reference. The accessors index the Fields collection
 * by the string keys, and GetInstance creates or loads instances by the _Entity name, either
 * globally or through an Apartment.
 */
#region using

using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

#endregion

namespace AKUZ.Entities
{
    ///<summary>
    ///Объект &quot;Слово поиска мед. услуги&quot;
    ///Чистый сгенерированный объект не предназначен для создания наследников
    ///</summary>
    [Serializable]
    public class MEDICAL_SERVICE_WORD : AKUZDataObject
    {

        #region Constants

        public const string aMedicalServiceWordID = @"MedicalServiceWordID";
        /// <summary>
        /// SearchWord is kept exactly as written, and nothing in this class changes its case, trims
        /// it or splits it.
        /// </summary>
        public const string aSearchWord = @"SearchWord";
        public const string pMedicalService = @"MedicalService";
        new public const string ObjectDescription = @"Слово поиска мед. услуги";
        /// <summary>
        /// Hides the base constants. _Entity is what the public constructor and GetInstance pass
        /// on.
        /// </summary>
        new public const string _Entity = @"AKUZ.MEDICAL_SERVICE_WORD";
        #endregion

        #region .ctors

        public MEDICAL_SERVICE_WORD() : base(_Entity) { }

        protected MEDICAL_SERVICE_WORD(string DataName) : base(DataName) { }

        protected MEDICAL_SERVICE_WORD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// This is the serialization constructor for [Serializable], and it passes the stored state
        /// to the base class.
        /// </summary>
        protected MEDICAL_SERVICE_WORD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        #endregion

        #region Overrides

        /// <summary>
        /// Создать объект с заданными параметрами
        /// </summary>
        /// <param name="od">Дескриптор объекта</param>
        /// <param name="apartment">Контекст</param>
        /// <param name="pkValue">Значение первичного ключа</param>
        /// <returns>Новый объект</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new MEDICAL_SERVICE_WORD(od, apartment, pkValue);
        }

        /// <summary>
        /// Создать объект с параметрами по умолчанию
        /// </summary>
        /// <returns>Новый объект</returns>
        protected override BaseObject KernelGetObject()
        {
            // Creates an empty instance under the same DataName. The casts in GetInstance expect
            // this concrete type back.
            return new MEDICAL_SERVICE_WORD(DataName);
        }

        #endregion

        #region Components

        #region Aliases

        public static readonly StepString siaMedicalServiceWordID = new StepString(aMedicalServiceWordID);
        public static readonly StepString siaSearchWord = new StepString(aSearchWord);
        public static readonly StepString sipMedicalService = new StepString(pMedicalService);

        #endregion

        #region Fields

        #region Aliases

        public GuidField MedicalServiceWordID { get { return (GuidField)Fields[aMedicalServiceWordID]; } }
        /// <summary>
        /// Returns the StringField itself, so the word is read and written through that field
        /// object.
        /// </summary>
        public StringField SearchWord { get { return (StringField)Fields[aSearchWord]; } }

        #endregion

        #region Properties

        public MEDICAL_SERVICE MedicalService
        {
            // A null Value yields null, and a value of another type throws on the cast.
            get { return (MEDICAL_SERVICE)Fields[pMedicalService].Value; }
            set { Fields[pMedicalService].Value = value; }
        }
        
       
        #endregion        


        #endregion

        #region Methods

        public static MEDICAL_SERVICE_WORD GetInstance(bool isNew = true, Apartment apartment = null)
        {
           // With no arguments this overload gives a new instance. The cast throws if the lookup
           // returns another type.
           return (MEDICAL_SERVICE_WORD) (apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
        }

        public static MEDICAL_SERVICE_WORD GetInstance(object primaryKey, Apartment apartment = null)
        {
           // Loads an instance by primary key. A lone null argument selects this overload, because
           // null cannot convert to bool.
           return (MEDICAL_SERVICE_WORD) (apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
        }
	
        #endregion

        #endregion

    }
}
