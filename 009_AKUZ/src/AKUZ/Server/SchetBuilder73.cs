using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using System.Text;

namespace AKUZ.Server
{
	/// <summary>
	/// This builder fills service lines for ordinary doctor visits. The visit date is both the
	/// start and the end date, and the diagnosis comes from the visit's outcome record.
	/// </summary>
	internal class DoctorVisitUslBuilder73 : SchetUslBuilder
	{
		internal DoctorVisitUslBuilder73(ISchetBuilder schetBuilder) : base(schetBuilder)
		{
		}

		//Учреждение в котором находится врач, выполнивший посещение
		public override Path LpuPath
		{
			get { return Entities.VISIT.sipAmbulanceEvent + Entities.EVENT_BASE.sipAmbulanceCard + Entities.AMBULANCE_CARD.sipCardLpu; }
		}
		//Подразделение в котором находится врач, выполнивший посещение
		public override Path DivisionPath
		{
			get { return Entities.VISIT.sipPost + Entities.RESOURCE.sipDivision; }
		}
		//Врач, выполнивший посещение
		public override Path PostPath
		{
			get { return Entities.VISIT.sipPost; }
		}
		//Дата начала выполнения посещения
		public override ILexem DateInPath
		{
			get { return Entities.VISIT.siaVisitDate; }
		}
		//Дата окончания выполнения посещения
		public override ILexem DateOutPath
		{
			get { return Entities.VISIT.siaVisitDate; }
		}
		//Код по МКБ10 диагноза для посещения
		public override ILexem DsPath
		{
			get { return Entities.VISIT.sipOutcomeRecord + Entities.OUTCOME_OF_INSPECTION.siaMKBCode; }
		}
		//Код услуги, оказанной во время посещения
		public override ILexem CodeUslPath
		{
			get { return null; }
		}

		public override void CollectRequiredAttributes(PathsCollection pc)
		{
			base.CollectRequiredAttributes(pc);
			pc.Add(Entities.VISIT.siaQuantity);
			pc.Add(Entities.VISIT.sipMedicalService + Entities.MEDICAL_SERVICE.siaEconomicCode);
		}

		public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
		{
			base.FillCustom(su, sluch, bo, errBuilder);

			// The service code is copied from the case's KodPgg, because CodeUslPath returns null
			// for visits.
			su.CODE_USL.Value = sluch.KodPgg.Value;

			VISIT vst = (VISIT)bo;
			// Any non-null quantity resets KOL_USL to zero; a null quantity leaves the value set
			// by the base builder.
			if (!vst.Quantity.IsNull)
			{
				su.KOL_USL.Value = decimal.Zero;
			}
			// VID_VME is set only when a medical service exists and its economic code is not
			// empty.
			if ((vst.MedicalService != null) && !vst.MedicalService.EconomicCode.IsEmpty)
			{
				su.VID_VME.Value = vst.MedicalService.EconomicCode.Value;
			}
		}
	}

	/// <summary>
	/// This builder fills service lines for diagnostics results, dated by the posting date. The
	/// service code comes from the research's economic code.
	/// </summary>
	internal class DiagnosticsResultUslBuilder73 : SchetUslBuilder
	{
		internal DiagnosticsResultUslBuilder73(ISchetBuilder schetBuilder) : base(schetBuilder)
		{
		}

		//Учреждение в котором находится врач, выполнивший посещение
		public override Path LpuPath
		{
			get { return Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard + Entities.AMBULANCE_CARD.sipCardLpu; }
		}
		//Подразделение в котором находится врач, выполнивший посещение
		public override Path DivisionPath
		{
			get { return Entities.MEDICAL_RECORD.sipPost + Entities.RESOURCE.sipDivision; }
		}
		//Врач, выполнивший посещение
		public override Path PostPath
		{
			get { return Entities.MEDICAL_RECORD.sipPost; }
		}
		//Дата начала выполнения посещения
		public override ILexem DateInPath
		{
			get { return Entities.AMBULANCE_CARD_RECORD.siaPostingDate; }
		}
		//Дата окончания выполнения посещения
		public override ILexem DateOutPath
		{
			get { return Entities.AMBULANCE_CARD_RECORD.siaPostingDate; }
		}
		//Код по МКБ10 диагноза для посещения
		public override ILexem DsPath
		{
			get { return Entities.DIAGNOSTICS_RESULTS.siaMkb; }
		}
		//Код услуги, оказанной во время посещения
		public override ILexem CodeUslPath
		{
			get { return Entities.DIAGNOSTICS_RESULTS.sipResearch + Entities.MEDICAL_SERVICE.siaEconomicCode; }
		}
	}

	/// <summary>
	/// This builder fills service lines for exam visits. It maps the doctor's specialty to a
	/// service code and department, and the mapping table depends on the case's DET value.
	/// </summary>
	internal class DoctorVisitForExamBaseUslBuilder73 : SchetUslBuilder
	{
		internal DoctorVisitForExamBaseUslBuilder73(ISchetBuilder schetBuilder) : base(schetBuilder)
		{
		}

		//Учреждение в котором находится врач, выполнивший посещение
		public override Path LpuPath
		{
			get { return Entities.VISIT.sipAmbulanceEvent + Entities.EVENT_BASE.sipAmbulanceCard + Entities.AMBULANCE_CARD.sipCardLpu; }
		}
		//Подразделение в котором находится врач, выполнивший посещение
		public override Path DivisionPath
		{
			get { return Entities.VISIT.sipPost + Entities.RESOURCE.sipDivision; }
		}
		//Врач, выполнивший посещение
		public override Path PostPath
		{
			get { return Entities.VISIT.sipPost; }
		}
		//Дата начала выполнения посещения
		public override ILexem DateInPath
		{
			get { return Entities.VISIT.siaVisitDate; }
		}
		//Дата окончания выполнения посещения
		public override ILexem DateOutPath
		{
			get { return Entities.VISIT.siaVisitDate; }
		}
		//Код по МКБ10 диагноза для посещения
		public override ILexem DsPath
		{
			get { return Entities.VISIT.sipOutcomeRecord + Entities.OUTCOME_OF_INSPECTION.siaMKBCode; }
		}
		//Код услуги, оказанной во время посещения
		public override ILexem CodeUslPath
		{
			get { return null; }
		}

		public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
		{
			base.FillCustom(su, sluch, bo, errBuilder);

			// This is the default service code. It stays in place only when the specialty switch
			// below does not match, and the visit is then reported as not allowed.
			su.CODE_USL.Value = sluch.KodPgg.Value;
			DOCTOR_VISIT v = (DOCTOR_VISIT)bo;
			// LPU_1 takes the form "branch code.division code", for example "5.12".
			su.LPU_1.Value = string.Format("{0}.{1}", v.Post.Division.Branch.BranchCode.Value, v.Post.Division.Code.Value);
			// Specialty mapping depends on DET: a value of 1 uses the 400xx department codes, any
			// other value the smaller 100xx set. A specialty that is missing from the active table
			// leaves CODE_USL as KodPgg and PODR unchanged, and the visit is reported in
			// errBuilder rather than thrown.
			if (sluch.DET.Value == 1)
			{
				switch (v.Post.Speciality.Code.Value)
				{
					case "009":// Неонатология
						su.CODE_USL.Value = "1PD01"; su.PODR.Value = "40009";
						break;
					case "038": // Хирургия новорожденных
						su.CODE_USL.Value = "1PD01"; su.PODR.Value = "40029";
						break;
					case "039": // Кардиохирургия
						su.CODE_USL.Value = "1PD01"; su.PODR.Value = "40039";
						break;
					case "032": // Анестезиология и реаниматология
						su.CODE_USL.Value = "1PD01"; su.PODR.Value = "40032";
						break;
					case "048": // Токсикология
						su.CODE_USL.Value = "1PD06"; su.PODR.Value = "40023";
						break;
					case "042": // Психиатрия (детская)
						su.CODE_USL.Value = "1PD07"; su.PODR.Value = "40022";
						break;
					case "123": // Нейрохирургия (нейрохирургия детская)
					case "024":
						su.CODE_USL.Value = "1PD05"; su.PODR.Value = "40017";
						break;//neurosurgery
					case "043": // Психиатрия-наркология (детская)
						su.CODE_USL.Value = "1PD08"; su.PODR.Value = "40021";
						break;
					case "037":
						su.CODE_USL.Value = "1PD04"; su.PODR.Value = "40020";
						break;
					case "025":
						su.CODE_USL.Value = "1PD14"; su.PODR.Value = "40012";
						break;//thoracic surgery (детская торакальная)
					case "049": //Травматология и ортопедия детская
					case "081": // Челюстно-лицевая хирургия детская
					case "083":  // Нейрохирургия детская
					case "082": // Сердечно-сосудистая хирургия детская
					case "084": // Урология детская
					case "050":
						su.CODE_USL.Value = "1PD02"; su.PODR.Value = "40025";
						break;//trauma
					case "026":
						su.CODE_USL.Value = "1PD03"; su.PODR.Value = "40013";
						break; //узкий спец. кардиология
					case "033":
					case "087": // общая врачебная практика (семейная медицина)
						su.CODE_USL.Value = "1PD13"; su.PODR.Value = "40018";
						break;
					case "125": //хирургия детская
					case "016":
						su.CODE_USL.Value = "1PD09"; su.PODR.Value = "40005";
						break;
					// The error line names the visit, the doctor's code and the specialty code,
					// which need the DisplayName, POST code and specialty paths collected in
					// CollectRequiredAttributes.
					default:
						errBuilder.AppendFormat("Недопустимое посещение: '{0}', с кодом врача: '{1}' и кодом специальности: '{2}'.", v.DisplayName, v.Post.Code.Value, v.Post.Speciality.Code.Value); errBuilder.AppendLine(); break;
				}
			}
			else
			{
				switch (v.Post.Speciality.Code.Value)
				{
					// The adult table maps 032, 037, 042 and 048 to the same CODE_USL as the child
					// table, but PODR uses the 10xxx prefix instead of 40xxx.
					case "010": su.CODE_USL.Value = "1PD01"; su.PODR.Value = "10010"; break; //терапевтическое
					case "040": su.CODE_USL.Value = "1PD01"; su.PODR.Value = "10040"; break; //педиатрическое
					case "032": su.CODE_USL.Value = "1PD01"; su.PODR.Value = "10032"; break; //анастезиология и реаниматология
					case "037": su.CODE_USL.Value = "1PD04"; su.PODR.Value = "10020"; break; //офтальмологическое
					case "042": su.CODE_USL.Value = "1PD07"; su.PODR.Value = "10022"; break; //психиатрический
					case "048": su.CODE_USL.Value = "1PD06"; su.PODR.Value = "10023"; break; //токсикологическое
					default:
						errBuilder.AppendFormat("Недопустимое посещение: '{0}', с кодом врача: '{1}' и кодом специальности: '{2}'.", v.DisplayName, v.Post.Code.Value, v.Post.Speciality.Code.Value); errBuilder.AppendLine(); break;
				}
			}
		}

		/// <summary>
		/// These paths must cover everything FillCustom reads through the visit's post: the
		/// specialty, post code, division code and branch code.
		/// </summary>
		public override void CollectRequiredAttributes(PathsCollection pc)
		{
			base.CollectRequiredAttributes(pc);
			pc.Add(BaseObject.SSDisplayName);
			pc.Add(Entities.VISIT.sipPost + Entities.POST.siaCode);
			pc.Add(Entities.VISIT.sipPost + Entities.RESOURCE.sipSpeciality + Entities.SPECIALITY.siaCode);
			pc.Add(Entities.VISIT.sipPost + Entities.RESOURCE.sipDivision + Entities.DIVISION.siaCode);
			pc.Add(Entities.VISIT.sipPost + Entities.RESOURCE.sipDivision + Entities.DIVISION.sipBranch + Entities.BRANCH.siaBranchCode);
			pc.Add(Entities.VISIT.sipPaymentType);
			pc.Add(Entities.VISIT.sipRslt);
			pc.Add(Entities.VISIT.sipIshod);
		}
	}
}
