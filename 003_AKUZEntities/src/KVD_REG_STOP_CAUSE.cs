/*
 * Declares an entity that derives from AKUZDataObject rather than DICTIONARY_BASE and so names its
 * own three fields: an identifier, a code and a name. String constants give each field's key in
 * the Fields collection. Read-only accessors look the field up by that key on every call and cast
 * it to its typed wrapper. A parallel set of static StepString values repeats the same names.
 * Creation and lookup follow the same pattern as the dictionary entities: the entity name goes to
 * the base, KernelGetObject returns this concrete type, and GetInstance routes either through the
 * base class or through an apartment.
 */
using System;
using System.Runtime.Serialization;
using System.Data.SqlTypes;

using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;


using SELSARIA.Entities;
using EHR.Entities;
using FIAS.Entities;
using OBSC.Entities;
using PHARM.Entities;
using STOR.Entities;
using VMP.Entities;

namespace AKUZ.Entities
{
	/// <summary>
    /// Причина снятия с учета
    /// </summary>
	[Serializable]
	public class KVD_REG_STOP_CAUSE : AKUZDataObject
	{

        /// <summary>
        /// Each a* constant is the key the accessor of the same name uses in Fields. Renaming one
        /// changes which entry the accessor reads, and it must stay equal to the matching
        /// StepString text below.
        /// </summary>
        public const string aKvdRegStopCauseID = "KvdRegStopCauseID";
        public const string aCode = "Code";
        public const string aName = "Name";
        public const string ObjectDescription = "Причина снятия с учета";
        /// <summary>
        /// Hides the inherited constant. Base-class code keeps seeing its own compile-time value,
        /// so this name reaches the base only because the constructor and GetInstance pass it.
        /// </summary>
        public new const string _Entity = "AKUZ.KVD_REG_STOP_CAUSE";

        #region Constructors

        /// <summary>
        /// ObjectDescription data constructor
        /// </summary>
        public KVD_REG_STOP_CAUSE() : base(_Entity)
        {
            
        }
        /// <summary>
        /// Object by ObjectDescription name constructor
        /// </summary>
        /// <param name="DataName">Object name</param>
        protected KVD_REG_STOP_CAUSE(string DataName) : base(DataName)
        {
            
        }
        /// <summary>
        /// Object by ObjectDescription and apartment constructor by primary key value
        /// </summary>
        /// <param name="od">ObjectDescription</param>
        /// <param name="apartment">Appartment - thread isolation</param>
        /// <param name="pkValue">Primary key value</param>
        protected KVD_REG_STOP_CAUSE(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
            
        }
        /// <summary>
        /// Serialization constructor
        /// </summary>
        /// <param name="info">SerializationInfo info</param>
        /// <param name="context">StreamingContext context</param>
        protected KVD_REG_STOP_CAUSE(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        /// <summary>
        /// Base code calls this to create an object for a description, apartment and key. Returning
        /// KVD_REG_STOP_CAUSE keeps the casts in GetInstance valid.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new KVD_REG_STOP_CAUSE(od, apartment, pkValue);
        }
        /// <summary>
        /// Clones construction under this object's DataName, so a non-default description name
        /// carries over.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new KVD_REG_STOP_CAUSE(this.DataName);
        }

        #endregion Constructors


		#region Business fields

        /// <summary>
        /// Returns the field object itself rather than its value; callers read and write through
        /// it. The cast throws InvalidCastException if the field under this key is not a GuidField.
        /// </summary>
        public GuidField KvdRegStopCauseID
        {
            get { return (GuidField)this.Fields[aKvdRegStopCauseID]; }
        }
        /// <summary>
        /// Code and Name are looked up again on each access; nothing here caches them or checks
        /// their contents.
        /// </summary>
        public StringField Code
        {
            get { return (StringField)this.Fields[aCode]; }
        }
        public StringField Name
        {
            get { return (StringField)this.Fields[aName]; }
        }

        #endregion Business fields


        #region Business methods

        #region Static methods

		/// <summary>
		/// With a null apartment the base static GetInstance is used; otherwise the apartment's own
		/// GetInstance. Calling it with no arguments creates with isNew = true.
		/// </summary>
		public static new KVD_REG_STOP_CAUSE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null 
				? (KVD_REG_STOP_CAUSE) GetInstance(_Entity, isNew)
				: (KVD_REG_STOP_CAUSE) apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Looks up by primary key through the same route, and the cast fails loudly if another
		/// type comes back.
		/// </summary>
		public static new KVD_REG_STOP_CAUSE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null
				? (KVD_REG_STOP_CAUSE) GetInstance(_Entity, primaryKey)
				: (KVD_REG_STOP_CAUSE) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Static methods

		#endregion Business methods

        #region StepInfo

        /// <summary>
        /// Each StepString is built from its own literal, equal to the matching a* constant. A
        /// rename has to be made in both places or the two will refer to different names.
        /// </summary>
        public static readonly StepString siaKvdRegStopCauseID = new StepString("KvdRegStopCauseID");
        public static readonly StepString siaCode = new StepString("Code");
        public static readonly StepString siaName = new StepString("Name");

        #endregion StepInfo
	}
}
