using System;

using PriteTra.Common;
using PriteTra.Client;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Документы подтверждающие необходимость реабилитации (AKUZ.REHAB_REGISTRY_DOCUMENT)
	/// </summary>
	[Serializable]
	public class REHAB_REGISTRY_DOCUMENT : VCLib.Entities.FILE
	{
		
		#region Constants
		
		/// <summary>
		/// Ссылка на реестр КУЗ (Property name)
		/// </summary>
        public const string pRehabRegistryCourse = "RehabRegistryCourse";

		/// <summary>
		/// Description of the entity
		/// </summary>
		public const string ObjectDescription = "Документы подтверждающие необходимость реабилитации";

		/// <summary>
		/// Name of the entity
		/// </summary>
		public const string _Entity = "AKUZ.REHAB_REGISTRY_DOCUMENT";
		
		#endregion // Constants
		
		#region Constructors
		
		/// <summary>
		/// Constructor
		/// </summary>
		public REHAB_REGISTRY_DOCUMENT(): base("AKUZ.REHAB_REGISTRY_DOCUMENT") {}
		
		/// <summary>
		/// Constructor
		/// </summary>
		protected REHAB_REGISTRY_DOCUMENT(string DataName): base(DataName) {}
		
		/// <summary>
		/// Constructor
		/// </summary>
		protected REHAB_REGISTRY_DOCUMENT(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) {}

		/// <summary>
		/// Constructor
		/// </summary>
		protected REHAB_REGISTRY_DOCUMENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {}
		#endregion // Constructors

        #region Overrides

        /// <summary>
        /// Create analog of the derived type
        /// </summary>
        /// <param name="od">Descripton object for the nex instance</param>
        /// <param name="apartment">Apartment of the new instance</param>
        /// <param name="pkValue">Value of the primary key (null - new instance will be create)</param>
        /// <returns></returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Builds this derived type instead of the base FILE, so objects that the base class
            // creates from a description and key stay REHAB_REGISTRY_DOCUMENT; a null pkValue
            // gives a new, unsaved instance.
            return new REHAB_REGISTRY_DOCUMENT(od, apartment, pkValue);
        }

        /// <summary>
        /// Create analog of the derived type
        /// </summary>
        /// <returns></returns>
        protected override BaseObject KernelGetObject()
        {
            // Passes the current DataName on, so a copy made through a derived data name keeps
            // that name rather than falling back to "AKUZ.REHAB_REGISTRY_DOCUMENT".
            return new REHAB_REGISTRY_DOCUMENT(DataName);
        }
        #endregion

        #region Properties
        
		/// <summary>
		/// Ссылка на реестр КУЗ (AKUZ.REHAB_REGISTRY_DOCUMENT)
		/// </summary>
        public REHAB_REGISTRY_COURSE RehabRegistryCourse
		{
			// The cast fails with InvalidCastException if the field holds an object of another
			// type; an empty reference casts to null.
			get { return (REHAB_REGISTRY_COURSE)Fields[pRehabRegistryCourse].Value; }
			set { Fields[pRehabRegistryCourse].Value = value; }
		}
		
		#endregion // Properties
		
		#region Object static methods
		
        /// <summary>
		/// Get new or existent instance of the entity class 'REHAB_REGISTRY_DOCUMENT'
		/// </summary>
		/// <param name="isNew">New instance or not</param>
		/// <param name="apartment">Coordinator of the new instance</param>
		/// <returns>Instance of the entity class 'REHAB_REGISTRY_DOCUMENT'</returns>
		new public static REHAB_REGISTRY_DOCUMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
		    // Without an apartment the instance comes from the shared BaseObject factory; with one
		    // it is created inside that apartment, so it joins that apartment's objects.
		    if(apartment == null)
		    {
		        return (REHAB_REGISTRY_DOCUMENT)BaseObject.GetInstance(_Entity, isNew);
		    }
		
		    // The cast assumes the apartment maps _Entity to this class; a different registered
		    // type throws InvalidCastException here.
		    return (REHAB_REGISTRY_DOCUMENT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Get existent instance of the entity class 'REHAB_REGISTRY_DOCUMENT'
		/// </summary>
		/// <param name="primaryKey">Primary key value</param>
		/// <param name="apartment">Coordinator of the instance</param>
		/// <returns>Existent instance of the entity class 'REHAB_REGISTRY_DOCUMENT'</returns>
		new public static REHAB_REGISTRY_DOCUMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
		    // Same apartment rule as the overload above, but this overload loads an existing
		    // record by its primary key instead of choosing new or existing with a flag.
		    if(apartment == null)
		    {
		        return (REHAB_REGISTRY_DOCUMENT)BaseObject.GetInstance(_Entity, primaryKey);
		    }
		
		    return (REHAB_REGISTRY_DOCUMENT)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion // Object static methods
        
		#region Properties for search

		/// <summary>
		/// The search step is keyed by the property name constant, so renaming pRehabRegistryCourse
		/// changes both the field lookup and search queries together.
		/// </summary>
		public static readonly StepString sipRehabRegistryCourse = new StepString(pRehabRegistryCourse);
		#endregion // Properties for search
    }
}
