/*
 * Declares a dictionary entity that adds no fields of its own to DICTIONARY_BASE, so everything it
 * stores comes from the base. The public constructor passes the entity name "AKUZ.KVD_PROFESSION"
 * to the base. The two KernelGetObject overrides let base code create further objects of this
 * concrete type. The static GetInstance overloads fetch or create objects under that name, either
 * through the base class or through a given apartment. KVD_WEB_NOTICE points at it through its
 * AppKvdProfession property.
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
    /// Профессия
    /// </summary>
	[Serializable]
	public class KVD_PROFESSION : DICTIONARY_BASE
	{

        public const string ObjectDescription = "Профессия";
        /// <summary>
        /// Declared with new, so it hides the base _Entity. A constant is bound at compile time,
        /// which means code inside the base class still reads the base value; that is why the
        /// constructor and GetInstance pass this one explicitly.
        /// </summary>
        public new const string _Entity = "AKUZ.KVD_PROFESSION";

        #region Constructors

        /// <summary>
        /// ObjectDescription data constructor
        /// </summary>
        public KVD_PROFESSION() : base(_Entity)
        {
            
        }
        /// <summary>
        /// Object by ObjectDescription name constructor
        /// </summary>
        /// <param name="DataName">Object name</param>
        protected KVD_PROFESSION(string DataName) : base(DataName)
        {
            
        }
        /// <summary>
        /// Object by ObjectDescription and apartment constructor by primary key value
        /// </summary>
        /// <param name="od">ObjectDescription</param>
        /// <param name="apartment">Appartment - thread isolation</param>
        /// <param name="pkValue">Primary key value</param>
        protected KVD_PROFESSION(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
            
        }
        /// <summary>
        /// Serialization constructor
        /// </summary>
        /// <param name="info">SerializationInfo info</param>
        /// <param name="context">StreamingContext context</param>
        protected KVD_PROFESSION(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        /// <summary>
        /// Factory the base code calls to build an object for a description, apartment and key.
        /// Returning the concrete type keeps later casts to KVD_PROFESSION valid.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new KVD_PROFESSION(od, apartment, pkValue);
        }
        /// <summary>
        /// Builds a fresh object under the same description name as this one, so an object created
        /// with a different DataName keeps that name in its copies.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new KVD_PROFESSION(this.DataName);
        }

        #endregion Constructors


        #region Business methods

        #region Static methods

		/// <summary>
		/// Hides the base static GetInstance. With no apartment the request goes to the base static
		/// method, otherwise to the apartment. In both cases the result is cast, so anything else
		/// registered under this name throws InvalidCastException.
		/// </summary>
		public static new KVD_PROFESSION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null 
				? (KVD_PROFESSION) GetInstance(_Entity, isNew)
				: (KVD_PROFESSION) apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Routes the same way as the overload above, but looks up by primary key instead of taking
		/// the isNew flag.
		/// </summary>
		public static new KVD_PROFESSION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null
				? (KVD_PROFESSION) GetInstance(_Entity, primaryKey)
				: (KVD_PROFESSION) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Static methods

		#endregion Business methods

	}
}
