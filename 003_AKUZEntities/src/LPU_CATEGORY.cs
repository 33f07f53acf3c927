/*
 * Declares a dictionary entity that contributes no fields of its own on top of DICTIONARY_BASE.
 * The name "AKUZ.LPU_CATEGORY" is passed to the base constructor and used for every GetInstance
 * lookup. The KernelGetObject overrides let base code produce LPU_CATEGORY objects. The static
 * GetInstance overloads create or fetch them either through the base class or within a given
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
    /// Категория МО
    /// </summary>
	[Serializable]
	public class LPU_CATEGORY : DICTIONARY_BASE
	{

        public const string ObjectDescription = "Категория МО";
        /// <summary>
        /// Hides the inherited constant with new. Constants are compiled in, so the base still sees
        /// its own value, and this one has to be passed down, as the constructor does.
        /// </summary>
        public new const string _Entity = "AKUZ.LPU_CATEGORY";

        #region Constructors

        /// <summary>
        /// ObjectDescription data constructor
        /// </summary>
        public LPU_CATEGORY() : base(_Entity)
        {
            
        }
        /// <summary>
        /// Object by ObjectDescription name constructor
        /// </summary>
        /// <param name="DataName">Object name</param>
        protected LPU_CATEGORY(string DataName) : base(DataName)
        {
            
        }
        /// <summary>
        /// Object by ObjectDescription and apartment constructor by primary key value
        /// </summary>
        /// <param name="od">ObjectDescription</param>
        /// <param name="apartment">Appartment - thread isolation</param>
        /// <param name="pkValue">Primary key value</param>
        protected LPU_CATEGORY(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
            
        }
        /// <summary>
        /// Serialization constructor
        /// </summary>
        /// <param name="info">SerializationInfo info</param>
        /// <param name="context">StreamingContext context</param>
        protected LPU_CATEGORY(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        /// <summary>
        /// Base code calls this to create an object for a description, apartment and key, typed as
        /// LPU_CATEGORY so the casts in GetInstance hold.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new LPU_CATEGORY(od, apartment, pkValue);
        }
        /// <summary>
        /// Builds a new object under this object's DataName instead of _Entity, preserving a
        /// non-default description name.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new LPU_CATEGORY(this.DataName);
        }

        #endregion Constructors


        #region Business methods

        #region Static methods

		/// <summary>
		/// With no apartment the base static GetInstance is called; otherwise the apartment handles
		/// it. GetInstance() with no arguments binds here and creates with isNew = true.
		/// </summary>
		public static new LPU_CATEGORY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null 
				? (LPU_CATEGORY) GetInstance(_Entity, isNew)
				: (LPU_CATEGORY) apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Looks up by key along the same two routes. The cast throws InvalidCastException if the
		/// returned object is not an LPU_CATEGORY.
		/// </summary>
		public static new LPU_CATEGORY GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null
				? (LPU_CATEGORY) GetInstance(_Entity, primaryKey)
				: (LPU_CATEGORY) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Static methods

		#endregion Business methods

	}
}
