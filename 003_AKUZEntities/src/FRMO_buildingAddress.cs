/*
 * Describes a building address with a postal index, a cadastral number, coordinates and a region,
 * plus pointers to building and address records. GetRequiredAttributes and InternalValidate work
 * as a pair. The first lists latitude, longtitude, the cadastral number and the linked address's
 * own required attributes. The second checks the coordinate ranges, the cadastral number format
 * and the linked address. Errors are keyed by the same StepString paths that the required list
 * uses.
 */
using PriteTra.Description;
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	[Serializable()]
	public class FRMO_buildingAddress: AKUZDataObject
	{
		#region attributes keys
		public const string aFrmoBuildingAddressID = "FrmoBuildingAddressID";
		public const string apostIndex = "postIndex";
		public const string acadastralNumber = "cadastralNumber";
		public const string alatitude = "latitude";
		public const string alongtitude = "longtitude";
		public const string aaddrRegion = "addrRegion";
		#endregion
		#region pointers keys
		public const string pFrmoMoBuilding = "FrmoMoBuilding";
		public const string pFrmoBuilding = "FrmoBuilding";
		public const string pFrmoAddress = "FrmoAddress";
		/// <summary>
		/// The link key backs a second FRMO_address pointer; unlike FrmoAddress, it is the path
		/// under which the linked address is required and validated.
		/// </summary>
		public const string lFrmoAddressLink = "FrmoAddressLink";
		#endregion
		#region children keys
		#endregion
		#region user defined constants

		#endregion
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Адрес здания";
		public const string _Entity = "AKUZ.FRMO_buildingAddress";
		public FRMO_buildingAddress() : base("AKUZ.FRMO_buildingAddress")
		{
		}

		protected FRMO_buildingAddress(string DataName) : base(DataName)
		{
		}
		
		protected FRMO_buildingAddress(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected FRMO_buildingAddress(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new FRMO_buildingAddress(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new FRMO_buildingAddress(DataName);
		}

		#region fields
		public PriteTra.Common.Fields.GuidField FrmoBuildingAddressID
		{
			get
			{
				return (PriteTra.Common.Fields.GuidField)Fields[aFrmoBuildingAddressID];
			}
		}
		public static readonly StepString siaFrmoBuildingAddressID = new StepString(aFrmoBuildingAddressID);
		public PriteTra.Common.Fields.StringField postIndex
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[apostIndex];
			}
		}
		public static readonly StepString siapostIndex = new StepString(apostIndex);
		public PriteTra.Common.Fields.StringField cadastralNumber
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[acadastralNumber];
			}
		}
		public static readonly StepString siacadastralNumber = new StepString(acadastralNumber);
		/// <summary>
		/// Coordinates are decimal fields; InternalValidate bounds latitude to -90..90 and
		/// longtitude to -180..180.
		/// </summary>
		public PriteTra.Common.Fields.DecimalField latitude
		{
			get
			{
				return (PriteTra.Common.Fields.DecimalField)Fields[alatitude];
			}
		}
		public static readonly StepString sialatitude = new StepString(alatitude);
		public PriteTra.Common.Fields.DecimalField longtitude
		{
			get
			{
				return (PriteTra.Common.Fields.DecimalField)Fields[alongtitude];
			}
		}
		public static readonly StepString sialongtitude = new StepString(alongtitude);
		public PriteTra.Common.Fields.StringField addrRegion
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aaddrRegion];
			}
		}
		public static readonly StepString siaaddrRegion = new StepString(aaddrRegion);
		#endregion
		#region pointers
		/// <summary>
		/// Pointer getters cast the stored Value: an unset pointer gives null, and an object of
		/// another type throws InvalidCastException.
		/// </summary>
		public FRMO_mo_building FrmoMoBuilding
		{
			get
			{
				return (FRMO_mo_building)Fields[pFrmoMoBuilding].Value;
			}
			set
			{
				Fields[pFrmoMoBuilding].Value = value;
			}
		}
		public static readonly StepString sipFrmoMoBuilding = new StepString(pFrmoMoBuilding);
		public FRMO_building FrmoBuilding
		{
			get
			{
				return (FRMO_building)Fields[pFrmoBuilding].Value;
			}
			set
			{
				Fields[pFrmoBuilding].Value = value;
			}
		}
		public static readonly StepString sipFrmoBuilding = new StepString(pFrmoBuilding);
		public FRMO_address FrmoAddress
		{
			get
			{
				return (FRMO_address)Fields[pFrmoAddress].Value;
			}
			set
			{
				Fields[pFrmoAddress].Value = value;
			}
		}
		public static readonly StepString sipFrmoAddress = new StepString(pFrmoAddress);
		/// <summary>
		/// Holds the same type as FrmoAddress under a different key; of the two, only this one
		/// takes part in validation here.
		/// </summary>
		public FRMO_address FrmoAddressLink
		{
			get
			{
				return (FRMO_address)Fields[lFrmoAddressLink].Value;
			}
			set
			{
				Fields[lFrmoAddressLink].Value = value;
			}
		}
		public static readonly StepString silFrmoAddressLink = new StepString(lFrmoAddressLink);
		#endregion
		/// <summary>
		/// Создать новый экземпляр объекта (используют фабрики в слое взаимодействия).
		/// </summary>
		public static FRMO_buildingAddress GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment uses the static base lookup by _Entity; with no arguments this
			// overload is chosen with isNew true.
			if(apartment == null)
				return (FRMO_buildingAddress)FRMO_buildingAddress.GetInstance(FRMO_buildingAddress._Entity, isNew);
			else
				return (FRMO_buildingAddress)apartment.GetInstance(FRMO_buildingAddress._Entity, isNew);
		}
		/// <summary>
		/// Создать новый экземпляр объекта (используют фабрики в слое взаимодействия).
		/// </summary>
		public static FRMO_buildingAddress GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (FRMO_buildingAddress)FRMO_buildingAddress.GetInstance(FRMO_buildingAddress._Entity, primaryKey);
			else
				return (FRMO_buildingAddress)apartment.GetInstance(FRMO_buildingAddress._Entity, primaryKey);
		}
		
		
		
		
				
		/// <summary>
		/// The base list is extended only when the context is a ValidationContext; any other
		/// context gets the base list unchanged.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection pc = base.GetRequiredAttributes(context);
            if (context is PriteTra.ValidationContext)
            {
                pc.Add(sialatitude); // latitude
                pc.Add(sialongtitude); // longtitude
                pc.Add(siacadastralNumber); // cadastralNumber
				// Rather than one path, the linked address contributes every attribute that
				// FRMO_address requires in this context, nested under the link path through
				// GetCollection.
				pc.GetCollection(silFrmoAddressLink).Add( BaseObject.GetRequiredAttributes("AKUZ.FRMO_address", context) ); // FrmoAddressLink
            }
            return pc; 
        }

		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            // Bounds are inclusive: a latitude of 90 or a longtitude of -180 passes, while 90.5 or
            // -180.1 adds an error.
            int minValue_latitude = -90, maxValue_latitude = 90, minValue_longtitude = -180, maxValue_longtitude = 180;
			// The returned collection holds only the errors found in this method and in the linked
			// address.
			PriteTra.Common.ValidateErrorsCollection errs = new ValidateErrorsCollection();
			// The message embeds the bounds, for example "Значения от -90 до 90 включительно" for
			// latitude.
			if (this.latitude.Value < minValue_latitude || this.latitude.Value > maxValue_latitude)
				errs[this, sialatitude] = "Значения от " + minValue_latitude + " до " + maxValue_latitude + " включительно"; // latitude
			if (this.longtitude.Value < minValue_longtitude || this.longtitude.Value > maxValue_longtitude)
				errs[this, sialongtitude] = "Значения от " + minValue_longtitude + " до " + maxValue_longtitude + " включительно"; // longtitude
			// The format is checked only when a value is present; an empty cadastral number adds
			// no error here.
			if (! (this.cadastralNumber.IsEmpty))
				if (! System.Text.RegularExpressions.Regex.IsMatch(this.cadastralNumber.Value, @"\A[^\s:]{2}:[^\s:]{2}:[^\s:]{6}:[^\s:]{2,}\z"))
					errs[this, siacadastralNumber] = "Неверный формат"; // cadastralNumber
			// The linked address is validated with the same context and its errors are merged in;
			// with no link, nothing is added.
			if (this.FrmoAddressLink != null)
				errs.Join(this.FrmoAddressLink.Validate(context)); //FrmoAddressLink
            return errs;
        }
		
	}
}
