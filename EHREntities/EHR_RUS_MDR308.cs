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
		#endregion
	}
}
