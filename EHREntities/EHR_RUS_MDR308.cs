using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace EHR.Entities
{
	[Serializable]
	public class EHR_RUS_MDR308 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusMdr308ID = "EhrRusMdr308ID";
		public const string aoid = "oid";
		public const string aNameEHR = "NameEHR";
		public const string aEhrRusID = "EhrRusID";
		public const string aIdEHR = "IdEHR";
		public const string anameShort = "nameShort";
		public const string aogrn = "ogrn";
		#endregion

		#region Object description
		public const string ObjectDescription = "МО регистрации события";
		public const string _Entity = "EHR.EHR_RUS_MDR308";
		#endregion

		#region Constructors
		public EHR_RUS_MDR308() : base(_Entity)
		{
		}

		protected EHR_RUS_MDR308(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_MDR308(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_MDR308(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_MDR308(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_MDR308(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusMdr308ID
		{
			get { return (GuidField)Fields[aEhrRusMdr308ID]; }
		}

		/// <summary>
		/// OID of the medical organization in the federal register.
		/// </summary>
		public StringField oid
		{
			get { return (StringField)Fields[aoid]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		/// <summary>
		/// OGRN (primary state registration number) of the medical organization.
		/// </summary>
		public StringField ogrn
		{
			get { return (StringField)Fields[aogrn]; }
		}

		public GuidField EhrRusID
		{
			get { return (GuidField)Fields[aEhrRusID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField nameShort
		{
			get { return (StringField)Fields[anameShort]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_MDR308 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_MDR308)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_MDR308)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_MDR308 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_MDR308)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_MDR308)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusMdr308ID = new StepString(aEhrRusMdr308ID);
		public static readonly StepString siaoid = new StepString(aoid);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString siaEhrRusID = new StepString(aEhrRusID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString sianameShort = new StepString(anameShort);
		public static readonly StepString siaogrn = new StepString(aogrn);
		#endregion

		#region Attributes the client forms use
		/// <summary>The client forms read it as its type says: joined into the address text.</summary>
		public const string aareaName = "areaName";
		public global::PriteTra.Common.Fields.StringField areaName
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aareaName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaareaName = new global::PriteTra.Expression.StepString(aareaName);
		/// <summary>The client forms read it as its type says: joined into the address text.</summary>
		public const string aprefixArea = "prefixArea";
		public global::PriteTra.Common.Fields.StringField prefixArea
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aprefixArea]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaprefixArea = new global::PriteTra.Expression.StepString(aprefixArea);
		/// <summary>The client forms read it as its type says: joined into the address text.</summary>
		public const string apostIndex = "postIndex";
		public global::PriteTra.Common.Fields.StringField postIndex
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[apostIndex]; }
		}
		public static readonly global::PriteTra.Expression.StepString siapostIndex = new global::PriteTra.Expression.StepString(apostIndex);
		/// <summary>The client forms read it as its type says: joined into the address text.</summary>
		public const string aaddrRegionName = "addrRegionName";
		public global::PriteTra.Common.Fields.StringField addrRegionName
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aaddrRegionName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaaddrRegionName = new global::PriteTra.Expression.StepString(aaddrRegionName);
		/// <summary>The client forms read it as its type says: joined into the address text.</summary>
		public const string aprefixStreet = "prefixStreet";
		public global::PriteTra.Common.Fields.StringField prefixStreet
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aprefixStreet]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaprefixStreet = new global::PriteTra.Expression.StepString(aprefixStreet);
		/// <summary>The client forms read it as its type says: joined into the address text.</summary>
		public const string astreetName = "streetName";
		public global::PriteTra.Common.Fields.StringField streetName
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[astreetName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siastreetName = new global::PriteTra.Expression.StepString(astreetName);
		/// <summary>The client forms read it as its type says: joined into the address text.</summary>
		public const string ahouse = "house";
		public global::PriteTra.Common.Fields.StringField house
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[ahouse]; }
		}
		public static readonly global::PriteTra.Expression.StepString siahouse = new global::PriteTra.Expression.StepString(ahouse);
		/// <summary>The client forms read it as its type says: read with int.Parse.</summary>
		public const string aregionId = "regionId";
		public global::PriteTra.Common.Fields.StringField regionId
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aregionId]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaregionId = new global::PriteTra.Expression.StepString(aregionId);
		/// <summary>The client forms read it as its type says: compared with a department name.</summary>
		public const string amoDeptName = "moDeptName";
		public global::PriteTra.Common.Fields.StringField moDeptName
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[amoDeptName]; }
		}
		public static readonly global::PriteTra.Expression.StepString siamoDeptName = new global::PriteTra.Expression.StepString(amoDeptName);
		#endregion

		#region Attributes the client forms use (2)
		public const string aFederalFormatAddress = "FederalFormatAddress";
		public global::PriteTra.Common.Fields.StringField FederalFormatAddress
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aFederalFormatAddress]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaFederalFormatAddress = new global::PriteTra.Expression.StepString(aFederalFormatAddress);
		#endregion
	}
}
