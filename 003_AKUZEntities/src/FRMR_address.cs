/*
 * Maps a postal address record onto the PriteTra base. It keeps string and integer fields for
 * area, street, house, flat, building and related ids, plus a reference slot whose Value holds the
 * owning person-address object. Properties look up their slots in Fields by string constant and
 * cast them. InternalValidate adds required-field errors for GARguid and region on top of the base
 * checks, and it keys those errors with the matching StepString statics. GetInstance creates or
 * loads instances through an Apartment or through BaseObject.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.DataAccess;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;
namespace AKUZ.Entities{
	[Serializable()]
	public class FRMR_address : AKUZDataObject
	{
		/// <summary>
		/// Slot keys. Only region is read as an IntField; every other scalar here is a StringField.
		/// </summary>
		public const string aFrmrAddressID = "FrmrAddressID";
		public const string aaoidArea = "aoidArea";
		public const string aaoidStreet = "aoidStreet";
		public const string ahouseid = "houseid";
		public const string aregion = "region";
		public const string aareaName = "areaName";
		public const string aprefixArea = "prefixArea";
		public const string astreetName = "streetName";
		public const string aprefixStreet = "prefixStreet";
		public const string ahouse = "house";
		public const string aflat = "flat";
		public const string aGARguid = "GARguid";
		public const string abuilding = "building";
		public const string aStruct = "Struct";
		/// <summary>
		/// Keys of reference slots. Only FrmrPersonAddress has a typed property here.
		/// </summary>
		public const string pFIASCity = "FIASCity";
		public const string pFIASStreet = "FIASStreet";
		public const string pFIASHouse = "FIASHouse";
		public const string pregionObj = "regionObj";
		public const string pFrmrPersonAddress = "FrmrPersonAddress";
		/// <summary>
		/// Uses the same literal as _Entity; keep them equal.
		/// </summary>
		public FRMR_address() : base("AKUZ.FRMR_address")
		{
		}
		protected FRMR_address(string DataName) : base(DataName)
		{
		}
		protected FRMR_address(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
		{
		}
		protected FRMR_address(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		/// <summary>
		/// Factory overrides returning FRMR_address, so the casts in GetInstance succeed.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new FRMR_address(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new FRMR_address(DataName);
		}
		public GuidField FrmrAddressID
		{
			get
			{
				return (GuidField)Fields[aFrmrAddressID];
			}
		}
		public StringField aoidArea
		{
			get
			{
				return (StringField)Fields[aaoidArea];
			}
		}
		public StringField aoidStreet
		{
			get
			{
				return (StringField)Fields[aaoidStreet];
			}
		}
		public StringField houseid
		{
			get
			{
				return (StringField)Fields[ahouseid];
			}
		}
		public IntField region
		{
			get
			{
				return (IntField)Fields[aregion];
			}
		}
		public StringField areaName
		{
			get
			{
				return (StringField)Fields[aareaName];
			}
		}
		public StringField prefixArea
		{
			get
			{
				return (StringField)Fields[aprefixArea];
			}
		}
		public StringField streetName
		{
			get
			{
				return (StringField)Fields[astreetName];
			}
		}
		public StringField prefixStreet
		{
			get
			{
				return (StringField)Fields[aprefixStreet];
			}
		}
		public StringField house
		{
			get
			{
				return (StringField)Fields[ahouse];
			}
		}
		public StringField flat
		{
			get
			{
				return (StringField)Fields[aflat];
			}
		}
		public StringField GARguid
		{
			get
			{
				return (StringField)Fields[aGARguid];
			}
		}
		public StringField building
		{
			get
			{
				return (StringField)Fields[abuilding];
			}
		}
		public StringField Struct
		{
			get
			{
				return (StringField)Fields[aStruct];
			}
		}
		/// <summary>
		/// Gets and sets the slot's Value. An empty slot gives null, and a value of another type
		/// throws InvalidCastException.
		/// </summary>
		public FRMR_person_address FrmrPersonAddress
		{
			get
			{
				return (FRMR_person_address)Fields[pFrmrPersonAddress].Value;
			}
			set
			{
				Fields[pFrmrPersonAddress].Value = value;
			}
		}
		/// <summary>
		/// Calling GetInstance() or GetInstance(true) lands here; a Guid or other key lands in the
		/// overload below.
		/// </summary>
		public static FRMR_address GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
				return (FRMR_address)BaseObject.GetInstance(_Entity, isNew);
			return (FRMR_address)apartment.GetInstance(_Entity, isNew);
		}
		public static FRMR_address GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (FRMR_address)BaseObject.GetInstance(_Entity, primaryKey);
			return (FRMR_address)apartment.GetInstance(_Entity, primaryKey);
		}
		/// <summary>
		/// Starts from the base errors and adds to the same collection. For an address with region
		/// set but GARguid null, exactly one entry is added under siaGARguid. House, flat and the
		/// other fields are not checked here.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection __result = base.InternalValidate(context);
			// With a null context, only the base errors are returned and the two required checks
			// are skipped.
			if(context != null)
			{
				// IsNull means no value at all. An empty string in GARguid is not caught by this
				// test.
				if(GARguid.IsNull)
					__result[this, siaGARguid] = "Обязательное поле";
				if(region.IsNull)
					__result[this, siaregion] = "Обязательное поле";
			}
			// Returns the collection the base produced, with any added entries.
			return __result;
		}
		/// <summary>
		/// Russian display label for the entity.
		/// </summary>
		public const string ObjectDescription = "Адрес ФРМР";
		public const string _Entity = "AKUZ.FRMR_address";
		/// <summary>
		/// Each StepString repeats its constant's text. siaGARguid and siaregion key the validation
		/// messages, so renaming those slots means updating these too.
		/// </summary>
		public static readonly StepString siaFrmrAddressID = new StepString("FrmrAddressID");
		public static readonly StepString siaaoidArea = new StepString("aoidArea");
		public static readonly StepString siaaoidStreet = new StepString("aoidStreet");
		public static readonly StepString siahouseid = new StepString("houseid");
		public static readonly StepString siaregion = new StepString("region");
		public static readonly StepString siaareaName = new StepString("areaName");
		public static readonly StepString siaprefixArea = new StepString("prefixArea");
		public static readonly StepString siastreetName = new StepString("streetName");
		public static readonly StepString siaprefixStreet = new StepString("prefixStreet");
		public static readonly StepString siahouse = new StepString("house");
		public static readonly StepString siaflat = new StepString("flat");
		public static readonly StepString siaGARguid = new StepString("GARguid");
		public static readonly StepString siabuilding = new StepString("building");
		public static readonly StepString siaStruct = new StepString("Struct");
		public static readonly StepString sipFIASCity = new StepString("FIASCity");
		public static readonly StepString sipFIASStreet = new StepString("FIASStreet");
		public static readonly StepString sipFIASHouse = new StepString("FIASHouse");
		public static readonly StepString sipregionObj = new StepString("regionObj");
		public static readonly StepString sipFrmrPersonAddress = new StepString("FrmrPersonAddress");
	}
}
