/*
 * Extends the observation record with a free-text other_symp field and a POST reference, under its
 * own entity name, AKUZ.VACCINATED_REGISTRY_DOCTOR_OBSERVATION. It inherits the parent's key,
 * RecordDateTime, IsRegistred, event reference and complaint-link validation. The static
 * GetInstance methods route through an Apartment or BaseObject using this class's _Entity.
 * Initialize adds a default creation time on top of the parent's defaults.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;

using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;




namespace AKUZ.Entities
{	
	/// <summary>
	/// Запись наблюдения врача
	/// </summary>
	[Serializable()]
	public class VACCINATED_REGISTRY_DOCTOR_OBSERVATION : VACCINATED_REGISTRY_OBSERVATION
	{
		
		public const string aother_symp = "other_symp";
		public const string pPost = "Post";
		
		public const string ObjectDescription = "Запись наблюдения врача";
		public const string _Entity = "AKUZ.VACCINATED_REGISTRY_DOCTOR_OBSERVATION";
		
		/// <summary>
		/// Passes this class's own entity name to the parent's string constructor, so the object is
		/// described as the doctor entity even though the parent constructor is used.
		/// </summary>
		public VACCINATED_REGISTRY_DOCTOR_OBSERVATION(): base( "AKUZ.VACCINATED_REGISTRY_DOCTOR_OBSERVATION")
		{
					
		}
		

		protected VACCINATED_REGISTRY_DOCTOR_OBSERVATION( string DataName): base(DataName)
		{
			
		}
		
		protected VACCINATED_REGISTRY_DOCTOR_OBSERVATION( PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{            			
		}			
		
		protected VACCINATED_REGISTRY_DOCTOR_OBSERVATION(SerializationInfo info, StreamingContext context) : base(info , context ){}
		
		/// <summary>
		/// Lets base-class creation produce this subclass rather than the parent observation type.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new VACCINATED_REGISTRY_DOCTOR_OBSERVATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{					
			return new VACCINATED_REGISTRY_DOCTOR_OBSERVATION(this.DataName);
		}
	
        /// <summary>
        /// String field fetched from base.Fields by name and cast, so a field of another kind
        /// throws InvalidCastException.
        /// </summary>
        public PriteTra.Common.Fields.StringField other_symp { get {return (PriteTra.Common.Fields.StringField)base.Fields[aother_symp]; } }
		
		/// <summary>
		/// Reads and writes the stored Value of the Post field, cast to POST; an unset value comes
		/// back as null.
		/// </summary>
		public new POST Post
		{
			get { return (POST) base.Fields[VACCINATED_REGISTRY_DOCTOR_OBSERVATION.pPost].Value; }
			set
			{
				base.Fields[VACCINATED_REGISTRY_DOCTOR_OBSERVATION.pPost].Value = value;
			}
		}
			
		

			
		/// <summary>
		/// Path steps whose text must stay equal to aother_symp and pPost.
		/// </summary>
		public static readonly StepString siaother_symp = new StepString("other_symp");
		public static readonly StepString sipPost = new StepString("Post");
		
		
		/// <summary>
		/// Uses this class's _Entity, not the parent's, so the apartment or BaseObject is asked for
		/// a doctor observation.
		/// </summary>
		public static new VACCINATED_REGISTRY_DOCTOR_OBSERVATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (VACCINATED_REGISTRY_DOCTOR_OBSERVATION) BaseObject.GetInstance(_Entity, isNew);
			else
		        return (VACCINATED_REGISTRY_DOCTOR_OBSERVATION) apartment.GetInstance(_Entity, isNew);
		}
	 
		public static new VACCINATED_REGISTRY_DOCTOR_OBSERVATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (VACCINATED_REGISTRY_DOCTOR_OBSERVATION) BaseObject.GetInstance(_Entity, primaryKey);
			else
		        return (VACCINATED_REGISTRY_DOCTOR_OBSERVATION) apartment.GetInstance(_Entity, primaryKey);
		}
		/// <summary>
		/// Runs the parent initialization first, which sets IsRegistred to false, and then sets
		/// RecordDateTime from LocalConfiguration.GetDateTime(). A newly initialized doctor record
		/// therefore starts unregistered and carries the time it was initialized.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			this.RecordDateTime.Value=LocalConfiguration.GetDateTime();
		}
	}
}
