/*
 * Declares a dictionary entity on DICTIONARY_BASE that adds one link: a reference to a
 * KVD_SOCIAL_TYPE object stored in the Fields collection under the key "KvdSocialType". The
 * property reads and writes that object through the field's Value. A static StepString repeats the
 * key. Construction passes "AKUZ.KVD_SOCIAL_GROUP" to the base, the KernelGetObject overrides
 * return this concrete type, and the GetInstance overloads route through the base class or an
 * apartment. KVD_WEB_NOTICE refers to this class through AppSocialGroup.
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
    /// Социальная группа
    /// </summary>
	[Serializable]
	public class KVD_SOCIAL_GROUP : DICTIONARY_BASE
	{

        /// <summary>
        /// Key of the reference field in Fields. It must keep the same text as sipKvdSocialType
        /// below.
        /// </summary>
        public const string pKvdSocialType = "KvdSocialType";
        public const string ObjectDescription = "Социальная группа";
        /// <summary>
        /// Hides the base constant. Base code still reads its own compiled value, so this name is
        /// passed to the base explicitly.
        /// </summary>
        public new const string _Entity = "AKUZ.KVD_SOCIAL_GROUP";

        #region Constructors

        /// <summary>
        /// ObjectDescription data constructor
        /// </summary>
        public KVD_SOCIAL_GROUP() : base(_Entity)
        {
            
        }
        /// <summary>
        /// Object by ObjectDescription name constructor
        /// </summary>
        /// <param name="DataName">Object name</param>
        protected KVD_SOCIAL_GROUP(string DataName) : base(DataName)
        {
            
        }
        /// <summary>
        /// Object by ObjectDescription and apartment constructor by primary key value
        /// </summary>
        /// <param name="od">ObjectDescription</param>
        /// <param name="apartment">Appartment - thread isolation</param>
        /// <param name="pkValue">Primary key value</param>
        protected KVD_SOCIAL_GROUP(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
            
        }
        /// <summary>
        /// Serialization constructor
        /// </summary>
        /// <param name="info">SerializationInfo info</param>
        /// <param name="context">StreamingContext context</param>
        protected KVD_SOCIAL_GROUP(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        /// <summary>
        /// Factory used by base code; it yields a KVD_SOCIAL_GROUP so the casts in GetInstance and
        /// in referencing classes succeed.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new KVD_SOCIAL_GROUP(od, apartment, pkValue);
        }
        /// <summary>
        /// Creates a new object under this object's DataName instead of _Entity.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new KVD_SOCIAL_GROUP(this.DataName);
        }

        #endregion Constructors


		#region Business properties

        /// <summary>
        /// Stores the linked object in the field's Value rather than exposing the field. A null
        /// Value comes back as null. A Value of any other type makes the getter throw
        /// InvalidCastException. The setter does no checking and accepts null.
        /// </summary>
        public KVD_SOCIAL_TYPE KvdSocialType
        {
            get { return (KVD_SOCIAL_TYPE)this.Fields[pKvdSocialType].Value; }
            set { this.Fields[pKvdSocialType].Value = value; }
        }

        #endregion Business properties


        #region Business methods

        #region Static methods

		/// <summary>
		/// A null apartment sends the call to the base static GetInstance; otherwise the apartment
		/// serves it. With no arguments this creates with isNew = true.
		/// </summary>
		public static new KVD_SOCIAL_GROUP GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null 
				? (KVD_SOCIAL_GROUP) GetInstance(_Entity, isNew)
				: (KVD_SOCIAL_GROUP) apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Looks up by key along the same route and casts the result.
		/// </summary>
		public static new KVD_SOCIAL_GROUP GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null
				? (KVD_SOCIAL_GROUP) GetInstance(_Entity, primaryKey)
				: (KVD_SOCIAL_GROUP) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Static methods

		#endregion Business methods

        #region StepInfo

        /// <summary>
        /// Separate literal that repeats pKvdSocialType; the two must be renamed together.
        /// </summary>
        public static readonly StepString sipKvdSocialType = new StepString("KvdSocialType");

        #endregion StepInfo
	}
}
