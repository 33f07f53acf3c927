/*
 * Defines the data object for the AKUZ.CDA_SECTION_DOCINFO_POOL entity, whose values live in the
 * inherited Fields collection and are looked up by the name constants declared at the top of the
 * class. Scalar members return the field objects themselves, while the two reference members read
 * and write each field's Value cast to the linked entity type. Instances come from the static
 * GetInstance overloads, which use an Apartment when one is given and otherwise the inherited
 * static lookup. The protected constructors and KernelGetObject overrides let that machinery
 * create objects of this exact type.
 */
namespace AKUZ.Entities
{
	using PriteTra;
	using PriteTra.Common;
	using System;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Expression;
	using PriteTra.Description;
	
	/// <summary>Сведения о документе</summary>
	[Serializable()]
	public class CDA_SECTION_DOCINFO_POOL : AKUZDataObject
	{
		public const string aDoctorComment = "DoctorComment";       
		public const string aValidityPeriod = "ValidityPeriod";       
		public const string aCdaSectionDocinfoPoolID = "CdaSectionDocinfoPoolID";       
		public const string pEhrRus876TV2P893 = "EhrRus876TV2P893";
		public const string pCdaPool = "CdaPool";
/// <summary>
/// Path-step forms of the same names, kept apart from the plain string constants; each pair must
/// spell its name identically.
/// </summary>
public static readonly StepString siaDoctorComment = new StepString("DoctorComment");
		public static readonly StepString siaValidityPeriod = new StepString("ValidityPeriod");
		public static readonly StepString siaCdaSectionDocinfoPoolID = new StepString("CdaSectionDocinfoPoolID");
		public static readonly StepString sipEhrRus876TV2P893 = new StepString("EhrRus876TV2P893");
		public static readonly StepString sipCdaPool = new StepString("CdaPool");
        		public const string ObjectDescription = "Сведения о документе";
		/// <summary>
		/// Entity key used by both GetInstance overloads; it has to match the literal passed by the
		/// public constructor.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_POOL";
		public CDA_SECTION_DOCINFO_POOL() : 
				base("AKUZ.CDA_SECTION_DOCINFO_POOL")
		{
		}
		protected CDA_SECTION_DOCINFO_POOL(String DataName) : 
				base(DataName)
		{
		}
		protected CDA_SECTION_DOCINFO_POOL(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		protected CDA_SECTION_DOCINFO_POOL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
				: base(info, context)
		{
		}
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DOCINFO_POOL(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			// The new instance gets this object's DataName rather than _Entity.
			return new CDA_SECTION_DOCINFO_POOL(DataName);
		}
public StringField DoctorComment
		{
			get
			{
				return ((StringField)(Fields[aDoctorComment]));
			}			
		}
		public DateTimeField ValidityPeriod
		{
			get
			{
				return ((DateTimeField)(Fields[aValidityPeriod]));
			}			
		}
		public GuidField CdaSectionDocinfoPoolID
		{
			get
			{
				return ((GuidField)(Fields[aCdaSectionDocinfoPoolID]));
			}			
		}
		/// <summary>
		/// Unlike the scalar members, these expose the stored Value cast to the linked type, so a
		/// value of another type in the field makes the getter throw InvalidCastException.
		/// </summary>
		public EHR.Entities.EHR_RUS_876TV2P893 EhrRus876TV2P893 { get { return ((EHR.Entities.EHR_RUS_876TV2P893)(Fields[pEhrRus876TV2P893].Value)); } set { Fields[pEhrRus876TV2P893].Value = value;} }
		public CDA_POOL CdaPool { get { return ((CDA_POOL)(Fields[pCdaPool].Value)); } set { Fields[pCdaPool].Value = value;} }
/// <summary>
/// A call with no arguments or with a bool binds here, because bool matches better than object, and
/// isNew defaults to true.
/// </summary>
public static CDA_SECTION_DOCINFO_POOL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null) return (CDA_SECTION_DOCINFO_POOL)GetInstance(_Entity, isNew);
			return (CDA_SECTION_DOCINFO_POOL)apartment.GetInstance(_Entity, isNew);
		}
		public static CDA_SECTION_DOCINFO_POOL GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null) return (CDA_SECTION_DOCINFO_POOL)GetInstance(_Entity, primaryKey); 
			return (CDA_SECTION_DOCINFO_POOL)apartment.GetInstance(_Entity, primaryKey);
		}
		}
}
