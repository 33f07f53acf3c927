/*
 * Declares a dictionary entity with no fields of its own beyond DICTIONARY_BASE. KVD_SOCIAL_GROUP
 * links to it through its KvdSocialType property. The entity name "AKUZ.KVD_SOCIAL_TYPE" goes to
 * the base constructor and to every GetInstance call. The KernelGetObject overrides make the base
 * produce this concrete type. The GetInstance overloads fetch or create through the base class or
 * through a supplied apartment.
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
    /// Тип социальной группы
    /// </summary>
	[Serializable]
	public class KVD_SOCIAL_TYPE : DICTIONARY_BASE
	{

        public const string ObjectDescription = "Тип социальной группы";
        /// <summary>
        /// With new it hides the inherited constant. The base keeps its own compile-time value,
        /// which is why this name is passed down explicitly.
        /// </summary>
        public new const string _Entity = "AKUZ.KVD_SOCIAL_TYPE";

        #region Constructors

        /// <summary>
        /// ObjectDescription data constructor
        /// </summary>
        public KVD_SOCIAL_TYPE() : base(_Entity)
        {
            
        }
        /// <summary>
        /// Object by ObjectDescription name constructor
        /// </summary>
        /// <param name="DataName">Object name</param>
        protected KVD_SOCIAL_TYPE(string DataName) : base(DataName)
        {
            
        }
        /// <summary>
        /// Object by ObjectDescription and apartment constructor by primary key value
        /// </summary>
        /// <param name="od">ObjectDescription</param>
        /// <param name="apartment">Appartment - thread isolation</param>
        /// <param name="pkValue">Primary key value</param>
        protected KVD_SOCIAL_TYPE(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
            
        }
        /// <summary>
        /// Serialization constructor
        /// </summary>
        /// <param name="info">SerializationInfo info</param>
        /// <param name="context">StreamingContext context</param>
        protected KVD_SOCIAL_TYPE(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        /// <summary>
        /// Lets base code create an object for a description, apartment and key, typed as
        /// KVD_SOCIAL_TYPE so the cast in KVD_SOCIAL_GROUP.KvdSocialType holds.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new KVD_SOCIAL_TYPE(od, apartment, pkValue);
        }
        /// <summary>
        /// Copies construction with this object's DataName, keeping a non-default description name.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new KVD_SOCIAL_TYPE(this.DataName);
        }

        #endregion Constructors


        #region Business methods

        #region Static methods

		/// <summary>
		/// Hides the base static method. A null apartment delegates to the base; otherwise the
		/// apartment's GetInstance is used. The cast throws InvalidCastException on any other type.
		/// </summary>
		public static new KVD_SOCIAL_TYPE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null 
				? (KVD_SOCIAL_TYPE) GetInstance(_Entity, isNew)
				: (KVD_SOCIAL_TYPE) apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Calling this is the key-based lookup; GetInstance() with no arguments instead binds to
		/// the bool overload above.
		/// </summary>
		public static new KVD_SOCIAL_TYPE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null
				? (KVD_SOCIAL_TYPE) GetInstance(_Entity, primaryKey)
				: (KVD_SOCIAL_TYPE) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Static methods

		#endregion Business methods

	}
}
