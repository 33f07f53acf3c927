/*
 * Gives typed access to one AKUZ.AMBTF record. Each property indexes the inherited Fields
 * collection with one of the name constants and casts the result to its field type, from the
 * GuidField key through int, string and date fields to the ChoiceField REPST. AmbRee reads and
 * writes a linked AMBREE through its field's Value. Objects come from the static GetInstance
 * overloads, which route to a given Apartment or, when none is passed, to BaseObject. The
 * KernelGetObject overrides let the framework create further objects of this class.
 */
using System;

using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
	[Serializable]
	public class AMBTF :  AKUZDataObject
	{
		/// <summary>
		/// Each prefix matches how the name is read: a for typed fields, chREPST for the choice
		/// field, and pAmbRee for a linked object read through Value.
		/// </summary>
		public const string aAmbTfID = "AmbTfID";
		public const string aSECTN = "SECTN";
		public const string aWA = "WA";
		public const string aTAPNUM = "TAPNUM";
		public const string aSMKNAME = "SMKNAME";
		public const string aRTERR = "RTERR";
		public const string aSDBEGIN = "SDBEGIN";
		public const string aSDEND = "SDEND";
		public const string aTYPEDOCPER = "TYPEDOCPER";
		public const string aDOCSER = "DOCSER";
		public const string aDOCNUM = "DOCNUM";
		public const string aORGNAME = "ORGNAME";
		public const string aPSNAME = "PSNAME";
		public const string aPFI = "PFI";
		public const string aPSI = "PSI";
		public const string aTYPESTREET = "TYPESTREET";
		public const string aTOWNSHIP = "TOWNSHIP";
		public const string aCITY = "CITY";
		public const string aSTREET = "STREET";
		public const string aHOUSE = "HOUSE";
		public const string aBUILDING = "BUILDING";
		public const string aAPART = "APART";
		public const string aOGRNSMO = "OGRNSMO";
		/// <summary>
		/// REPST is the only choice field here. The integers listed for it are in _REPST at the end
		/// of the class.
		/// </summary>
		public const string chREPST = "REPST";
		public const string pAmbRee = "AmbRee";
		public const string ObjectDescription = "Дополнительная информация о сторонних больных";
		public const string _Entity = "AKUZ.AMBTF";

		public AMBTF() : base(_Entity)
		{}

		protected AMBTF(string DataName) : base(DataName)
		{}

		/// <summary>
		/// Used by the KernelGetObject override below, which passes the description, apartment and
		/// primary key straight through to the base.
		/// </summary>
		protected AMBTF(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{}

		/// <summary>
		/// Hands the serialized info and context to the base, which restores the state. This class
		/// declares no instance fields of its own that would need restoring here.
		/// </summary>
		protected AMBTF(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{ }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new AMBTF(od, apartment, pkValue);
		}

		/// <summary>
		/// Creates an empty instance with the current DataName, which may differ from _Entity when
		/// this object came from the protected string constructor.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new AMBTF(DataName);
		}

		public GuidField AmbTfID 
		{
			get 
			{
				return (GuidField)Fields[aAmbTfID];
			}			
		}				

		public IntField SECTN 
		{
			get 
			{
				return (IntField)Fields[aSECTN];
			}			
		}				

		public IntField WA 
		{
			get 
			{
				return (IntField)Fields[aWA];
			}			
		}				

		public IntField TAPNUM 
		{
			get 
			{
				return (IntField)Fields[aTAPNUM];
			}			
		}				

		public StringField SMKNAME 
		{
			get 
			{
				return (StringField)Fields[aSMKNAME];
			}			
		}				

		public IntField RTERR 
		{
			get 
			{
				return (IntField)Fields[aRTERR];
			}			
		}				

		/// <summary>
		/// SDBEGIN and SDEND are independent DateTimeFields, and neither getter compares them with
		/// the other.
		/// </summary>
		public DateTimeField SDBEGIN 
		{
			get 
			{
				return (DateTimeField)Fields[aSDBEGIN];
			}			
		}				

		public DateTimeField SDEND 
		{
			get 
			{
				return (DateTimeField)Fields[aSDEND];
			}			
		}				

		public IntField TYPEDOCPER 
		{
			get 
			{
				return (IntField)Fields[aTYPEDOCPER];
			}			
		}				

		public StringField DOCSER 
		{
			get 
			{
				return (StringField)Fields[aDOCSER];
			}			
		}				

		public StringField DOCNUM 
		{
			get 
			{
				return (StringField)Fields[aDOCNUM];
			}			
		}				

		public StringField ORGNAME 
		{
			get 
			{
				return (StringField)Fields[aORGNAME];
			}			
		}				

		public StringField PSNAME 
		{
			get 
			{
				return (StringField)Fields[aPSNAME];
			}			
		}				

		public StringField PFI 
		{
			get 
			{
				return (StringField)Fields[aPFI];
			}			
		}				

		public StringField PSI 
		{
			get 
			{
				return (StringField)Fields[aPSI];
			}			
		}				

		public IntField TYPESTREET 
		{
			get 
			{
				return (IntField)Fields[aTYPESTREET];
			}			
		}				

		public StringField TOWNSHIP 
		{
			get 
			{
				return (StringField)Fields[aTOWNSHIP];
			}			
		}				

		public StringField CITY 
		{
			get 
			{
				return (StringField)Fields[aCITY];
			}			
		}				

		public StringField STREET 
		{
			get 
			{
				return (StringField)Fields[aSTREET];
			}			
		}				

		public StringField HOUSE 
		{
			get 
			{
				return (StringField)Fields[aHOUSE];
			}			
		}				

		public StringField BUILDING 
		{
			get 
			{
				return (StringField)Fields[aBUILDING];
			}			
		}				

		public StringField APART 
		{
			get 
			{
				return (StringField)Fields[aAPART];
			}			
		}				

		public StringField OGRNSMO 
		{
			get 
			{
				return (StringField)Fields[aOGRNSMO];
			}			
		}				

		/// <summary>
		/// Returns the ChoiceField object, not its selected value. The integers in _REPST are plain
		/// constants, and this getter does not check the field's value against them.
		/// </summary>
		public ChoiceField REPST 
		{
			get 
			{
				return (ChoiceField)Fields[chREPST];;
			}			
		}

		/// <summary>
		/// The cast happens on read. Null passes through, and a value of any other type throws
		/// InvalidCastException.
		/// </summary>
		public AMBREE AmbRee
		{
			get 
			{
				return (AMBREE)Fields[pAmbRee].Value;
			}

			set 
			{
				Fields[pAmbRee].Value = value;
			}
		}				

		/// <summary>
		/// Because primaryKey has no default, a call with no arguments resolves here. The as cast
		/// yields null instead of throwing when the result is not an AMBTF.
		/// </summary>
		public static AMBTF GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null) return BaseObject.GetInstance(_Entity, isNew) as AMBTF;
			return apartment.GetInstance(_Entity, isNew) as AMBTF;
		}

		/// <summary>
		/// The primary key is taken as object. A key typed as bool binds to the isNew overload
		/// instead, because the exact bool match wins.
		/// </summary>
		public static AMBTF GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) return BaseObject.GetInstance(_Entity, primaryKey) as AMBTF; 
			return apartment.GetInstance(_Entity, primaryKey) as AMBTF;
		
		}

		/// <summary>
		/// These step strings are built from the const names, so they carry the same text as the
		/// keys the properties use. Because those names are compile-time constants, the declaration
		/// order does not affect their values.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaAmbTfID = new PriteTra.Expression.StepString(aAmbTfID);
		public static readonly PriteTra.Expression.StepString siaSECTN = new PriteTra.Expression.StepString(aSECTN);
		public static readonly PriteTra.Expression.StepString siaWA = new PriteTra.Expression.StepString(aWA);
		public static readonly PriteTra.Expression.StepString siaTAPNUM = new PriteTra.Expression.StepString(aTAPNUM);
		public static readonly PriteTra.Expression.StepString siaSMKNAME = new PriteTra.Expression.StepString(aSMKNAME);
		public static readonly PriteTra.Expression.StepString siaRTERR = new PriteTra.Expression.StepString(aRTERR);
		public static readonly PriteTra.Expression.StepString siaSDBEGIN = new PriteTra.Expression.StepString(aSDBEGIN);
		public static readonly PriteTra.Expression.StepString siaSDEND = new PriteTra.Expression.StepString(aSDEND);
		public static readonly PriteTra.Expression.StepString siaTYPEDOCPER = new PriteTra.Expression.StepString(aTYPEDOCPER);
		public static readonly PriteTra.Expression.StepString siaDOCSER = new PriteTra.Expression.StepString(aDOCSER);
		public static readonly PriteTra.Expression.StepString siaDOCNUM = new PriteTra.Expression.StepString(aDOCNUM);
		public static readonly PriteTra.Expression.StepString siaORGNAME = new PriteTra.Expression.StepString(aORGNAME);
		public static readonly PriteTra.Expression.StepString siaPSNAME = new PriteTra.Expression.StepString(aPSNAME);
		public static readonly PriteTra.Expression.StepString siaPFI = new PriteTra.Expression.StepString(aPFI);
		public static readonly PriteTra.Expression.StepString siaPSI = new PriteTra.Expression.StepString(aPSI);
		public static readonly PriteTra.Expression.StepString siaTYPESTREET = new PriteTra.Expression.StepString(aTYPESTREET);
		public static readonly PriteTra.Expression.StepString siaTOWNSHIP = new PriteTra.Expression.StepString(aTOWNSHIP);
		public static readonly PriteTra.Expression.StepString siaCITY = new PriteTra.Expression.StepString(aCITY);
		public static readonly PriteTra.Expression.StepString siaSTREET = new PriteTra.Expression.StepString(aSTREET);
		public static readonly PriteTra.Expression.StepString siaHOUSE = new PriteTra.Expression.StepString(aHOUSE);
		public static readonly PriteTra.Expression.StepString siaBUILDING = new PriteTra.Expression.StepString(aBUILDING);
		public static readonly PriteTra.Expression.StepString siaAPART = new PriteTra.Expression.StepString(aAPART);
		public static readonly PriteTra.Expression.StepString siaOGRNSMO = new PriteTra.Expression.StepString(aOGRNSMO);
		public static readonly PriteTra.Expression.StepString sichREPST = new PriteTra.Expression.StepString(chREPST);
		public static readonly PriteTra.Expression.StepString sipAmbRee = new PriteTra.Expression.StepString(pAmbRee);

		/// <summary>
		/// These are the integers 0 through 5 for the REPST choice, named only by number. As C#
		/// consts they are copied into calling code when it is compiled, so a changed value reaches
		/// callers only once those are rebuilt.
		/// </summary>
		public static class _REPST
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
		}

	}
}
