/*
 * Defines an entity record with a guid key and references to a POST and a CREDENTIALS object,
 * built on the same AKUZDataObject pattern as the transfusion request. Typed properties read the
 * inherited Fields table by the name constants. The static GetInstance overloads create or load
 * the record either through the global registry or within a given apartment.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.SDProcessing;
using VCLib.Entities;

namespace AKUZ.Entities
{
	[System.Serializable]
	public class TRANSFUSION_REQUEST_ACCESS : AKUZDataObject
	{
		#region Constructors
		public TRANSFUSION_REQUEST_ACCESS()
			: base(_Entity)
		{ }
		protected TRANSFUSION_REQUEST_ACCESS(string DataName)
			: base(DataName)
		{ }

		/// <summary>
		/// Для создания экземпляра из db, и выборки из кэш-памяти
		/// </summary>
		protected TRANSFUSION_REQUEST_ACCESS(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{}

		protected TRANSFUSION_REQUEST_ACCESS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{}
		#endregion Constructors

		/// <summary>
		/// Lets the base create this concrete type when loading from the database or cache.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new TRANSFUSION_REQUEST_ACCESS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new TRANSFUSION_REQUEST_ACCESS(DataName);
		}

		#region attributes
		public static readonly StepString siaTransfusionRequestAccessID = new StepString(aTransfusionRequestAccessID);
		public GuidField TransfusionRequestAccessID { get { return (GuidField)Fields[aTransfusionRequestAccessID]; } }
		#endregion attribiutes
		#region references
		public static readonly StepString sipPost = new StepString(pPost);
		public static readonly StepString sipCredentials = new StepString(pCredentials);

		/// <summary>
		/// The setter stores the object in the field, and the getter casts it back, throwing if the
		/// field holds another type.
		/// </summary>
		public POST Post { get { return (POST)Fields[pPost].Value; } set { Fields[pPost].Value = value; } }

		public CREDENTIALS Credentials { get { return (CREDENTIALS)Fields[pCredentials].Value; } set { Fields[pCredentials].Value = value; } }
		#endregion references
		#region collections
		#endregion collections

		#region public static methods
		/// <summary>
		/// A bool argument creates an instance through the global BaseObject registry when no
		/// apartment is given, and through that apartment otherwise.
		/// </summary>
		public static TRANSFUSION_REQUEST_ACCESS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (TRANSFUSION_REQUEST_ACCESS)BaseObject.GetInstance(_Entity, isNew);
			else
				return (TRANSFUSION_REQUEST_ACCESS)apartment.GetInstance(_Entity, isNew);
		}
		public static TRANSFUSION_REQUEST_ACCESS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (TRANSFUSION_REQUEST_ACCESS)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (TRANSFUSION_REQUEST_ACCESS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion public static methods

		public new const string ObjectDescription = "Доступ к передаче заявок на компоненты крови";
		/// <summary>
		/// Entity name that ties this class to its object description.
		/// </summary>
		public new const string _Entity = "AKUZ.TRANSFUSION_REQUEST_ACCESS";
		#region fileds name
		public const string aTransfusionRequestAccessID = "TransfusionRequestAccessID";
		public const string pPost = "Post";
		public const string pCredentials = "Credentials";
		#endregion fileds name

	}

}
