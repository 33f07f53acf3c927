/*
 * Defines the pharmacy record as a typed wrapper over the field store inherited from
 * AKUZDataObject. Properties fetch fields from Fields by name constants. Plain attributes come
 * back as field objects and references are unwrapped from Value. Two child collections come back
 * as ChildList fields. DefineCommands registers a default open-form command for the object.
 * Initialize clears the RecipeServedTypes choice to 0 and Dlo to false on each initialized record.
 */
using PHARM.Entities;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using VCLib;
using VCLib.Entities;
using VCLib.Processes;
using PriteTra.Processes.UI;

namespace AKUZ.Entities
{
	/// <summary>
	/// Serializable like the other entity classes; the protected SerializationInfo constructor
	/// restores state through the base.
	/// </summary>
	[System.Serializable]
	public class PHARMACY: AKUZDataObject
	{
		#region Constants
		public const string aCode = "Code";
		public const string aName = "Name";
		public const string aNameFull = "NameFull";
		public const string aOGRN = "OGRN";
		public const string aTerr = "Terr";
		public const string aOKATO = "OKATO";
		public const string aDateBegin = "DateBegin";
		public const string aDateEnd = "DateEnd";
		public const string aRegisterDate = "RegisterDate";
		public const string aAddress = "Address";
		public const string aDlo = "Dlo";
		public const string aPhone = "Phone";
		public const string aNumber = "Number";
		public const string aFiasAddress = "FiasAddress";
		public const string aFiasHome = "FiasHome";
		public const string aPostalCode = "PostalCode";
		public const string aLicenseNumber = "LicenseNumber";
		public const string aLicenseIssue = "LicenseIssue";
		public const string aLicenseDate = "LicenseDate";
		/// <summary>
		/// The "ch" prefix marks the choice field whose allowed values sit in _RecipeServedTypes.
		/// </summary>
		public const string chRecipeServedTypes = "RecipeServedTypes";
		/// <summary>
		/// The "c" prefix marks child-list fields; their properties return the ChildList stored in
		/// Fields and have no setter.
		/// </summary>
		public const string cMedicinePresences = "MedicinePresences";
		public const string cPharmacys = "Pharmacys";
		public const string pRajon = "Rajon";
		/// <summary>
		/// Reference to another record of this same PHARMACY type.
		/// </summary>
		public const string pPharmacy = "Pharmacy";
		public const string pEhrRusMdr308 = "EhrRusMdr308";

		public const string ObjectDescription = "Аптека";
		/// <summary>
		/// Entity key passed by both GetInstance overloads; it must stay equal to the literal in
		/// the public constructor.
		/// </summary>
		public const string _Entity = "AKUZ.PHARMACY";
		#endregion

		#region Implementation of ConcreteSource
		public PHARMACY(): base("AKUZ.PHARMACY")
		{
		}
		protected PHARMACY(string DataName): base(DataName)
		{
		}
		protected PHARMACY(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Deserialization constructor with the standard signature; all restoring is left to the
		/// base.
		/// </summary>
		protected PHARMACY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		#endregion

		#region Kernel
		/// <summary>
		/// Factory override so base-class code can create a PHARMACY for a given description,
		/// apartment and key without knowing the concrete class.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PHARMACY(od, apartment, pkValue);
		}

		/// <summary>
		/// Creates a fresh PHARMACY under the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new PHARMACY(DataName);
		}
		#endregion

		#region Properties
		public PriteTra.Common.Fields.IntField Code
	    {
			get
			{
				return ((PriteTra.Common.Fields.IntField)(this.Fields[aCode]));
			}
	    }
		public PriteTra.Common.Fields.StringField Name
	    {
			get
			{
				return ((PriteTra.Common.Fields.StringField)(this.Fields[aName]));
			}
	    }
		public PriteTra.Common.Fields.StringField NameFull
	    {
			get
			{
				return ((PriteTra.Common.Fields.StringField)(this.Fields[aNameFull]));
			}
	    }
		public PriteTra.Common.Fields.StringField OGRN
	    {
			get
			{
				return ((PriteTra.Common.Fields.StringField)(this.Fields[aOGRN]));
			}
	    }
		public PriteTra.Common.Fields.StringField Terr
	    {
			get
			{
				return ((PriteTra.Common.Fields.StringField)(this.Fields[aTerr]));
			}
	    }
		public PriteTra.Common.Fields.StringField OKATO
	    {
			get
			{
				return ((PriteTra.Common.Fields.StringField)(this.Fields[aOKATO]));
			}
	    }
		public PriteTra.Common.Fields.DateTimeField DateBegin
	    {
			get
			{
				return ((PriteTra.Common.Fields.DateTimeField)(this.Fields[aDateBegin]));
			}
	    }
		public PriteTra.Common.Fields.DateTimeField DateEnd
	    {
			get
			{
				return ((PriteTra.Common.Fields.DateTimeField)(this.Fields[aDateEnd]));
			}
	    }
		public PriteTra.Common.Fields.DateTimeField RegisterDate
	    {
			get
			{
				return ((PriteTra.Common.Fields.DateTimeField)(this.Fields[aRegisterDate]));
			}
	    }
		public PriteTra.Common.Fields.StringField Address
	    {
			get
			{
				return ((PriteTra.Common.Fields.StringField)(this.Fields[aAddress]));
			}
	    }
		/// <summary>
		/// Boolean flag that Initialize sets to false, so new records never start with it unset.
		/// </summary>
		public PriteTra.Common.Fields.BoolField Dlo
	    {
			get
			{
				return ((PriteTra.Common.Fields.BoolField)(this.Fields[aDlo]));
			}
	    }
		public PriteTra.Common.Fields.StringField Phone
	    {
			get
			{
				return ((PriteTra.Common.Fields.StringField)(this.Fields[aPhone]));
			}
	    }
		public PriteTra.Common.Fields.StringField Number
	    {
			get
			{
				return ((PriteTra.Common.Fields.StringField)(this.Fields[aNumber]));
			}
	    }
		public PriteTra.Common.Fields.StringField FiasAddress
	    {
			get
			{
				return ((PriteTra.Common.Fields.StringField)(this.Fields[aFiasAddress]));
			}
	    }
		public PriteTra.Common.Fields.StringField FiasHome
	    {
			get
			{
				return ((PriteTra.Common.Fields.StringField)(this.Fields[aFiasHome]));
			}
	    }
		public PriteTra.Common.Fields.StringField PostalCode
	    {
			get
			{
				return ((PriteTra.Common.Fields.StringField)(this.Fields[aPostalCode]));
			}
	    }
		public PriteTra.Common.Fields.StringField LicenseNumber
	    {
			get
			{
				return ((PriteTra.Common.Fields.StringField)(this.Fields[aLicenseNumber]));
			}
	    }
		public PriteTra.Common.Fields.StringField LicenseIssue
	    {
			get
			{
				return ((PriteTra.Common.Fields.StringField)(this.Fields[aLicenseIssue]));
			}
	    }
		public PriteTra.Common.Fields.DateTimeField LicenseDate
	    {
			get
			{
				return ((PriteTra.Common.Fields.DateTimeField)(this.Fields[aLicenseDate]));
			}
	    }
		/// <summary>
		/// Holds a value built from the _RecipeServedTypes constants; it starts at 0 after
		/// Initialize.
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField RecipeServedTypes
	    {
			get
			{
				return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chRecipeServedTypes]));
			}
	    }
		public AKUZ.Entities.RAJON Rajon
	    {
			get
			{
				return ((AKUZ.Entities.RAJON)(this.Fields[pRajon].Value));
			}
			set
			{
				this.Fields[pRajon].Value = value;
			}
	    }
		/// <summary>
		/// Self-typed reference: the getter casts Value to PHARMACY, so one pharmacy record can
		/// point at another through this field.
		/// </summary>
		public AKUZ.Entities.PHARMACY Pharmacy
	    {
			get
			{
				return ((AKUZ.Entities.PHARMACY)(this.Fields[pPharmacy].Value));
			}
			set
			{
				this.Fields[pPharmacy].Value = value;
			}
	    }
		public EHR.Entities.EHR_RUS_MDR308 EhrRusMdr308
	    {
			get
			{
				return ((EHR.Entities.EHR_RUS_MDR308)(this.Fields[pEhrRusMdr308].Value));
			}
			set
			{
				this.Fields[pEhrRusMdr308].Value = value;
			}
	    }
		/// <summary>
		/// Returns the child list field itself; items are changed through the list, since the
		/// property has no setter.
		/// </summary>
		public PriteTra.Common.Collections.ChildList MedicinePresences
	    {
			get
			{
				return ((PriteTra.Common.Collections.ChildList)(this.Fields[cMedicinePresences]));
			}
	    }
		public PriteTra.Common.Collections.ChildList Pharmacys
	    {
			get
			{
				return ((PriteTra.Common.Collections.ChildList)(this.Fields[cPharmacys]));
			}
	    }
		#endregion

		#region GetInstance
		/// <summary>
		/// With a null apartment the record comes from the static BaseObject.GetInstance, otherwise
		/// from that apartment. isNew is passed through unchanged.
		/// </summary>
		public static PHARMACY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return (PHARMACY)(apartment == null ? PriteTra.Common.BaseObject.GetInstance(_Entity, isNew): apartment.GetInstance(_Entity, isNew));
		}
		/// <summary>
		/// Primary-key overload; a literal bool argument binds to the isNew overload instead, so
		/// keys must not be passed as bool.
		/// </summary>
		public static PHARMACY GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (PHARMACY)(apartment == null ? PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey): apartment.GetInstance(_Entity, primaryKey));
		}
		#endregion
		#region DefineCommands
		/// <summary>
		/// Adds the commands offered for this object; here that is a single open command.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
		{
			// Builds the default object command under BaseObject.OpenFormCommandName, backed by an
			// OpenFormProcess created for this instance with false and the incoming context, and
			// marks it with the Open purpose. The two trailing strings point to the icon resource
			// shown with the command.
			collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, OpenFormProcess.Create(this, false, context), PriteTra.Common.ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
		}
		#endregion

		#region T-strings
		/// <summary>
		/// One static StepString per name constant, including the child-list names, so expressions
		/// can refer to every field by a shared instance.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCode = new PriteTra.Expression.StepString(aCode);
		public static readonly PriteTra.Expression.StepString siaName = new PriteTra.Expression.StepString(aName);
		public static readonly PriteTra.Expression.StepString siaNameFull = new PriteTra.Expression.StepString(aNameFull);
		public static readonly PriteTra.Expression.StepString siaOGRN = new PriteTra.Expression.StepString(aOGRN);
		public static readonly PriteTra.Expression.StepString siaTerr = new PriteTra.Expression.StepString(aTerr);
		public static readonly PriteTra.Expression.StepString siaOKATO = new PriteTra.Expression.StepString(aOKATO);
		public static readonly PriteTra.Expression.StepString siaDateBegin = new PriteTra.Expression.StepString(aDateBegin);
		public static readonly PriteTra.Expression.StepString siaDateEnd = new PriteTra.Expression.StepString(aDateEnd);
		public static readonly PriteTra.Expression.StepString siaRegisterDate = new PriteTra.Expression.StepString(aRegisterDate);
		public static readonly PriteTra.Expression.StepString siaAddress = new PriteTra.Expression.StepString(aAddress);
		public static readonly PriteTra.Expression.StepString siaDlo = new PriteTra.Expression.StepString(aDlo);
		public static readonly PriteTra.Expression.StepString siaPhone = new PriteTra.Expression.StepString(aPhone);
		public static readonly PriteTra.Expression.StepString siaNumber = new PriteTra.Expression.StepString(aNumber);
		public static readonly PriteTra.Expression.StepString siaFiasAddress = new PriteTra.Expression.StepString(aFiasAddress);
		public static readonly PriteTra.Expression.StepString siaFiasHome = new PriteTra.Expression.StepString(aFiasHome);
		public static readonly PriteTra.Expression.StepString siaPostalCode = new PriteTra.Expression.StepString(aPostalCode);
		public static readonly PriteTra.Expression.StepString siaLicenseNumber = new PriteTra.Expression.StepString(aLicenseNumber);
		public static readonly PriteTra.Expression.StepString siaLicenseIssue = new PriteTra.Expression.StepString(aLicenseIssue);
		public static readonly PriteTra.Expression.StepString siaLicenseDate = new PriteTra.Expression.StepString(aLicenseDate);
		public static readonly PriteTra.Expression.StepString sichRecipeServedTypes = new PriteTra.Expression.StepString(chRecipeServedTypes);
		public static readonly PriteTra.Expression.StepString sipRajon = new PriteTra.Expression.StepString(pRajon);
		public static readonly PriteTra.Expression.StepString sipPharmacy = new PriteTra.Expression.StepString(pPharmacy);
		public static readonly PriteTra.Expression.StepString sipEhrRusMdr308 = new PriteTra.Expression.StepString(pEhrRusMdr308);
		public static readonly PriteTra.Expression.StepString sicMedicinePresences = new PriteTra.Expression.StepString(cMedicinePresences);
		public static readonly PriteTra.Expression.StepString sicPharmacys = new PriteTra.Expression.StepString(cPharmacys);

		#endregion
		
		#region ValueLists
		/// <summary>
		/// The allowed values are distinct powers of two, so OR-ing any subset gives a unique
		/// number. For example _2 | _8 = 10, which equals no single constant. The 0 set by
		/// Initialize matches none of them.
		/// </summary>
		public static class _RecipeServedTypes
		{
			public const int _2 = 2;
			public const int _4 = 4;
			public const int _8 = 8;
			public const int _16 = 16;
			public const int _32 = 32;
		}
		#endregion
		
		#region Initialize
		/// <summary>
		/// Calls base.Initialize before applying the defaults, so these two values are set after
		/// the base setup.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			
			// Zero selects none of the _RecipeServedTypes constants.
			this.RecipeServedTypes.Value = 0;
			// The Dlo flag starts as an explicit false.
			this.Dlo.Value = false;
		}
		#endregion
		
	}
}
