/*
 * Defines the SCHOOL entity as typed accessors over the base Fields collection. It has a Guid ID,
 * string fields for names, codes and an address, a POLITICAL_DISTRICT reference, and two child
 * lists, LpuSchools and PersonSchools. PERSON_SCHOOL holds a School reference of this type. The
 * protected constructors and KernelGetObject overrides let the base create more SCHOOL objects,
 * and GetInstance returns one from BaseObject or from a given Apartment.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class SCHOOL : AKUZDataObject
	{
		#region Constraсts
		/// <summary>
		/// These are keys for the Fields indexer, and each accessor below casts what is stored
		/// under its key.
		/// </summary>
		public const string aSchoolID = "SchoolID";
		public const string aFullName = "FullName";
		/// <summary>
		/// UID, INN, OKPO and KPP are all read as StringField, so these codes keep leading zeros
		/// and are not checked as numbers here.
		/// </summary>
		public const string aUID = "UID";
		public const string aINN = "INN";
		public const string aName = "Name";
		public const string aOKPO = "OKPO";
		public const string aKPP = "KPP";
		public const string aAddressString = "AddressString";
		public const string pPoliticalDistrict = "PoliticalDistrict";
		public const string cLpuSchools = "LpuSchools"; // -- > LPU_SCHOOL
		public const string cPersonSchools = "PersonSchools"; // -- > PERSON_SCHOOL
		public const string ObjectDescription = "Школа";
		public const string _Entity = "AKUZ.SCHOOL";

		#endregion

		#region Field Steps
		/// <summary>
		/// These are StepString forms of the constants above, with identical text.
		/// </summary>
		public static readonly StepString siaSchoolID = new StepString("SchoolID");
		public static readonly StepString siaFullName = new StepString("FullName");
		public static readonly StepString siaUID = new StepString("UID");
		public static readonly StepString siaINN = new StepString("INN");
		public static readonly StepString siaName = new StepString("Name");
		public static readonly StepString siaOKPO = new StepString("OKPO");
		public static readonly StepString siaKPP = new StepString("KPP");
		public static readonly StepString siaAddressString = new StepString("AddressString");
		public static readonly StepString sipPoliticalDistrict = new StepString("PoliticalDistrict");
		public static readonly StepString sicLpuSchools = new StepString("LpuSchools");
		public static readonly StepString sicPersonSchools = new StepString("PersonSchools");
		#endregion

		#region Choices

		#endregion

		/// <summary>
		/// Binds a directly constructed object to AKUZ.SCHOOL through _Entity.
		/// </summary>
		public SCHOOL() : base(_Entity)
		{}

		#region kernel members

		protected SCHOOL(string DataName) : base(DataName) {}

		protected SCHOOL(
			IObjectDescription od,
			Apartment apartment,
			Object pkValue
			) : base(od, apartment, pkValue){}

		protected SCHOOL(SerializationInfo info, StreamingContext context) : base(info, context) {}

		protected override BaseObject KernelGetObject(
			IObjectDescription od,
			Apartment apartment,
			Object pkValue)
		{
			return new SCHOOL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// The new SCHOOL gets only this object's data name.
			return new SCHOOL(this.DataName);
		}

		#endregion

		#region Fields

		#region SchoolID(System.Guid)

		public GuidField SchoolID
		{
			get{ return (GuidField)Fields[aSchoolID];
			}
		}
		#endregion

		#region FullName(System.String)

		public StringField FullName
		{
			get{ return (StringField)Fields[aFullName];
			}
		}
		#endregion

		#region UID(System.String)

		public StringField UID
		{
			get{ return (StringField)Fields[aUID];
			}
		}
		#endregion

		#region INN(System.String)

		public StringField INN
		{
			get{ return (StringField)Fields[aINN];
			}
		}
		#endregion

		#region Name(System.String)

		public StringField Name
		{
			get{ return (StringField)Fields[aName];
			}
		}
		#endregion

		#region OKPO(System.String)

		public StringField OKPO
		{
			get{ return (StringField)Fields[aOKPO];
			}
		}
		#endregion

		#region KPP(System.String)

		public StringField KPP
		{
			get{ return (StringField)Fields[aKPP];
			}
		}
		#endregion

		#region AddressString(System.String)

		public StringField AddressString
		{
			get{ return (StringField)Fields[aAddressString];
			}
		}



		#endregion

		#region PoliticalDistrict(AKUZ.Entities.POLITICAL_DISTRICT)

		public POLITICAL_DISTRICT PoliticalDistrict
		{
			// The setter's cast adds nothing, since value is already a POLITICAL_DISTRICT.
			get{ return (POLITICAL_DISTRICT)(Fields[pPoliticalDistrict].Value); }
			set{ Fields[pPoliticalDistrict].Value = (POLITICAL_DISTRICT)value; }
		}
	

		#endregion

		#region Collections

		// -- > LPU_SCHOOL
		public ChildList LpuSchools
		{
			// The property returns a non-generic ChildList, so the item type named in the comment
			// above is not checked by the compiler.
			get{ return (ChildList)Fields[cLpuSchools]; }
		}

		// -- > PERSON_SCHOOL
		public ChildList PersonSchools
		{
			get{ return (ChildList)Fields[cPersonSchools]; }
		}
		#endregion

		#endregion

		#region GetInstance operators
		/// <summary>
		/// Without an Apartment it uses BaseObject's static factory, otherwise that Apartment's;
		/// the result is cast to SCHOOL.
		/// </summary>
		public static new SCHOOL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (SCHOOL)BaseObject.GetInstance(_Entity, isNew);
			else
				return (SCHOOL)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A bool argument binds to the isNew overload above instead of here.
		/// </summary>
		public static new SCHOOL GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (SCHOOL)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (SCHOOL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
	}
}
