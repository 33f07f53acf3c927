//------------ RELATED_SPECIALITY_LINK ------------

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
	/// Link entity that pairs one SPECIALITY with a related SPECIALITY. Apart from its Guid key, it
	/// holds only these two entity references and no choice fields.
	/// </summary>
	[Serializable]
	public class RELATED_SPECIALITY_LINK : AKUZDataObject
	{
		/// <summary>
		/// Key of the Guid identifier slot in Fields.
		/// </summary>
		public const string aRelatedSpecialityLinkID = "RelatedSpecialityLinkID";

		/// <summary>
		/// Both reference keys point to SPECIALITY objects. The key used decides which side of the
		/// pair a specialty is on.
		/// </summary>
		public const string pThisSpeciality = "ThisSpeciality";
		public const string pRelatedSpeciality = "RelatedSpeciality";

		public const string ObjectDescription = "Связка специальности и смежных специальностей";
		/// <summary>
		/// Type name for GetInstance. It must stay equal to the literal in the public constructor.
		/// </summary>
		public const string _Entity = "AKUZ.RELATED_SPECIALITY_LINK";

		public static readonly StepString siaRelatedSpecialityLinkID = new StepString(aRelatedSpecialityLinkID);

		public static readonly StepString sipThisSpeciality = new StepString(pThisSpeciality);
		public static readonly StepString sipRelatedSpeciality = new StepString(pRelatedSpeciality);


		
		/// <summary>
		/// Public constructor, with the entity name written out as a literal. The protected
		/// constructors serve the factory overrides and the serializer.
		/// </summary>
		public RELATED_SPECIALITY_LINK() : base("AKUZ.RELATED_SPECIALITY_LINK") {}
		protected RELATED_SPECIALITY_LINK(string DataName) : base(DataName) {}
		protected RELATED_SPECIALITY_LINK(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// The runtime serializer calls this constructor when it restores an instance. The base
		/// constructor does all the work.
		/// </summary>
		protected RELATED_SPECIALITY_LINK(SerializationInfo info, StreamingContext context) : base(info,context) { }


		/// <summary>
		/// Factory override that returns this exact class, so the casts in GetInstance succeed on
		/// objects the framework creates.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{ return new RELATED_SPECIALITY_LINK(od, apartment, pkValue); }
		
		protected override PriteTra.Common.BaseObject KernelGetObject() 
		{ return new RELATED_SPECIALITY_LINK(DataName); }




// ==== Свойства ====
		
/// <summary>
///<p>Идентификатор записи</p>
/// </summary>
		public PriteTra.Common.Fields.GuidField RelatedSpecialityLinkID => ((PriteTra.Common.Fields.GuidField)(Fields[aRelatedSpecialityLinkID]));

		
/// <summary>
///<p>Специальность</p>
/// </summary>
		public SPECIALITY ThisSpeciality 
		{
			// A null Value reads back as null, and a non-SPECIALITY Value throws
			// InvalidCastException. The setter stores the object as given.
			get { return (SPECIALITY)Fields[pThisSpeciality].Value; }
			set { Fields[pThisSpeciality].Value = value; }
		}

		
/// <summary>
///<p>Специальность смежная</p>
/// </summary>
		public SPECIALITY RelatedSpeciality 
		{
			// Same cast rules as ThisSpeciality, applied to the related side of the pair.
			get { return (SPECIALITY)Fields[pRelatedSpeciality].Value; }
			set { Fields[pRelatedSpeciality].Value = value; }
		}



// ==== Получение сущности ==== 
		
/// <summary>
/// Возвращает экземпляр класса RELATED_SPECIALITY_LINK.
/// </summary>
		public static RELATED_SPECIALITY_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// No apartment means the static BaseObject lookup; otherwise the apartment creates the
			// object. This class does not override Initialize, so a new link starts with the base
			// defaults.
			if(apartment == null)
				return (RELATED_SPECIALITY_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (RELATED_SPECIALITY_LINK)(apartment.GetInstance(_Entity, isNew));

		}

/// <summary>
/// Возвращает экземпляр класса RELATED_SPECIALITY_LINK.
/// </summary>
		public static RELATED_SPECIALITY_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// A bool argument binds to the isNew overload instead, so only non-bool keys reach
			// this method.
			if(apartment == null)
				return (RELATED_SPECIALITY_LINK)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (RELATED_SPECIALITY_LINK)(apartment.GetInstance(_Entity, primaryKey));

		}





	}
}
