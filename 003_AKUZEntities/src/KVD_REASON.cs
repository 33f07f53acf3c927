/*
 * Declares a dictionary entity that adds nothing to DICTIONARY_BASE beyond its identity. The
 * constant "AKUZ.KVD_REASON" is handed to the base constructor and to every GetInstance call. The
 * KernelGetObject overrides make base-class creation yield KVD_REASON objects. The static
 * GetInstance overloads reach those objects either through the base class or inside a supplied
 * apartment.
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
    /// Причина
    /// </summary>
	[Serializable]
	public class KVD_REASON : DICTIONARY_BASE
	{

        public const string ObjectDescription = "Причина";
        /// <summary>
        /// The new modifier hides the inherited constant. Base-class code still sees its own value,
        /// because constants are compiled in, so this name must be passed down explicitly, as the
        /// constructor does.
        /// </summary>
        public new const string _Entity = "AKUZ.KVD_REASON";

        #region Constructors

        /// <summary>
        /// ObjectDescription data constructor
        /// </summary>
        public KVD_REASON() : base(_Entity)
        {
            
        }
        /// <summary>
        /// Object by ObjectDescription name constructor
        /// </summary>
        /// <param name="DataName">Object name</param>
        protected KVD_REASON(string DataName) : base(DataName)
        {
            
        }
        /// <summary>
        /// Object by ObjectDescription and apartment constructor by primary key value
        /// </summary>
        /// <param name="od">ObjectDescription</param>
        /// <param name="apartment">Appartment - thread isolation</param>
        /// <param name="pkValue">Primary key value</param>
        protected KVD_REASON(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
            
        }
        /// <summary>
        /// Serialization constructor
        /// </summary>
        /// <param name="info">SerializationInfo info</param>
        /// <param name="context">StreamingContext context</param>
        protected KVD_REASON(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        /// <summary>
        /// Lets base code create an object of this exact type for a given description, apartment
        /// and key value, so casts to KVD_REASON on the result succeed.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new KVD_REASON(od, apartment, pkValue);
        }
        /// <summary>
        /// Creates a new object carrying this object's DataName rather than _Entity, which
        /// preserves a non-default description name.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new KVD_REASON(this.DataName);
        }

        #endregion Constructors


        #region Business methods

        #region Static methods

		/// <summary>
		/// Calling GetInstance() with no arguments binds here with isNew = true, because the key
		/// overload has no default for primaryKey. A null apartment sends the call to the base
		/// static method; otherwise the apartment handles it.
		/// </summary>
		public static new KVD_REASON GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null 
				? (KVD_REASON) GetInstance(_Entity, isNew)
				: (KVD_REASON) apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Looks up by key through the base or the apartment. The cast throws InvalidCastException
		/// if the returned object is not a KVD_REASON.
		/// </summary>
		public static new KVD_REASON GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null
				? (KVD_REASON) GetInstance(_Entity, primaryKey)
				: (KVD_REASON) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Static methods

		#endregion Business methods

	}
}
