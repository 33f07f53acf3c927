using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_SECTION_DOCINFO_WEAPON : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaSectionDocinfoWeaponID = "CdaSectionDocinfoWeaponID";
		public const string pCdaPassingNarcologicalDispensary = "CdaPassingNarcologicalDispensary";
		public const string pCdaWeapon = "CdaWeapon";
		#endregion

		#region Object description
		public const string ObjectDescription = "Секция \"Сведения о документе\"";
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_WEAPON";
		#endregion

		#region Constructors
		public CDA_SECTION_DOCINFO_WEAPON() : base(_Entity)
		{
		}

		protected CDA_SECTION_DOCINFO_WEAPON(string DataName) : base(DataName)
		{
		}

		protected CDA_SECTION_DOCINFO_WEAPON(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_SECTION_DOCINFO_WEAPON(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DOCINFO_WEAPON(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DOCINFO_WEAPON(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaSectionDocinfoWeaponID
		{
			get { return (GuidField)Fields[aCdaSectionDocinfoWeaponID]; }
		}

		public CDA_PASSING_NARCOLOGICAL_DISPENSARY CdaPassingNarcologicalDispensary
		{
			get { return (CDA_PASSING_NARCOLOGICAL_DISPENSARY)Fields[pCdaPassingNarcologicalDispensary].Value; }
			set { Fields[pCdaPassingNarcologicalDispensary].Value = value; }
		}

		public CDA_WEAPON CdaWeapon
		{
			get { return (CDA_WEAPON)Fields[pCdaWeapon].Value; }
			set { Fields[pCdaWeapon].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_SECTION_DOCINFO_WEAPON GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_DOCINFO_WEAPON)BaseObject.GetInstance(_Entity, isNew) : (CDA_SECTION_DOCINFO_WEAPON)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_DOCINFO_WEAPON GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_DOCINFO_WEAPON)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_SECTION_DOCINFO_WEAPON)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaSectionDocinfoWeaponID = new StepString(aCdaSectionDocinfoWeaponID);
		public static readonly StepString sipCdaPassingNarcologicalDispensary = new StepString(pCdaPassingNarcologicalDispensary);
		public static readonly StepString sipCdaWeapon = new StepString(pCdaWeapon);
		#endregion
	}
}
