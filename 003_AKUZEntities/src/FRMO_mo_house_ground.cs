/*
 * Defines a persistent household record linked to a parent FRMO_mo and to a house-ground address,
 * built on AKUZDataObject. Constants and their StepString paths key the inherited Fields
 * collection, and properties cast those fields to typed wrappers or referenced objects. Initialize
 * sets defaults, and GetInstance obtains instances either statically or through an Apartment.
 * Validation requires the household name and address, checks the phone and contact person against
 * regular expressions, and merges in the address object's own errors. A nested comparer treats two
 * records as equal when their houseGround text matches.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using PriteTra.Common;
using PriteTra;
using PriteTra.Expression;
using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Serializable through the base class's support, with a matching SerializationInfo constructor
	/// below.
	/// </summary>
	[Serializable]
	public class FRMO_mo_house_ground : AKUZDataObject
	{
		#region .ctor
		public  FRMO_mo_house_ground(): base(_Entity)
		{
		}
		
		protected FRMO_mo_house_ground(string DataName) : base(DataName)
		{
		}

		protected FRMO_mo_house_ground(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected FRMO_mo_house_ground(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion

		#region KernelGetObject
		/// <summary>
		/// Factory overrides return this concrete type, so objects the base creates can be cast to
		/// FRMO_mo_house_ground.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new FRMO_mo_house_ground(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new FRMO_mo_house_ground(base.DataName);		
		}
		#endregion

		#region Constants
		/// <summary>
		/// Keys for the Fields indexer; each is wrapped below as a StepString for use in
		/// required-attribute lists and error paths.
		/// </summary>
		public const string aFrmoMoHouseGroundID = "FrmoMoHouseGroundID";
		public const string ahouseGround = "houseGround";
		public const string acontactPerson = "contactPerson";
		public const string acontactPhone = "contactPhone";
		public const string acreateDate = "createDate";
		public const string amodifyDate = "modifyDate";
		public const string ahouseGroundId = "houseGroundId";
		public const string chObjectStatus = "ObjectStatus";
		public const string pFrmoMo = "FrmoMo";
		public const string lhouseGroundAddress = "houseGroundAddress"; 
		public const string ObjectDescription = "Домовое хозяйство";
		public const string _Entity = "AKUZ.FRMO_mo_house_ground";



		#region Steps
		public static readonly StepString siaFrmoMoHouseGroundID = new StepString(aFrmoMoHouseGroundID); 
		public static readonly StepString siahouseGround = new StepString(ahouseGround); 
		public static readonly StepString siacontactPerson = new StepString(acontactPerson); 
		public static readonly StepString siacontactPhone = new StepString(acontactPhone); 
		public static readonly StepString siacreateDate = new StepString(acreateDate); 
		public static readonly StepString siamodifyDate = new StepString(amodifyDate); 
		public static readonly StepString siahouseGroundId = new StepString(ahouseGroundId); 


		public static readonly StepString sichObjectStatus = new StepString(chObjectStatus);


		public static readonly StepString sipFrmoMo = new StepString(pFrmoMo);


		public static readonly StepString silhouseGroundAddress = new StepString(lhouseGroundAddress);
		#endregion
		#endregion
		
		#region Properties
		public PriteTra.Common.Fields.GuidField FrmoMoHouseGroundID
		{
			get { return (PriteTra.Common.Fields.GuidField)base.Fields[aFrmoMoHouseGroundID]; }
		}
		public PriteTra.Common.Fields.StringField houseGround
		{
			get { return (PriteTra.Common.Fields.StringField)base.Fields[ahouseGround]; }
		}
		public PriteTra.Common.Fields.StringField contactPerson
		{
			get { return (PriteTra.Common.Fields.StringField)base.Fields[acontactPerson]; }
		}
		public PriteTra.Common.Fields.StringField contactPhone
		{
			get { return (PriteTra.Common.Fields.StringField)base.Fields[acontactPhone]; }
		}
		public PriteTra.Common.Fields.DateTimeField createDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)base.Fields[acreateDate]; }
		}
		public PriteTra.Common.Fields.DateTimeField modifyDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)base.Fields[amodifyDate]; }
		}
		public PriteTra.Common.Fields.StringField houseGroundId
		{
			get { return (PriteTra.Common.Fields.StringField)base.Fields[ahouseGroundId]; }
		}


		public PriteTra.Common.Fields.ChoiceField ObjectStatus
		{
			get { return (PriteTra.Common.Fields.ChoiceField)base.Fields[chObjectStatus]; }
		}
 
		public FRMO_mo FrmoMo
		{
			get { return (FRMO_mo)this.Fields[pFrmoMo].Value; }
			set { this.Fields[pFrmoMo].Value = value; }
		}
 
		/// <summary>
		/// The address link; InternalValidate reports a missing one and also validates it when
		/// present.
		/// </summary>
		public FRMO_houseGroundAddress houseGroundAddress
		{
			get { return (FRMO_houseGroundAddress)this.Fields[lhouseGroundAddress].Value; }
			set { this.Fields[lhouseGroundAddress].Value = value; }
		} 
		#endregion

		#region GetInstance
		/// <summary>
		/// With no Apartment it uses the static lookup by _Entity, otherwise the Apartment's own; a
		/// bool argument selects this overload.
		/// </summary>
		public static FRMO_mo_house_ground GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMO_mo_house_ground)FRMO_mo_house_ground.GetInstance(_Entity, isNew);
			else
				return (FRMO_mo_house_ground)apartment.GetInstance(_Entity, isNew);
		}

		public static FRMO_mo_house_ground GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMO_mo_house_ground)FRMO_mo_house_ground.GetInstance(_Entity, primaryKey);
			else
				return (FRMO_mo_house_ground)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
		
		#region Initialize
		/// <summary>
		/// New records start at status _ObjectStatus._1, which is 1, with a local-time creation
		/// stamp, applied after base.Initialize.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			ObjectStatus.Value = (int)_ObjectStatus._1;
			createDate.Value = DateTime.Now;
		}
		#endregion
		
		#region Validation
		/// <summary>
		/// For a ValidationContext, houseGround and contactPhone become required and the address
		/// entity's required attributes are nested under its path.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection res = base.GetRequiredAttributes(context);
			
			if (context is PriteTra.ValidationContext)
			{
				res.Add(siahouseGround);
				res.Add(siacontactPhone);
				res.GetCollection(silhouseGroundAddress).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.FRMO_houseGroundAddress", context));
			}

			return res;
		}

		/// <summary>
		/// Returns only the base errors when context is null; otherwise each check below adds a
		/// message keyed by this object and a field path.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection res = base.InternalValidate(context);

			if (context != null)
			{
				if(this.houseGround.IsNull)
				{
					res[this, siahouseGround] = "Обязательное поле";;
				}

				// A missing address yields "Required field"; when one is present, its own
				// validation is joined in further down.
				if (houseGroundAddress == null)
				{
					res[this, silhouseGroundAddress] = "Обязательное поле";;
				}
				// Checked only for a non-empty phone. The pattern requires the value to be exactly
				// ten digits, e.g. 0123456789 passes.
				if(!this.contactPhone.IsNull && !Regex.IsMatch(this.contactPhone.Value, @"^\d{10}$"))
				{
					res[this, siacontactPhone] = "Телефон состоит из 10 символов";;
				}

				// A non-empty contact person must be made of letter runs optionally split by a
				// space or hyphen, matching the message that asks for values separated by spaces.
				if(!this.contactPerson.IsNull && !Regex.IsMatch(this.contactPerson.Value, @"^[A-Яа-яёЁ]+[\s\-]?[A-Яа-яёЁ]+[А-Яа-яёЁ]+[\s\-]?[А-Яа-яёЁ]+[А-Яа-яёЁ]+[\s\-]?[А-Яа-яёЁ]+$"))
				{
					res[this, siacontactPerson] = "Необходимо ввести значения через пробел";;
				}

				// Merges the address object's own validation errors into this result.
				if (houseGroundAddress != null)
				{
					res.Join(houseGroundAddress.Validate(context));
				}
			}			

			return res;
		}
		#endregion

		#region _ObjectStatus
		public static class _ObjectStatus
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
		}
		#endregion
 
		#region DefineCommands
		public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
		{
		}
		#endregion



		#region MoComparer
		/// <summary>
		/// Equality by houseGround text only, for example to drop duplicate households with
		/// Distinct.
		/// </summary>
		public class MoHouseGroundComparer : IEqualityComparer<FRMO_mo_house_ground>
		{
			public bool Equals(FRMO_mo_house_ground x, FRMO_mo_house_ground y)
			{
				// Compares the values with ==, so two distinct records with the same houseGround
				// string count as equal.
				return x.houseGround.Value == y.houseGround.Value;
			} 
			
			/// <summary>
			/// Hashes the same houseGround value that Equals compares, so records that compare
			/// equal also get equal hash codes.
			/// </summary>
			public int GetHashCode(FRMO_mo_house_ground obj)
			{
				return obj.houseGround.Value.GetHashCode(); 
			}
		}
		#endregion
	}
}
