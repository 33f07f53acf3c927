/*
 * Holds the pregnancy and delivery section linked to a CDA_BIRTH_SERTIFICATE, with integer fields,
 * several references and a child list whose required attributes come from AKUZ.CDA_SECTION_NBINFO.
 * Values sit in the inherited Fields collection keyed by the string constants and are reached
 * through casting properties. For validation, GetRequiredAttributes declares which paths must be
 * filled, including a path through Post to the owning LPU_MAIN. InternalValidate then checks the
 * Post rules against EhrRusAnhco4hvbo and validates the child rows. Both methods use the static
 * path steps declared at the end.
 */
using System;
using PriteTra;
using PriteTra.Common;
using System.Runtime.Serialization;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using EHR.Entities;

namespace AKUZ.Entities{
	[Serializable]
	public partial class CDA_SECTION_LABODELI : AKUZDataObject
	{
		public const string aFirstContactDate = @"FirstContactDate";
		public const string aChildCount = @"ChildCount";
		public const string aTermOfDelivery = @"TermOfDelivery";
		public const string aCdaSectionLabodeliID = @"CdaSectionLabodeliID";
		public const string pResearch = @"Research";
		public const string pEhrRusAnhco4hvbo = @"EhrRusAnhco4hvbo";
		public const string pPost = @"Post";
		public const string pEhrRusNoterddv83 = @"EhrRusNoterddv83";
		public const string pEhrRus2pgin0j8k4 = @"EhrRus2pgin0j8k4";
		public const string pCdaBirthSertificate = @"CdaBirthSertificate";
		public const string cCdaSectionNbinfos = @"CdaSectionNbinfos";
		public const string ObjectDescription = @"Сведения о беременности и родах";
		public const string _Entity = @"AKUZ.CDA_SECTION_LABODELI";
		public CDA_SECTION_LABODELI() : base("AKUZ.CDA_SECTION_LABODELI") {}
		protected CDA_SECTION_LABODELI(string DataName) : base(DataName) {}
		protected CDA_SECTION_LABODELI(IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
		protected CDA_SECTION_LABODELI(SerializationInfo info, StreamingContext context) : base(info, context) {}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{ return new CDA_SECTION_LABODELI(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject()
		{ return new CDA_SECTION_LABODELI(DataName); }
		/// <summary>
		/// FirstContactDate is an IntField, so it holds an integer, not a DateTime.
		/// </summary>
		public IntField FirstContactDate { get { return (IntField)this.Fields[aFirstContactDate]; }}
		public IntField ChildCount { get { return (IntField)this.Fields[aChildCount]; }}
		public IntField TermOfDelivery { get { return (IntField)this.Fields[aTermOfDelivery]; }}
		public GuidField CdaSectionLabodeliID { get { return (GuidField)this.Fields[aCdaSectionLabodeliID]; }}
		public RESEARCH Research { get { return (RESEARCH)this.Fields[pResearch].Value; } set { this.Fields[pResearch].Value = value; } }
		public EHR_RUS_ANHCO4HVBO EhrRusAnhco4hvbo { get { return (EHR_RUS_ANHCO4HVBO)this.Fields[pEhrRusAnhco4hvbo].Value; } set { this.Fields[pEhrRusAnhco4hvbo].Value = value; } }
		public POST Post { get { return (POST)this.Fields[pPost].Value; } set { this.Fields[pPost].Value = value; } }
		public EHR_RUS_NOTERDDV83 EhrRusNoterddv83 { get { return (EHR_RUS_NOTERDDV83)this.Fields[pEhrRusNoterddv83].Value; } set { this.Fields[pEhrRusNoterddv83].Value = value; } }
		public EHR_RUS_2PGIN0J8K4 EhrRus2pgin0j8k4 { get { return (EHR_RUS_2PGIN0J8K4)this.Fields[pEhrRus2pgin0j8k4].Value; } set { this.Fields[pEhrRus2pgin0j8k4].Value = value; } }
		public CDA_BIRTH_SERTIFICATE CdaBirthSertificate { get { return (CDA_BIRTH_SERTIFICATE)this.Fields[pCdaBirthSertificate].Value; } set { this.Fields[pCdaBirthSertificate].Value = value; } }
		public ChildList CdaSectionNbinfos { get { return (ChildList)this.Fields[cCdaSectionNbinfos]; } }
		public static CDA_SECTION_LABODELI GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment==null)
			{ return (CDA_SECTION_LABODELI)BaseObject.GetInstance(_Entity, isNew); }
			else
			{ return (CDA_SECTION_LABODELI)apartment.GetInstance(_Entity, isNew); }
		}
		public static CDA_SECTION_LABODELI GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment==null)
			{ return (CDA_SECTION_LABODELI)BaseObject.GetInstance(_Entity, primaryKey); }
			else
			{ return (CDA_SECTION_LABODELI)apartment.GetInstance(_Entity, primaryKey); }
		}
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var result = base.GetRequiredAttributes(context);
			// Only a ValidationContext adds these paths. Each Path chains steps from several
			// entity classes, and the two Post paths walk Division, Branch and LpuMain to reach
			// the register reference and the LPU name, the same links that InternalValidate reads.
			if (context is ValidationContext)
			{
				result.Add(new Path(sipEhrRusAnhco4hvbo, EHR_RUS_ANHCO4HVBO.lanlenorIdEHR));
				result.Add(new Path(sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308));
				result.Add(new Path(sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName));
				// The child rows' required attributes are nested under the CdaSectionNbinfos path.
				result.GetCollection(sicCdaSectionNbinfos).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_SECTION_NBINFO", context));
			}
			return result;
		}
		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var result = base.InternalValidate(context);
			// Post is required unless EhrRusAnhco4hvbo is null or its IdEHR.Value is 3. For
			// example, IdEHR 5 with no Post sets the required-field message, IdEHR 3 with no Post
			// sets nothing, and a null EhrRusAnhco4hvbo skips the rule. The else branch applies
			// only when Post is set. Any null link from Division to EhrRusMdr308 short-circuits
			// the ?. chain to null and raises the register error. If the break comes before
			// LpuMain, the name chain also yields null and string.Format prints it as empty text.
			if (this.EhrRusAnhco4hvbo!=null&&this.EhrRusAnhco4hvbo.IdEHR.Value!=3&&this.Post==null)
			{ result[this, sipPost] = "Обязательное поле"; }
			else if (this.Post!=null&&(this.Post.Division?.Branch?.LpuMain?.EhrRusMdr308==null))
			{ result[this, sipPost] = string.Format("Не заполнен справочник \"Регистр МО РФ\" у ЛПУ {0}", this.Post.Division?.Branch?.LpuMain?.Name.Value); }
			// Child rows are validated only when the list has entries, and their errors go into
			// the same result.
			if (this.CdaSectionNbinfos.Count>0)
			{ this.Validate(context, sicCdaSectionNbinfos, result); }
			return result;
		}
		
		/// <summary>
		/// Path steps named after the constants. sipPost and sicCdaSectionNbinfos key both the
		/// required paths and the error entries above.
		/// </summary>
		public readonly static StepString lanlenorFirstContactDate = new StepString("FirstContactDate");
		public readonly static StepString lanlenorChildCount = new StepString("ChildCount");
		public readonly static StepString lanlenorTermOfDelivery = new StepString("TermOfDelivery");
		public readonly static StepString lanlenorCdaSectionLabodeliID = new StepString("CdaSectionLabodeliID");
		public readonly static StepString sipResearch = new StepString("Research");
		public readonly static StepString sipEhrRusAnhco4hvbo = new StepString("EhrRusAnhco4hvbo");
		public readonly static StepString sipPost = new StepString("Post");
		public readonly static StepString sipEhrRusNoterddv83 = new StepString("EhrRusNoterddv83");
		public readonly static StepString sipEhrRus2pgin0j8k4 = new StepString("EhrRus2pgin0j8k4");
		public readonly static StepString sipCdaBirthSertificate = new StepString("CdaBirthSertificate");
		public readonly static StepString sicCdaSectionNbinfos = new StepString("CdaSectionNbinfos");
	}
}
