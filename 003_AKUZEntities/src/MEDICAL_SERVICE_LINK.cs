/*
 * Defines the entity that links two medical services, one held under SMU and one under PMU, along
 * with a GuidField key and a BoolField Ob. The string keys, their StepString aliases and the typed
 * accessors all index the same Fields collection. The two GetInstance overloads obtain instances
 * by the _Entity name, either through the static base lookup or through a given Apartment.
 */
#region using

using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using SELSARIA.Entities;
using EHR.Entities;
using FIAS.Entities;
using OBSC.Entities;
using PHARM.Entities;
using VCLib.Expressions;
using VCLib.Entities;
using STOR.Entities;
using VMP.Entities;

#endregion

namespace AKUZ.Entities
{
    ///<summary>
    ///Объект &quot;Связь с мед. услугой&quot;
    ///Чистый сгенерированный объект не предназначен для создания наследников
    ///</summary>
    [Serializable]
    public class MEDICAL_SERVICE_LINK : AKUZDataObject
    {

        #region Constants

        /// <summary>
        /// Each key is the name the accessors below look up in Fields, and the StepString aliases
        /// wrap the same strings.
        /// </summary>
        public const string aMedicalServiceLinkID = @"MedicalServiceLinkID";
        public const string aOb = @"Ob";
        public const string pSMU = @"SMU";
        public const string pPMU = @"PMU";
        /// <summary>
        /// Declared with new, so these hide the base class constants of the same name. _Entity is
        /// what the public constructor and both GetInstance overloads pass on.
        /// </summary>
        new public const string ObjectDescription = @"Связь с мед. услугой";
        new public const string _Entity = @"AKUZ.MEDICAL_SERVICE_LINK";
        #endregion

        #region .ctors

        public MEDICAL_SERVICE_LINK() : base(_Entity) { }

        protected MEDICAL_SERVICE_LINK(string DataName) : base(DataName) { }

        protected MEDICAL_SERVICE_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// This is the serialization constructor that goes with [Serializable], and it hands the
        /// stored state straight to the base class.
        /// </summary>
        protected MEDICAL_SERVICE_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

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
            // Factory hook for the base class. The casts in GetInstance expect this concrete type
            // back.
            return new MEDICAL_SERVICE_LINK(od, apartment, pkValue);
        }

        /// <summary>
        /// Создать объект с параметрами по умолчанию
        /// </summary>
        /// <returns>Новый объект</returns>
        protected override BaseObject KernelGetObject()
        {
            return new MEDICAL_SERVICE_LINK(DataName);
        }

        #endregion

        #region Components

        #region Aliases

        public static readonly StepString siaMedicalServiceLinkID = new StepString(aMedicalServiceLinkID);
        public static readonly StepString siaOb = new StepString(aOb);
        public static readonly StepString sipSMU = new StepString(pSMU);
        public static readonly StepString sipPMU = new StepString(pPMU);

        #endregion

        #region Fields

        #region Aliases

        /// <summary>
        /// Returns the field object itself, not its value. The cast throws InvalidCastException if
        /// the entry under that key has another field type.
        /// </summary>
        public GuidField MedicalServiceLinkID { get { return (GuidField)Fields[aMedicalServiceLinkID]; } }
        public BoolField Ob { get { return (BoolField)Fields[aOb]; } }

        #endregion

        #region Properties

        public MEDICAL_SERVICE SMU
        {
            // If Value is null the getter returns null, because casting null succeeds. A value of
            // any other type throws on the cast.
            get { return (MEDICAL_SERVICE)Fields[pSMU].Value; }
            set { Fields[pSMU].Value = value; }
        }
        
        public MEDICAL_SERVICE PMU
        {
            get { return (MEDICAL_SERVICE)Fields[pPMU].Value; }
            set { Fields[pPMU].Value = value; }
        }
       
        #endregion        


        #endregion

        #region Methods

        /// <summary>
        /// A call with no arguments resolves to this overload and asks for a new instance. A null
        /// apartment falls back to the static base lookup by _Entity, and the cast throws if the
        /// result is not this type.
        /// </summary>
        public static MEDICAL_SERVICE_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
           return (MEDICAL_SERVICE_LINK) (apartment == null ? GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
        }

        /// <summary>
        /// Passing null as the only argument selects this overload, because null cannot convert to
        /// bool.
        /// </summary>
        public static MEDICAL_SERVICE_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
           return (MEDICAL_SERVICE_LINK) (apartment == null ? GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
        }

        /// <summary>
        /// The body is empty and does not call the base, so this entity adds nothing to the command
        /// collection.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
        }

        #endregion

        #endregion

    }
}
