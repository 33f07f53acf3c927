/*
 * Defines one drug-use instruction: a GUID key, two strings (frequency and single dose) and four
 * entity references. It also has a child list of special-instruction sections. Unlike the other
 * entities here, it adds a validation rule. The instruction is valid when it has at least one
 * child section, or when the parent DEPARTINFO_SUM_PRESCRIBDRUG links a CdaSectionResinfoDocvisit.
 * GetRequiredAttributes declares the paths that rule reads, and InternalValidate applies it. Both
 * check the context type the same way: GetRequiredAttributes adds its paths only for a
 * ValidationContext, and InternalValidate only ever receives one.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Expressions;
using VCLib.Entities;
using VCLib.SDProcessing;
using EHR.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public partial class SUM_PRESCRIBDRUG_INSTRUCTION: AKUZDataObject
	{
		#region  Interface
		/// <summary>
		/// a-prefixed keys return typed fields. p-prefixed keys hold single entities in Value. The
		/// c-prefixed key returns the child list itself.
		/// </summary>
		public const string aSumPrescribdrugInstructionID = "SumPrescribdrugInstructionID";
		public const string aDrugTakingFrequency = "DrugTakingFrequency";
		public const string aSingleDose = "SingleDose";
		/// <summary>
		/// Two references share the EHR_RUS_S0JLHGTLBJ type under different keys, one for frequency
		/// and one for dose. Each is a separate slot in Fields.
		/// </summary>
		public const string pEhrRusS0JLHGTLBJFreq = "EhrRusS0JLHGTLBJFreq";
		public const string pEhrRusD4U765T5TH = "EhrRusD4U765T5TH";
		public const string pEhrRusS0JLHGTLBJDose = "EhrRusS0JLHGTLBJDose";
		public const string pDepartinfoSumPrescribdrug = "DepartinfoSumPrescribdrug";
		public const string cSumSectionsSpecinstructions = "SumSectionsSpecinstructions";
		public new const string ObjectDescription = "Инструкция по применению препарата";
		public new const string _Entity = "AKUZ.SUM_PRESCRIBDRUG_INSTRUCTION";

		/// <summary>
		/// Must match _Entity, which GetInstance resolves.
		/// </summary>
		public SUM_PRESCRIBDRUG_INSTRUCTION() : base("AKUZ.SUM_PRESCRIBDRUG_INSTRUCTION") { }
		protected SUM_PRESCRIBDRUG_INSTRUCTION( string DataName): base( DataName) { }
		protected SUM_PRESCRIBDRUG_INSTRUCTION( PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue): base( od, apartment, pkValue) { }
		protected SUM_PRESCRIBDRUG_INSTRUCTION( System.Runtime.Serialization.SerializationInfo info, StreamingContext context): base( info, context) { }
		/// <summary>
		/// Creation hook returning this class so factory-built objects carry the overridden
		/// validation below.
		/// </summary>
		protected override BaseObject KernelGetObject( PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SUM_PRESCRIBDRUG_INSTRUCTION( od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject() { return new SUM_PRESCRIBDRUG_INSTRUCTION( this.DataName); }

		public static readonly StepString siaSumPrescribdrugInstructionID = new StepString("SumPrescribdrugInstructionID");
		public GuidField SumPrescribdrugInstructionID
		{
			get { return (GuidField)Fields[aSumPrescribdrugInstructionID]; }
		}

		public static readonly StepString siaDrugTakingFrequency = new StepString("DrugTakingFrequency");
		public StringField DrugTakingFrequency
		{
			get { return (StringField)Fields[aDrugTakingFrequency]; }
		}

		public static readonly StepString siaSingleDose = new StepString("SingleDose");
		public StringField SingleDose
		{
			get { return (StringField)Fields[aSingleDose]; }
		}

		public static readonly StepString sipEhrRusS0JLHGTLBJFreq = new StepString("EhrRusS0JLHGTLBJFreq");
		public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJFreq
		{
			get { return (EHR_RUS_S0JLHGTLBJ) Fields[pEhrRusS0JLHGTLBJFreq].Value; }
			set { Fields[pEhrRusS0JLHGTLBJFreq].Value = value; }
		}

		public static readonly StepString sipEhrRusD4U765T5TH = new StepString("EhrRusD4U765T5TH");
		public EHR_RUS_D4U765T5TH EhrRusD4U765T5TH
		{
			get { return (EHR_RUS_D4U765T5TH) Fields[pEhrRusD4U765T5TH].Value; }
			set { Fields[pEhrRusD4U765T5TH].Value = value; }
		}

		public static readonly StepString sipEhrRusS0JLHGTLBJDose = new StepString("EhrRusS0JLHGTLBJDose");
		public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJDose
		{
			get { return (EHR_RUS_S0JLHGTLBJ) Fields[pEhrRusS0JLHGTLBJDose].Value; }
			set { Fields[pEhrRusS0JLHGTLBJDose].Value = value; }
		}

		public static readonly StepString sipDepartinfoSumPrescribdrug = new StepString("DepartinfoSumPrescribdrug");
		public DEPARTINFO_SUM_PRESCRIBDRUG DepartinfoSumPrescribdrug
		{
			get { return (DEPARTINFO_SUM_PRESCRIBDRUG) Fields[pDepartinfoSumPrescribdrug].Value; }
			set { Fields[pDepartinfoSumPrescribdrug].Value = value; }
		}

		public static readonly StepString sicSumSectionsSpecinstructions = new StepString("SumSectionsSpecinstructions");
		public ChildList SumSectionsSpecinstructions
		{
			// Returns the ChildList field itself, not a copy of its values; InternalValidate reads
			// its Count.
			get { return (ChildList)Fields[cSumSectionsSpecinstructions]; }
		}

		/// <summary>
		/// Null apartment: global factory; otherwise the apartment's. isNew defaults to true.
		/// </summary>
		public static new SUM_PRESCRIBDRUG_INSTRUCTION GetInstance( bool isNew = true, Apartment apartment = null)
		{
			return (SUM_PRESCRIBDRUG_INSTRUCTION)((apartment == null)? BaseObject.GetInstance( _Entity, isNew)
				: apartment.GetInstance( _Entity, isNew));
		}

		/// <summary>
		/// Primary-key lookup with the same routing; the cast throws for a key of another class.
		/// </summary>
		public static new SUM_PRESCRIBDRUG_INSTRUCTION GetInstance( object primaryKey, Apartment apartment = null)
		{
			return (SUM_PRESCRIBDRUG_INSTRUCTION)((apartment == null)? BaseObject.GetInstance( _Entity, primaryKey)
				: apartment.GetInstance( _Entity, primaryKey));
		}

		/// <summary>
		/// Starts from the base paths and adds to them only for a ValidationContext. Other contexts
		/// get the base result unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			
			if(context is ValidationContext)
			{
				// Nests the required attributes of AKUZ.SUM_SECTIONS_SPECINSTRUCTION under the
				// child-list key, so each child's own required paths are included.
				result.GetCollection(sicSumSectionsSpecinstructions).Add(BaseObject.GetRequiredAttributes("AKUZ.SUM_SECTIONS_SPECINSTRUCTION", context));
				// Adds the two-step path DepartinfoSumPrescribdrug, then
				// CdaSectionResinfoDocvisit, because InternalValidate reads that value through the
				// parent.
				result.Add(new PriteTra.Expression.Path(sipDepartinfoSumPrescribdrug, DEPARTINFO_SUM_PRESCRIBDRUG.sipCdaSectionResinfoDocvisit));
			}
			
			return result;
		}

		/// <summary>
		/// Runs base validation first, then either records one error on the child list or validates
		/// the list's entries.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			
			// Example: 0 children and no linked docvisit section gives the required-field error. 0
			// children with a linked section, or 2 children with none, goes to the else branch.
			if(SumSectionsSpecinstructions.Count == 0 && DepartinfoSumPrescribdrug.CdaSectionResinfoDocvisit == null)
			{
				// Writes the required-field message keyed by this object and the child-list path.
				// The children themselves are not validated in this branch.
				result[this, sicSumSectionsSpecinstructions] = "Обязательное поле";
			}
			else
			{
				// Validates the child list's entries into the same result collection, so its
				// errors sit alongside the base errors.
				Validate(context, sicSumSectionsSpecinstructions, result);
			}
			
			return result;
		}
		#endregion
	}
}
