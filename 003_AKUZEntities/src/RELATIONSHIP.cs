//------------ RELATIONSHIP ------------

using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using AKUZ.Entities;


namespace AKUZ.Entities
{
	/// <summary>
	/// Lookup entity for a kinship type. It has a Guid key and a name string, with no references or
	/// choice fields.
	/// </summary>
	[Serializable]
	public class RELATIONSHIP : AKUZDataObject
	{
		/// <summary>
		/// The key is used exactly as written and must match the field name in the entity
		/// description.
		/// </summary>
		public const string aRelationsShipID = "RelationsShipID";
		public const string aName = "Name";

		public const string ObjectDescription = "Тип родства";
		/// <summary>
		/// Type name for GetInstance. It must stay equal to the literal in the public constructor.
		/// </summary>
		public const string _Entity = "AKUZ.RELATIONSHIP";

		public static readonly StepString siaRelationsShipID = new StepString(aRelationsShipID);
		public static readonly StepString siaName = new StepString(aName);


		
		/// <summary>
		/// Public constructor. The protected constructors serve the factory overrides and the
		/// serializer.
		/// </summary>
		public RELATIONSHIP() : base("AKUZ.RELATIONSHIP") {}
		protected RELATIONSHIP(string DataName) : base(DataName) {}
		protected RELATIONSHIP(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected RELATIONSHIP(SerializationInfo info, StreamingContext context) : base(info,context) { }


		/// <summary>
		/// Factory override that returns this exact class, so the casts in GetInstance succeed.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{ return new RELATIONSHIP(od, apartment, pkValue); }
		
		protected override PriteTra.Common.BaseObject KernelGetObject() 
		{ return new RELATIONSHIP(DataName); }




// ==== Свойства ====
		
/// <summary>
///<p>Идентификатор записи</p>
/// </summary>
		public PriteTra.Common.Fields.GuidField RelationsShipID => ((PriteTra.Common.Fields.GuidField)(Fields[aRelationsShipID]));
		
/// <summary>
///<p>Наименование типа родства</p>
/// </summary>
		public PriteTra.Common.Fields.StringField Name => ((PriteTra.Common.Fields.StringField)(Fields[aName]));



// ==== Получение сущности ==== 
		
/// <summary>
/// Возвращает экземпляр класса RELATIONSHIP.
/// </summary>
		public static RELATIONSHIP GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// No apartment means the static BaseObject lookup; otherwise the apartment creates the
			// object. There is no Initialize override here, so new records keep the base defaults.
			if(apartment == null)
				return (RELATIONSHIP)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (RELATIONSHIP)(apartment.GetInstance(_Entity, isNew));

		}

/// <summary>
/// Возвращает экземпляр класса RELATIONSHIP.
/// </summary>
		public static RELATIONSHIP GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// A bool argument binds to the isNew overload instead, so only non-bool keys reach
			// this method.
			if(apartment == null)
				return (RELATIONSHIP)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (RELATIONSHIP)(apartment.GetInstance(_Entity, primaryKey));

		}





	}
}
