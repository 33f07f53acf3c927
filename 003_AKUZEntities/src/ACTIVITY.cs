/*
 * Maps stored records of the entity type "AKUZ.ACTIVITY" onto typed accessors. Every property
 * indexes the inherited Fields collection with a key constant and casts what it finds. The static
 * GetInstance overloads fetch instances from the static BaseObject store or from a supplied
 * Apartment. The key constants feed both the properties and the StepString wrappers, so each key
 * string is written once.
 */
namespace AKUZ.Entities
{
	using System;
	
	using System.Runtime.Serialization;
	
	using PriteTra.Expression;
	
	using PriteTra.Common;
	using PriteTra.Common.Collections;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	
	[System.Serializable]
	public class ACTIVITY : AKUZDataObject
	{
		public const string aClinrecActivitiyID = "ClinrecActivitiyID";
		public const string aName = "Name";
		public const string cServices = "Services";
		public const string ObjectDescription = "Медицинское вмешательство";
		public const string _Entity = "AKUZ.ACTIVITY";
		
		public ACTIVITY() : 
				base(_Entity)
		{
		}

		protected ACTIVITY(string DataName) : 
			base(DataName)
		{
		}
		
		protected ACTIVITY(IObjectDescription od, Apartment apartment, object pkValue) 
			: base(od, apartment, pkValue)
		{
		}

		protected ACTIVITY(SerializationInfo info, StreamingContext context) : 
			base(info, context)
		{
		}
		
		/// <summary>
		/// Builds a new ACTIVITY from the given description, apartment and key, so objects created
		/// through this hook have the concrete type that the casts in GetInstance expect.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ACTIVITY(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Passes this instance's DataName, not _Entity, so the new object keeps the same entity
		/// name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new ACTIVITY(DataName);
		}
				
		public static readonly StepString siaClinrecActivitiyID = new StepString(aClinrecActivitiyID);
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString sicServices = new StepString(cServices);
		
		
		public GuidField ClinrecActivitiyID
		{
			get
			{
				return ((GuidField)(Fields[aClinrecActivitiyID]));
			}
		}
		
		/// <summary>
		/// Медицинские услуги, указанные в соответствующих клинических рекомендациях
		/// Дата получения: 2025-03-27
		/// </summary>
		public StringField Name
		{
			get
			{
				return ((StringField)(Fields[aName]));
			}
		}
		
		/// <summary>
		/// Медицинская услуга
		/// Дата получения: 2025-03-27
		/// </summary>
		public ChildList Services
		{
			get
			{
				return ((ChildList)(Fields[cServices]));
			}
		}
		
		#region Types
		#endregion

		
		public new static ACTIVITY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Null selects the static BaseObject store and anything else the apartment. The cast
			// passes null through but throws InvalidCastException if the store returns another
			// type.
			if (apartment == null)
			{
				return (ACTIVITY)(BaseObject.GetInstance(ACTIVITY._Entity, isNew));
			}
			else
			{
				return (ACTIVITY)(apartment.GetInstance(ACTIVITY._Entity, isNew));
			}
		}
		
		/// <summary>
		/// A bool held in a variable of type object binds here: GetInstance(false) takes the isNew
		/// overload, while GetInstance((object)false) asks for primary key false.
		/// </summary>
		public new static ACTIVITY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (ACTIVITY)(BaseObject.GetInstance(ACTIVITY._Entity, primaryKey));
			}
			else
			{
				return (ACTIVITY)(apartment.GetInstance(ACTIVITY._Entity, primaryKey));
			}
		}
	}
}
