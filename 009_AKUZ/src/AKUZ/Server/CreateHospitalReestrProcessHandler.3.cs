/*
 * Builds the query criteria used to pick hospital movement results for a hospital register, and
 * maps a register header to its code. GetLastRegisterItem finds the one open register item for a
 * movement result and fails unless exactly one exists. GetCode turns the contract type, and the
 * VMP type where set, into a code string. HospitalReestrBuilder keeps the header, its date range
 * and a shared error buffer. Its Filter property combines a fixed base filter with one branch per
 * VmpType, and within each branch it splits again on whether the header is new.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Expression;
using System;
using System.Text;
using VCLib.Common;
using VCLib.Smev;

namespace AKUZ.Server
{
	internal partial class CreateHospitalReestrProcessHandler : BaseHandler
	{
		/// <summary>
		/// Uses only item.MovementResult: it looks for items with the same movement result and no
		/// HospitalReestr, returning just the attributes in paths. Top = 2 is enough to tell one
		/// match from several, so zero matches and two or more both throw.
		/// </summary>
		private static HOSPITAL_REESTR_ITEM GetLastRegisterItem(HOSPITAL_REESTR_ITEM item, Path[] paths)
		{
			Criteria criteria = new Criteria();
			criteria.Add(new Criterion(HOSPITAL_REESTR_ITEM.sipHospitalReestr, new ConstOperand(null)));
			criteria.Add(new Criterion(HOSPITAL_REESTR_ITEM.sipMovementResult, new BaseObjectOperand(item.MovementResult)));
			Query query = new Query("AKUZ.HOSPITAL_REESTR_ITEM", criteria)
			{
				ReturnAttributes = new PathsCollection(new PathsList(paths)),
				Top = 2
			};
			QueryResult queryResult = query.Run();
			if (queryResult.Count != 1)
			{
				throw new Exception("Ошибка формирования исправительного счета-реестра. Не найден элемент для исправления.");
			}
			return (HOSPITAL_REESTR_ITEM)queryResult[0];
		}
		/// <summary>
		/// A header with no VmpType is mapped by contract type alone: for example, 0 gives "F7",
		/// and 3 or 4 return the linked organization's own Code. Contract types 6 and 7 are then
		/// decided by a set VmpType. Contract type 7 with a VmpType other than 2 or 0 reaches the
		/// exception, as does any contract type not listed.
		/// </summary>
		private static string GetCode(HOSPITAL_REESTR_MAIN rm)
		{
			if (rm.VmpType.IsNull)
			{
				if (rm.Contract.ContractType.Value == 0)
				{
					return "F7";
				}
				if (rm.Contract.ContractType.Value == 1)
				{
					return "F1";
				}
				if (rm.Contract.ContractType.Value == 2)
				{
					return "F8";
				}
				if (rm.Contract.ContractType.Value == 3 || rm.Contract.ContractType.Value == 4)
				{
					return ((ORGANIZATION)((INSURANCE_COMPANY)rm.Contract.Organization)).Code.Value;
				}
				if (rm.Contract.ContractType.Value == 5)
				{
					return "FU";
				}
				if (rm.Contract.ContractType.Value == 8)
				{
					return "FSS";
				}
			}
			if (rm.Contract.ContractType.Value == 6)
			{
				if (rm.VmpType.Value == 2)
				{
					return "W1";
				}
				if (rm.VmpType.Value == 3)
				{
					return "V3";
				}
				return "V1";
			}
			if (rm.Contract.ContractType.Value == 7)
			{
				if (rm.VmpType.Value == 2)
				{
					return "W2";
				}
				if (rm.VmpType.Value == 0)
				{
					return "V2";
				}
			}
			throw new Exception("Данный вид договора не поддерживается.");
		}
		/// <summary>
		/// Orders items by NOIS, then by DATIN when NOIS is equal, so two items with the same NOIS
		/// sort earlier admission first. The signature fits Comparison&lt;HOSPITAL_REESTR_ITEM&gt;.
		/// </summary>
		private static int ReestrItemCompare(HOSPITAL_REESTR_ITEM item1, HOSPITAL_REESTR_ITEM item2)
		{
			int num = item1.NOIS.Value.CompareTo(item2.NOIS.Value);
			if (num == 0)
			{
				return item1.DATIN.Value.CompareTo(item2.DATIN.Value);
			}
			return num;
		}
		public CreateHospitalReestrProcessHandler()
		{
		}

		private partial class HospitalReestrBuilder
		{
			private readonly Process process;
			/// <summary>
			/// The dates are copied from the header at construction. Later changes to rm.DateBegin
			/// or rm.DateEnd do not move the Filter range, while other header fields are read live
			/// through Main.
			/// </summary>
			private DateTime BeginDate;
			private DateTime EndDate;
			private HOSPITAL_REESTR_MAIN Main;
			private readonly BaseObject docType99;
			/// <summary>
			/// This holds the caller's StringBuilder itself, so anything appended here is visible
			/// to the caller.
			/// </summary>
			private StringBuilder ErrBuilder;
			private LexemList currDateParam = new LexemList(1);

			public HospitalReestrBuilder(Process process, HOSPITAL_REESTR_MAIN rm, StringBuilder sb, ComponentInfo _enumHolder)
			{
				this.process = process;
				BeginDate = rm.DateBegin.Value;
				EndDate = rm.DateEnd.Value;
				Main = rm;
				// This is the "DocType" enum entry with key 99, resolved once through the
				// component's EnumHolder.
				docType99 = ((BaseEnumHolder)_enumHolder.Get<EnumHolder>())["DocType", 99, null];
				ErrBuilder = sb;
			}
			/// <summary>
			/// Names MOVEMENT_RESULT as the query root. The Filter paths that have no
			/// OwnerQueryLevel mostly start from MOVEMENT_RESULT members.
			/// </summary>
			public string Entity
			{
				get
				{
					return "AKUZ.MOVEMENT_RESULT";
				}
			}
			/// <summary>
			/// Each of these properties builds a fresh Path on every read, so extending one with
			/// Add inside Filter cannot affect a later read.
			/// </summary>
			private Lexem RegisterItems
			{
				get
				{
					return new Path(MOVEMENT_RESULT.sicHospitalReestrItems);
				}
			}
			private Path AmbulanceCardPath
			{
				get
				{
					return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard);
				}
			}
			private Path DivisionPath
			{
				get
				{
					return new Path(MOVEMENT_RESULT.sipDivision);
				}
			}
			private Path DatePath
			{
				get
				{
					return new Path(MOVEMENT_RESULT.siaDatOut);
				}
			}
			private Path AmbulanceRecordsPath
			{
				get
				{
					return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords);
				}
			}
			/// <summary>
			/// The Filter is rebuilt on every read from the current state of Main. The base part
			/// always requires several things: the division's branch belongs to Main.LpuMain,
			/// DatOut lies between BeginDate and EndDate, there is a flagged SpecialCase choice
			/// check, and one of two registration/division pairs holds.
			/// </summary>
			private Criteria Filter
			{
				get
				{
					Criteria criteria = new Criteria();
					criteria.Add(new Criterion(DivisionPath.Add(true, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(Main.LpuMain)));
					criteria.Add(new Criterion(DatePath, new ConstOperand(new DateTime[]
					{
						BeginDate,
						EndDate
					}), CriterionOperator.Between));
					// The trailing true is passed through to the Criterion constructor unchanged.
					// The choice value 64 comes from the PATIENT SpecialCase choice list.
					criteria.Add(new Criterion(AmbulanceCardPath.Add(true, AMBULANCE_CARD.sipPatient, PATIENT.sichSpecialCase), new ChoiceOperand(64, "AKUZ.PATIENT", "SpecialCase"), true));
					// Either alternative is enough: a MEDICALCARD_REGISTRATION object with the
					// flagged division-type check on code 6, or a CHILD_REGISTRATION movement in
					// the division with code 335.
					Criteria criteria2 = new Criteria(ConditionType.Or);
					Criteria criteria3 = new Criteria();
					criteria3.Add(new Criterion(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, BaseObject.SSObjectTypeID), new ConstOperand(BaseObject.GetObjectDescription("AKUZ.MEDICALCARD_REGISTRATION").Index)));
					criteria3.Add(new Criterion(DivisionPath.Add(true, DIVISION.sipDivisionType, VCLib.Entities.ENUMS.siaCode), new ConstOperand(6), true));
					criteria2.Add(criteria3);
					Criteria criteria4 = new Criteria();
					criteria4.Add(new Criterion(new Path(MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.sipMovementType), new ConstOperand(BaseObject.GetObjectDescription("AKUZ.CHILD_REGISTRATION").Index)));
					criteria4.Add(new Criterion(DivisionPath.Add(true, DIVISION.siaCode), new ConstOperand(335)));
					criteria2.Add(criteria4);
					criteria.Add(criteria2);
					// With no VmpType set, a new header excludes movement results that already
					// have an item under a header without VmpType. An existing header instead
					// keeps only results that have one of its own items with no HospitalReestr and
					// ReestrHasFixed set.
					if (Main.VmpType.IsNull)
					{
						if (Main.IsNew)
						{
							CriterionChildExists item = new CriterionChildExists("AKUZ.HOSPITAL_REESTR_ITEM", RegisterItems, new Criterion(new Path(HOSPITAL_REESTR_ITEM.sipHospitalReestrMain, HOSPITAL_REESTR_MAIN.sichVmpType), new ConstOperand(null)))
							{
								Not = true
							};
							criteria.Add(item);
						}
						else
						{
							Criteria criteria5 = new Criteria();
							criteria5.Add(new Criterion(HOSPITAL_REESTR_ITEM.sipHospitalReestrMain, new BaseObjectOperand(Main)));
							criteria5.Add(new Criterion(HOSPITAL_REESTR_ITEM.sipHospitalReestr, new ConstOperand(null)));
							criteria5.Add(new Criterion(HOSPITAL_REESTR_ITEM.siaReestrHasFixed, new ConstOperand(true)));
							criteria.Add(new CriterionChildExists("AKUZ.HOSPITAL_REESTR_ITEM", RegisterItems, criteria5));
						}
						// A null Research is required in this branch, whereas the final branch
						// requires Research with the extra flag.
						criteria.Add(new Criterion(MOVEMENT_RESULT.sipResearch, new ConstOperand(null)));
						// For MedicalCareType 0, contract types 0, 1, 3 and 5 require payment code
						// 1, and type 8 requires code 12. Type 4, like any other type, adds no
						// payment filter. The MES standard type is then 0, while any other care
						// type asks for standard type 1.
						if (Main.MedicalCareType.Value == 0)
						{
							if (Main.Contract.ContractType.Value == 0 || Main.Contract.ContractType.Value == 1 || Main.Contract.ContractType.Value == 3 || Main.Contract.ContractType.Value == 5)
							{
								criteria.Add(new Criterion(new Path(MOVEMENT_RESULT.sipPaymentType, VCLib.Entities.ENUMS.siaCode), new ConstOperand(1)));
							}
							else
							{
								if (Main.Contract.ContractType.Value != 4)
								{
									if (Main.Contract.ContractType.Value == 8)
									{
										criteria.Add(new Criterion(new Path(MOVEMENT_RESULT.sipPaymentType, VCLib.Entities.ENUMS.siaCode), new ConstOperand(12)));
									}
								}
							}
							criteria.Add(new Criterion(new Path(OUTCOME_OF_INSPECTION.sipMes, MES.sichStandartType), new ConstOperand(0)));
						}
						else
						{
							criteria.Add(new Criterion(new Path(OUTCOME_OF_INSPECTION.sipMes, MES.sichStandartType), new ConstOperand(1)));
						}
					}
					else if (Main.VmpType.Value == 1)
					{
						CriterionChildExists criterionChildExists = new CriterionChildExists();
						criterionChildExists.EntityName = "AKUZ.AMBULANCE_CARD_RECORD";
						criterionChildExists.Path = new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords);
						Criteria criteria6 = new Criteria();
						criteria6.Add(new Criterion(new Path(MEDICAL_RECORD.sipRecordType), new BaseObjectOperand("VCLib.ENTITIES", BaseObject.GetObjectDescription("AKUZ.ANGIO_DIAGNOSTICS").Index)));
						CriterionExists criterionExists = new CriterionExists();
						criterionExists.EntityName = "AKUZ.HOSPITAL_REESTR_DOPUSL";
						// For a new header, the record qualifies only if no HOSPITAL_REESTR_DOPUSL
						// row points to it. For an existing header, a DOPUSL row must exist under
						// an open, fixed item of this header.
						if (Main.IsNew)
						{
							criterionExists.Not = true;
							// OwnerQueryLevel = 1 binds the right-hand path to an enclosing query,
							// not to the DOPUSL subquery.
							criterionExists.Condition = new Criterion(new Path(HOSPITAL_REESTR_DOPUSL.sipResearchRecord, MEDICAL_RECORD.siaMedicalRecordID), new Path(MEDICAL_RECORD.siaMedicalRecordID)
							{
								OwnerQueryLevel = 1
							});
						}
						else
						{
							Criteria condition = new Criteria();
							condition.Add(new Criterion(new Path(HOSPITAL_REESTR_DOPUSL.sipHospitalReestrItem, HOSPITAL_REESTR_ITEM.sipHospitalReestrMain), new BaseObjectOperand(Main)));
							condition.Add(new Criterion(new Path(HOSPITAL_REESTR_DOPUSL.sipHospitalReestrItem, HOSPITAL_REESTR_ITEM.sipHospitalReestr), new ConstOperand(null)));
							condition.Add(new Criterion(new Path(HOSPITAL_REESTR_DOPUSL.sipHospitalReestrItem, HOSPITAL_REESTR_ITEM.siaReestrHasFixed), new ConstOperand(true)));
							criterionExists.Condition = condition;
						}
						criteria6.Add(criterionExists);
						// criteria7 is the same object as criteria6, so the posting-date range is
						// added to criteria6.
						Criteria criteria7 = criteria6;
						Path path = new Path(AMBULANCE_CARD_RECORD.siaPostingDate);
						LexemList lexemList = new LexemList();
						lexemList.Add(new Path(MOVEMENT_RESULT.siaDatIn)
						{
							OwnerQueryLevel = 1
						});
						lexemList.Add(new Path(MOVEMENT_RESULT.siaDatOut)
						{
							OwnerQueryLevel = 1
						});
						criteria7.Add(new Criterion(path, lexemList, CriterionOperator.Between));
						criteria6.Add(new Criterion(new Path(new StepAs("AKUZ.DIAGNOSTICS_RESULTS"), DIAGNOSTICS_RESULTS.sipDivision), new Path(MOVEMENT_RESULT.sipDivision)
						{
							OwnerQueryLevel = 1
						}));
						criterionChildExists.Condition = criteria6;
						// The payment type is compared with this list of ten codes using In, with
						// the extra flag passed to the Criterion.
						criteria.Add(new Criterion(MOVEMENT_RESULT.sipPaymentType, new ConstOperand(new int[]
						{
							2,
							3,
							4,
							5,
							6,
							7,
							8,
							9,
							10,
							12
						}), CriterionOperator.In, true));
						criteria.Add(criterionChildExists);
					}
					else if (Main.VmpType.Value == 2)
					{
						CriterionChildExists criterionChildExists2 = new CriterionChildExists();
						criterionChildExists2.EntityName = "AKUZ.MOVEMENT_RESULT_VMP_SERVICE_LINK";
						criterionChildExists2.Path = new Path(MOVEMENT_RESULT.sicMovementResultVmpServiceLinks);
						CriterionExists criterionExists2 = new CriterionExists();
						criterionExists2.EntityName = "AKUZ.HOSPITAL_REESTR_R_VMP";
						if (Main.IsNew)
						{
							criterionExists2.Not = true;
							criterionExists2.Condition = new Criterion(new Path(HOSPITAL_REESTR_R_VMP.sipMovementResultVmpServiceLink, MOVEMENT_RESULT_VMP_SERVICE_LINK.siaMovementResultVmpServiceLinkID), new Path(MOVEMENT_RESULT_VMP_SERVICE_LINK.siaMovementResultVmpServiceLinkID)
							{
								OwnerQueryLevel = 1
							});
						}
						else
						{
							Criteria condition2 = new Criteria();
							condition2.Add(new Criterion(new Path(HOSPITAL_REESTR_R_VMP.sipHospitalReestrItem, HOSPITAL_REESTR_ITEM.sipHospitalReestrMain), new BaseObjectOperand(Main)));
							condition2.Add(new Criterion(new Path(HOSPITAL_REESTR_R_VMP.sipHospitalReestrItem, HOSPITAL_REESTR_ITEM.sipHospitalReestr), new ConstOperand(null)));
							condition2.Add(new Criterion(new Path(HOSPITAL_REESTR_R_VMP.sipHospitalReestrItem, HOSPITAL_REESTR_ITEM.siaReestrHasFixed), new ConstOperand(true)));
							criterionExists2.Condition = condition2;
						}
						Criteria criteria8 = new Criteria();
						criteria8.Add(criterionExists2);
						// Contract type 6 requires link payment type 0, and every other contract
						// type requires 1.
						if (Main.Contract.ContractType.Value == 6)
						{
							criteria8.Add(new Criterion(MOVEMENT_RESULT_VMP_SERVICE_LINK.sichPaymentType, new ConstOperand(0)));
						}
						else
						{
							criteria8.Add(new Criterion(MOVEMENT_RESULT_VMP_SERVICE_LINK.sichPaymentType, new ConstOperand(1)));
						}
						criterionChildExists2.Condition = criteria8;
						criteria.Add(criterionChildExists2);
					}
					else
					{
						// This branch covers VmpType 0, 3 and any other value. A new header with
						// VmpType 3 excludes results already under a VmpType 3 header, and every
						// other value excludes results under a VmpType 0 header.
						if (Main.IsNew)
						{
							CriterionChildExists criterionChildExists3;
							if (Main.VmpType.Value == 3)
							{
								criterionChildExists3 = new CriterionChildExists("AKUZ.HOSPITAL_REESTR_ITEM", RegisterItems, new Criterion(new Path(HOSPITAL_REESTR_ITEM.sipHospitalReestrMain, HOSPITAL_REESTR_MAIN.sichVmpType), new ConstOperand(3)));
							}
							else
							{
								criterionChildExists3 = new CriterionChildExists("AKUZ.HOSPITAL_REESTR_ITEM", RegisterItems, new Criterion(new Path(HOSPITAL_REESTR_ITEM.sipHospitalReestrMain, HOSPITAL_REESTR_MAIN.sichVmpType), new ConstOperand(0)));
							}
							criterionChildExists3.Not = true;
							criteria.Add(criterionChildExists3);
						}
						else
						{
							Criteria criteria9 = new Criteria();
							criteria9.Add(new Criterion(HOSPITAL_REESTR_ITEM.sipHospitalReestrMain, new BaseObjectOperand(Main)));
							criteria9.Add(new Criterion(HOSPITAL_REESTR_ITEM.sipHospitalReestr, new ConstOperand(null)));
							criteria9.Add(new Criterion(HOSPITAL_REESTR_ITEM.siaReestrHasFixed, new ConstOperand(true)));
							criteria.Add(new CriterionChildExists("AKUZ.HOSPITAL_REESTR_ITEM", RegisterItems, criteria9));
						}
						// This branch always requires payment code 11 and the flagged Research
						// check, and then adds a year-dependent VMP check.
						criteria.Add(new Criterion(new Path(MOVEMENT_RESULT.sipPaymentType, VCLib.Entities.ENUMS.siaCode), new ConstOperand(11)));
						criteria.Add(new Criterion(MOVEMENT_RESULT.sipResearch, new ConstOperand(null), true));
						// A begin year of 2010 or earlier is checked through the Research's VMP
						// service MES links, whose MES must equal the outer result's MES. Later
						// years use the result's VmpPaymentType instead.
						if (Main.DateBegin.Value.Year <= 2010)
						{
							CriterionChildExists criterionChildExists4 = new CriterionChildExists();
							criterionChildExists4.EntityName = "AKUZ.MES_VMP_SERVICE_LINK";
							criterionChildExists4.Path = new Path(MOVEMENT_RESULT.sipResearch, new StepAs("AKUZ.VMP_SERVICE"), VMP_SERVICE.sicMesVmpServiceLinks);
							Criteria criteria10 = new Criteria();
							criteria10.Add(new Criterion(new Path(MES_VMP_SERVICE_LINK.sipMes), new Path(OUTCOME_OF_INSPECTION.sipMes)
							{
								OwnerQueryLevel = 1
							}));
							// VmpType 3 adds no VmpFin check. Otherwise contract type 6 needs
							// VmpFin 2 and all other contract types need VmpFin 1.
							if (Main.VmpType.Value != 3)
							{
								if (Main.Contract.ContractType.Value == 6)
								{
									criteria10.Add(new Criterion(new Path(MES_VMP_SERVICE_LINK.sichVmpFin), new ConstOperand(2)));
								}
								else
								{
									criteria10.Add(new Criterion(new Path(MES_VMP_SERVICE_LINK.sichVmpFin), new ConstOperand(1)));
								}
							}
							criterionChildExists4.Condition = criteria10;
							criteria.Add(criterionChildExists4);
						}
						else if (Main.Contract.ContractType.Value == 6)
						{
							if (Main.VmpType.Value == 3)
							{
								criteria.Add(new Criterion(new Path(MOVEMENT_RESULT.sichVmpPaymentType), new ConstOperand(2)));
							}
							else
							{
								criteria.Add(new Criterion(new Path(MOVEMENT_RESULT.sichVmpPaymentType), new ConstOperand(0)));
							}
						}
						else
						{
							criteria.Add(new Criterion(new Path(MOVEMENT_RESULT.sichVmpPaymentType), new ConstOperand(1)));
						}
					}
					return criteria;
				}
			}
		}
	}
}
