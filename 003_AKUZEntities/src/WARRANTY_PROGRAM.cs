/*
 * Defines the WARRANTY_PROGRAM entity as typed accessors over named fields, holding scalar values
 * plus two child lists, WarrantyProgramGroups and WarrantyProgramRatios. Creation follows the
 * pattern shared by the entities here: GetInstance picks the Apartment factory or BaseObject's,
 * and KernelGetObject rebuilds this concrete class. The class overrides no Initialize, so new
 * instances get only what the base class sets.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using VCLib.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Программа страхования
    /// </summary>
    [Serializable]
    public class WARRANTY_PROGRAM : AKUZDataObject
    {
        #region Константы
        /// <summary>
        /// Names under which each attribute and child list is stored in Fields. The a prefix marks
        /// scalar fields and the c prefix child lists, and the StepString fields below wrap the
        /// same strings.
        /// </summary>
        public const string aWarrantyProgramID = "WarrantyProgramID";
        public const string aName = "Name";
        public const string aValidThrough = "ValidThrough";
        public const string aPackName = "PackName";
        public const string aPackNamePrefix = "PackNamePrefix";
        public const string aCommVersion = "CommVersion";
        public const string cWarrantyProgramGroups = "WarrantyProgramGroups";
        public const string cWarrantyProgramRatios = "WarrantyProgramRatios";
        /// <summary>
        /// Содержит описание объекта
        /// </summary>
        public const string ObjectDescription = "Программа страхования";
        /// <summary>
        /// Содержит полный путь к объекту
        /// </summary>
        public const string _Entity = "AKUZ.WARRANTY_PROGRAM";
        #endregion

        #region Steps constants

        public static readonly StepString siaWarrantyProgramID =
            new StepString(aWarrantyProgramID);

        public static readonly StepString siaName =
            new StepString(aName);

        public static readonly StepString siaValidThrough =
            new StepString(aValidThrough);

        public static readonly StepString siaPackName =
            new StepString(aPackName);

        public static readonly StepString siaPackNamePrefix =
            new StepString(aPackNamePrefix);

        public static readonly StepString siaCommVersion =
            new StepString(aCommVersion);

        public static readonly StepString sicWarrantyProgramGroups =
            new StepString(cWarrantyProgramGroups);

        public static readonly StepString sicWarrantyProgramRatios =
            new StepString(cWarrantyProgramRatios);

        #endregion

        #region Методы

        /// <summary>
        /// Создает экземпляр данного класса 
        /// <para>Example : PROCEDURE myProcedure = (PROCEDURE)PROCEDURE.GetInstance();</para>
        /// </summary>
        /// <param name="isNew">Признак того, что сущность создается впервые</param>
        /// <param name="apartment"></param>
        /// <returns>Сущность</returns>
        public static WARRANTY_PROGRAM GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Creates a new WARRANTY_PROGRAM or fetches one, through the Apartment when one is
            // given and through BaseObject otherwise. The cast to this class fails if the factory
            // returns another type.
            if (apartment == null)
                return (WARRANTY_PROGRAM)BaseObject.GetInstance(_Entity, isNew);
            else
                return (WARRANTY_PROGRAM)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создает экземпляр данного класса 
        /// <para>Example : PROCEDURE myProcedure = (PROCEDURE)PROCEDURE.GetInstance(myProcedureGUID);</para>
        /// </summary>
        /// <param name="primaryKey">Первичны ключ</param>
        /// <param name="apartment"></param>
        /// <returns>Сущность</returns>
        public static WARRANTY_PROGRAM GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Uses the same routing as above, keyed by primary key instead of the isNew flag.
            if (apartment == null)
                return (WARRANTY_PROGRAM)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (WARRANTY_PROGRAM)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Свойства
        /// <summary>
        /// Getters return field objects, so ValidThrough, PackName and the other values are read
        /// and written through their Value.
        /// </summary>
        public new GuidField WarrantyProgramID
        {
            get
            {
                return (GuidField)Fields[aWarrantyProgramID];
            }
        }
        public new StringField Name
        {
            get
            {
                return (StringField)Fields[aName];
            }
        }
        public new DateTimeField ValidThrough
        {
            get
            {
                return (DateTimeField)Fields[aValidThrough];
            }
        }
        public new StringField PackName
        {
            get
            {
                return (StringField)Fields[aPackName];
            }
        }
        public new StringField PackNamePrefix
        {
            get
            {
                return (StringField)Fields[aPackNamePrefix];
            }
        }
        public new StringField CommVersion
        {
            get
            {
                return (StringField)Fields[aCommVersion];
            }
        }
        /// <summary>
        /// Group rows under this program come from the ChildList stored as WarrantyProgramGroups;
        /// WARRANTY_PROGRAM_GROUP points back here through its WarrantyProgram reference.
        /// </summary>
        public new ChildList WarrantyProgramGroups
        {
            get
            {
                return (ChildList)Fields[cWarrantyProgramGroups];
            }
        }
        /// <summary>
        /// Ratio rows are held in a second, separate child list, and nothing in this class reads
        /// them.
        /// </summary>
        public new ChildList WarrantyProgramRatios
        {
            get
            {
                return (ChildList)Fields[cWarrantyProgramRatios];
            }
        }
        #endregion

        #region Overridables methods

        /// <summary>
        /// Passes the entity path, which equals _Entity, to the base class.
        /// </summary>
        public WARRANTY_PROGRAM() : base("AKUZ.WARRANTY_PROGRAM")
        {
        }

        protected WARRANTY_PROGRAM(String DataName) : base(DataName)
        {
        }

        /// <summary>
        /// The three-argument KernelGetObject uses this constructor when the framework builds an
        /// object from an IObjectDescription, an Apartment and a key.
        /// </summary>
        protected WARRANTY_PROGRAM(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue)
        {
        }
        /// <summary>
        /// Deserialization constructor; all restoring is done by the base class.
        /// </summary>
        protected WARRANTY_PROGRAM(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        /// <summary>
        /// Both KernelGetObject overrides build this concrete class, so objects the framework
        /// creates keep the typed properties.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new WARRANTY_PROGRAM(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new WARRANTY_PROGRAM(DataName);
        }

        #endregion
    }
}
