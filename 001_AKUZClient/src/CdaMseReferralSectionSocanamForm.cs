/*
 * Edits one social-anamnesis section of an MSE referral in a tabbed data form whose controls are
 * bound to attribute paths of the section object. GetRequiredAttributes makes sure the disability
 * link and the parent referral's issue date are loaded, so RefreshData can use the patient's age
 * to decide, once, whether the child physical-development tab stays. RefreshData then sets which
 * disability links can be used, depending on ForceReadOnly. The link-label handlers rebuild the
 * temporary-disability list from medical certificates, edit or clear the disability record through
 * a cloned section, and copy both anamneses from an examination the user picks. Every change they
 * make to the section ends in SetDirty.
 */
namespace AKUZ.Client
{
	using System;
	using System.Data;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;

	using VCLib.SDProcessing;

	using PriteTra.Common;
	using PriteTra.Common.UI;
	using PriteTra.Controls;
	using PriteTra.Controls.ObjectList;
	using PriteTra.Expression;
	using PriteTra.Processes;
	using PriteTra.Processes.Common;
	using PriteTra.Processes.UI;
	using PriteTra.UI;
	using PriteTra.UI.Common;
	using PriteTra.UI.Printing;

	using AKUZ.Common.Client;
	using AKUZ.Common.Data;
	using AKUZ.Common.EHR;
	using AKUZ.Common.Recipe;
	using AKUZ.Entities;

	using EHR.Entities;
	using EHR.Processes;
	using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
	using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
	using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

	/// <summary>
	/// Works on the object at the form's data path and reaches it through the typed
	/// CdaMseReferralSectionSocanam property.
	/// </summary>
	public class CdaMseReferralSectionSocanamForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private PriteTra.UI.DbcNumBox StartYearObservationDbcNumBox;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcListView2 CdaMseReferralSocanamTempDisabsDbcListView2;
		private System.Windows.Forms.Label ElnNumberLabel;
		private System.Windows.Forms.Label CdaMseReferralSocanamTempDisabsLabel;
		private System.Windows.Forms.TabPage tabPage2;
		private PriteTra.UI.DbcTextBox DiseaseAnamnesisDbcTextBox;
		private System.Windows.Forms.TabPage tabPage3;
		private PriteTra.UI.DbcTextBox LifeAnamnesisDbcTextBox;
		private System.Windows.Forms.TabPage IpraTabPage;
		private PriteTra.UI.VCLibLinkBox RecoveryImpairedFunctionsVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox CompensationLostFunctionsVCLibLinkBox;
		private System.Windows.Forms.Label RecoveryImpairedFunctionsLabel;
		private System.Windows.Forms.Label CompensationLostFunctionsLabel;
		private System.Windows.Forms.Label ProtocolNumLabel;
		private System.Windows.Forms.Label IpraNumLabel;
		private System.Windows.Forms.Label ProtocolDateLabel;
		private PriteTra.UI.VCLibDateBox ProtocolDateVCLibDateBox;
		private PriteTra.UI.AKUZMaskedTextBox ElnNumberAkuzMaskedTextBox;
		private System.Windows.Forms.LinkLabel DeleteLinkLabel;
		private System.Windows.Forms.LinkLabel AddLinkLabel;
		private System.Windows.Forms.LinkLabel MedicalCertificateGetLinkLabel;
		private PriteTra.UI.DbcTextBox IpraNumDbcTextBox;
		private System.Windows.Forms.TabPage ChildPhysicalDevTabPage;
		private PriteTra.UI.DbcTextBox ChildPhysicalDevDbcTextBox;
		private PriteTra.UI.DbcTextBox ProtocolNumDbcTextBox;
		private PriteTra.UI.DbcTextBox ResultIpraTextDbcTextBox;
		private System.Windows.Forms.Label ResultIpraTextLabel;
		private System.Windows.Forms.LinkLabel CdaMseReferralSocanamDisabilityLabel;
		private System.Windows.Forms.LinkLabel DeleteDisabilityLinkLabel;
		private System.Windows.Forms.LinkLabel DeleteRateLinkLabel;
		private System.Windows.Forms.LinkLabel AddRateLinkLabel;
		private PriteTra.UI.DbcListView2 CdaMseReferralDisabilityRatesDbcListView2;
		private System.Windows.Forms.Label CdaMseReferralDisabilityRatesLabel;
		private PriteTra.UI.DbcTextBox ValidationDbcTextBox;
		private System.Windows.Forms.LinkLabel FillAnamFromExistExaminationLinkLabel;

		/// <summary>
		/// Uses an "as" cast, so this is null if the data object at the path is of another type.
		/// </summary>
		private AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SOCANAM CdaMseReferralSectionSocanam
		{ get { return DataObjectAtPath as AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SOCANAM; } }

		public CdaMseReferralSectionSocanamForm() : base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Makes the age check and tab removal in RefreshData run only on the first refresh of this
		/// form instance.
		/// </summary>
		private bool firstRefresh = true;

		/// <summary>
		/// Binds each control to one attribute or collection path of the section and connects it to
		/// the form. For the two list views, it also attaches their add and delete link labels, so
		/// those links act on the matching collection.
		/// </summary>
		protected override void CustomInitControls()
		{
			ElnNumberAkuzMaskedTextBox.SetDataPath(CDA_MSE_REFERRAL_SECTION_SOCANAM.siaElnNumber);
			this.Connect(ElnNumberAkuzMaskedTextBox);

			RecoveryImpairedFunctionsVCLibLinkBox.SetDataPath(CDA_MSE_REFERRAL_SECTION_SOCANAM.sipRecoveryImpairedFunctions);
			this.Connect(RecoveryImpairedFunctionsVCLibLinkBox);

			CompensationLostFunctionsVCLibLinkBox.SetDataPath(CDA_MSE_REFERRAL_SECTION_SOCANAM.sipCompensationLostFunctions);
			this.Connect(CompensationLostFunctionsVCLibLinkBox);

			// The temporary-disability list is driven by AddLinkLabel and DeleteLinkLabel, while
			// the rates list below uses the separate AddRateLinkLabel and DeleteRateLinkLabel.
			CdaMseReferralSocanamTempDisabsDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_MSE_REFERRAL_SECTION_SOCANAM.sicCdaMseReferralSocanamTempDisabs));
			CdaMseReferralSocanamTempDisabsDbcListView2.SetAddButton(AddLinkLabel);
			CdaMseReferralSocanamTempDisabsDbcListView2.SetDelButton(DeleteLinkLabel);
			this.Connect(CdaMseReferralSocanamTempDisabsDbcListView2);

			DiseaseAnamnesisDbcTextBox.SetDataPath(new PriteTra.Expression.Path(CDA_MSE_REFERRAL_SECTION_SOCANAM.siaDiseaseAnamnesis));
			this.Connect(DiseaseAnamnesisDbcTextBox);

			LifeAnamnesisDbcTextBox.SetDataPath(new PriteTra.Expression.Path(CDA_MSE_REFERRAL_SECTION_SOCANAM.siaLifeAnamnesis));
			this.Connect(LifeAnamnesisDbcTextBox);

			StartYearObservationDbcNumBox.SetDataPath(new PriteTra.Expression.Path(CDA_MSE_REFERRAL_SECTION_SOCANAM.siaStartYearObservation));
			this.Connect(StartYearObservationDbcNumBox);

			IpraNumDbcTextBox.SetDataPath(new PriteTra.Expression.Path(CDA_MSE_REFERRAL_SECTION_SOCANAM.siaIpraNum));
			this.Connect(IpraNumDbcTextBox);

			ProtocolNumDbcTextBox.SetDataPath(new PriteTra.Expression.Path(CDA_MSE_REFERRAL_SECTION_SOCANAM.siaProtocolNum));
			this.Connect(ProtocolNumDbcTextBox);

			ProtocolDateVCLibDateBox.SetDataPath(new PriteTra.Expression.Path(CDA_MSE_REFERRAL_SECTION_SOCANAM.siaProtocolDate));
			this.Connect(ProtocolDateVCLibDateBox);

			ChildPhysicalDevDbcTextBox.SetDataPath(new PriteTra.Expression.Path(CDA_MSE_REFERRAL_SECTION_SOCANAM.siaChildPhysicalDev));
			this.Connect(ChildPhysicalDevDbcTextBox);

			ResultIpraTextDbcTextBox.SetDataPath(new PriteTra.Expression.Path(CDA_MSE_REFERRAL_SECTION_SOCANAM.siaResultIpraText));
			this.Connect(ResultIpraTextDbcTextBox);

			CdaMseReferralDisabilityRatesDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_MSE_REFERRAL_SECTION_SOCANAM.sicCdaMseReferralDisabilityRates));
			CdaMseReferralDisabilityRatesDbcListView2.SetAddButton(AddRateLinkLabel);
			CdaMseReferralDisabilityRatesDbcListView2.SetDelButton(DeleteRateLinkLabel);
			this.Connect(CdaMseReferralDisabilityRatesDbcListView2);

			ValidationDbcTextBox.SetDataPath(new PriteTra.Expression.Path(CDA_MSE_REFERRAL_SECTION_SOCANAM.siaValidation));
			this.Connect(ValidationDbcTextBox);
		}

		/// <summary>
		/// Extends the base set of attributes to load, so that RefreshData and the handlers can
		/// read the disability link and the referral's issue date without fetching them separately.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection reqAttrs = base.GetRequiredAttributes(context);

			reqAttrs.Add(CDA_MSE_REFERRAL_SECTION_SOCANAM.silCdaMseReferralSocanamDisability);
			// StepAs types the parent link as the referral entity, so that the following steps to
			// the issue-date section and its IssueDate resolve on that type.
			reqAttrs.Add(new PriteTra.Expression.Path(
				/* Dp */ CDA_MSE_REFERRAL_SECTION_SOCANAM.sipCdaMseReferral, new PriteTra.Expression.StepAs("AKUZ.CDA_MSE_REFERRAL"),
				/* Dp */ CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg, CDA_MSE_REFERRAL_SECTION_SCOPORG.siaIssueDate
				));

			return reqAttrs;
		}

		/// <summary>
		/// Adjusts tab and link state before calling the base refresh, so the controls are already
		/// configured when the bound data is redrawn.
		/// </summary>
		public override void RefreshData()
		{
			if (firstRefresh)
			{
				// The parent referral supplies both the birth time and the issue-date section used
				// in the age comparison below.
				var parent = CdaMseReferralSectionSocanam.CdaMseReferral;
				var section = parent.GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg) as CDA_MSE_REFERRAL_SECTION_SCOPORG;
				// With no issue-date section or no issue date, the current local date stands in for the issue date
				// in the age check.
				var issueDate = (section != null && !section.IssueDate.IsNull) ? section.IssueDate.Value : LocalConfiguration.GetDateTime();
				// Removed when the birth time lies 36 or more months (3 years) before the issue date (or
				// before today when there is no section). Once removed, later refreshes never
				// bring the page back.
				if (parent.BirthTime.Value.GetDateTimeDiff(DatePartEnum.Month,issueDate) >= 36)
				{
					tabControl1.TabPages.Remove(ChildPhysicalDevTabPage);
				}
				firstRefresh = false;
			}

			// When editable, the delete link shows only if a disability record exists.
			if (!ForceReadOnly)
			{
				DeleteDisabilityLinkLabel.Visible = CdaMseReferralSectionSocanam.CdaMseReferralSocanamDisability != null;
			}
			else
			{
				// In read-only mode, deletion and certificate loading are blocked. The disability
				// link stays enabled when a record exists, so that record can still be opened, and
				// OpenFormProcess receives ForceReadOnly.
				DeleteDisabilityLinkLabel.Visible = false;
				MedicalCertificateGetLinkLabel.Enabled = false;

				if (CdaMseReferralSectionSocanam.CdaMseReferralSocanamDisability == null)
				{
					CdaMseReferralSocanamDisabilityLabel.Enabled = false;
				}
			}

			base.RefreshData();
		}

		/// <summary>
		/// Caption text for this section.
		/// </summary>
		public override string Caption
		{
			get { return "Социальный анамнез"; }
		}

		/// <summary>
		/// Replaces the temporary-disability rows with data from the patient's medical certificates
		/// in the year up to the referral issue date. It keeps only certificates whose MKB code is
		/// found in the latest MKB308 reference book.
		/// </summary>
		private void MedicalCertificateGetLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			var issueDateSection = (CDA_MSE_REFERRAL_SECTION_SCOPORG) CdaMseReferralSectionSocanam.CdaMseReferral .GetAttribute(CDA_MSE_REFERRAL.silCdaMseReferralSectionScoporg);
			// Without the issue-date section there is no date to bound the query, so the user is
			// told to fill in the referral date first and nothing changes.
			if (issueDateSection == null)
			{
				System.Windows.Forms.MessageBox.Show("Для получения списка листов нетрудоспособности необходимо заполнить дату направления в секции \"Направление\"", "Направление на МСЭ ", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// Adds the issue date and the path to the ambulance card through the card note to the
			// fetch, so both the date bounds and the card criterion below can be read.
			issueDateSection.FetchAttributes.Add(CDA_MSE_REFERRAL_SECTION_SCOPORG.siaIssueDate);
			issueDateSection.FetchAttributes.Add(
				new PriteTra.Expression.Path(
					/*Dp*/ CDA_MSE_REFERRAL_SECTION_SCOPORG.sipCdaMseReferral,
					/*Dp*/ CDA_MSE_REFERRAL.sipCardNote,
					/*Dp*/ AMBULANCE_CARD_RECORD.sipAmbulanceCard)
				);
			issueDateSection.Fetch();

			var parent = CdaMseReferralSectionSocanam.CdaMseReferral;
			// Selects certificates whose ambulance event belongs to the referral's ambulance card,
			// whose out date lies in the year ending on the issue date, and which have a close
			// record with a close date strictly before the issue date. For example, an issue date
			// of 2024-03-15 gives out dates from 2023-03-15 to 2024-03-15, both ends included.
			var query = new PriteTra.Expression.Query("AKUZ.MEDICAL_CERTIFICATE", new PriteTra.Expression.Criteria
			{
				new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(
					/*Dp*/ AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
					/*Dp*/ EVENT_BASE.sipAmbulanceCard),
					new BaseObjectOperand(((AMBULANCE_CARD_RECORD) parent.CardNote).AmbulanceCard)
				),
				new PriteTra.Expression.Criterion(MEDICAL_CERTIFICATE.siaMedcertOutDate, new ConstOperand(issueDateSection.IssueDate.Value.AddYears(-1)), CriterionOperator.GreaterOrEqual),
				new PriteTra.Expression.Criterion(MEDICAL_CERTIFICATE.siaMedcertOutDate, new ConstOperand(issueDateSection.IssueDate.Value), CriterionOperator.LessOrEqual),
				new PriteTra.Expression.Criterion(MEDICAL_CERTIFICATE.siaMKBCode, new PriteTra.Expression.Null(), true),
				new CriterionExists
				{
					EntityName = "AKUZ.MEDICAL_CERTIFICATE_CLOSE",
					Condition = new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(MEDICAL_CERTIFICATE_CLOSE.siaDateClose), new ConstOperand(issueDateSection.IssueDate.Value), CriterionOperator.Less),
				}
			});
			// These are the columns read when the rows are built: open date, close date through
			// the close link, day count, MKB code and diagnosis.
			query.ReturnAttributes = new PathsCollection
			{
				MEDICAL_CERTIFICATE.siaOpenDate,
				new PriteTra.Expression.Path(
					/*Dp*/ MEDICAL_CERTIFICATE.silMedicalCertificateClose,
					/*Dp*/ MEDICAL_CERTIFICATE_CLOSE.siaDateClose),
				new PriteTra.Expression.Path(MEDICAL_CERTIFICATE.siaDaysCount),
				new PriteTra.Expression.Path(MEDICAL_CERTIFICATE.siaMKBCode),
				new PriteTra.Expression.Path(MEDICAL_CERTIFICATE.siaDiagnosis)
			};
			var qrMEDICAL_CERTIFICATE = query.Run();
			// An empty result leaves the current list untouched and shows no message.
			if (qrMEDICAL_CERTIFICATE.Count > 0)
			{
				// The condition short-circuits: an empty list is filled without asking, and a
				// non-empty one is replaced only after a Yes answer.
				if (CdaMseReferralSectionSocanam.CdaMseReferralSocanamTempDisabs.Count == 0 || System.Windows.Forms.MessageBox.Show("Все текущие записи листов нетрудоспособности будут удалены, и загрузятся из базы", "Перезапись списка листов нетрудоспособности.", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					// Clearing first means the list ends up holding only the rows loaded here,
					// rather than adding to earlier entries.
					CdaMseReferralSectionSocanam.CdaMseReferralSocanamTempDisabs.RemoveAll();
					
					// Загружаем из базы информацию о расшифровках кодов емкася. Чтобы на каждую запись ЛН не запускать запрос в базу.
					var mkbEhrDict = new Dictionary<string, string>();
					{
						// Collects the MKB code of every found certificate into one IN list, so a
						// single query returns all code names instead of one query per
						// certificate.
						var queryMkbValues = new LexemList();
						foreach (MEDICAL_CERTIFICATE medicalCertificate in qrMEDICAL_CERTIFICATE)
						{
							queryMkbValues.Add(new ConstOperand(medicalCertificate.MKBCode.Value));
						}
						// Restricts the name lookup to the latest version of the MKB308 reference
						// book.
						var LatestEhrRefBook = GetLatestEhrRefBookProcess.Run("EHR.EHR_RUS_MKB308");
						var query2 = new QueryValue {
							EntityName = "EHR.EHR_RUS_MKB308",
							Condition = new Criteria(
								new Criterion(new Path(EHR.Entities.EHR_RUS_MKB308.sipEhrRusRefBooks), new ConstOperand(LatestEhrRefBook)),
								new Criterion(EHR.Entities.EHR_RUS_MKB308.siaMKB_CODE, queryMkbValues, CriterionOperator.In))
						};
						query2.Value = new LexemList() {
							new Path(EHR.Entities.EHR_RUS_MKB308.siaMKB_CODE),
							new Path(EHR.Entities.EHR_RUS_MKB308.siaNameEHR)
						};
						// Each row is a code/name pair, in the order the two paths are listed in
						// query2.Value.
						var query2result = (List<object[]>) query2.Run();
						foreach (object[] values in query2result)
						{
							mkbEhrDict.Add((string) values[0], (string) values[1]);
						}
					}

					// A certificate whose code is not in the dictionary gets no row and produces
					// no message.
					foreach (MEDICAL_CERTIFICATE medicalCertificate in qrMEDICAL_CERTIFICATE)
					{
						// Нужно убедиться, что диаганоз внесен в справочник EHR_RUS_MKB308
						string mkbEhr;
						if (mkbEhrDict.TryGetValue(medicalCertificate.MKBCode.Value, out mkbEhr))
						{
							// AddNewChild appends a new row to the section's collection, and its
							// fields are then filled from the certificate.
							var tempDisab = (CDA_MSE_REFERRAL_SOCANAM_TEMP_DISAB) CdaMseReferralSectionSocanam.CdaMseReferralSocanamTempDisabs.AddNewChild();
							// The start date is set only when the certificate has an open date,
							// and the end date only when it has a close record.
							if (medicalCertificate.GetAttribute(MEDICAL_CERTIFICATE.siaOpenDate) != null)
							{
								tempDisab.StartDate.Value = (DateTime) medicalCertificate.GetAttribute(MEDICAL_CERTIFICATE.siaOpenDate);
							}
							if (medicalCertificate.GetAttribute(MEDICAL_CERTIFICATE.silMedicalCertificateClose) != null)
							{
								// The close date is read as a string through the close link and
								// parsed back with DateTime.Parse, which uses the current culture.
								tempDisab.EndDate.Value = DateTime.Parse(medicalCertificate.GetAttributeAsString(new PriteTra.Expression.Path(
									/*Dp*/ MEDICAL_CERTIFICATE.silMedicalCertificateClose,
									/*Dp*/ MEDICAL_CERTIFICATE_CLOSE.siaDateClose)));
							}
							tempDisab.DaysCount.Value = (int) medicalCertificate.GetAttribute(MEDICAL_CERTIFICATE.siaDaysCount);
							tempDisab.MkbCode.Value = medicalCertificate.MKBCode.Value;
							// The diagnosis text comes from the reference-book name in the
							// dictionary, not from the certificate's own Diagnosis attribute.
							tempDisab.Diagnosis.Value = mkbEhr;
						}
					}
					// New rows are added to the object rather than through the list view, so the
					// view is refreshed explicitly after the form is marked dirty.
					SetDirty();
					CdaMseReferralSocanamTempDisabsDbcListView2.RefreshData();
				}
			}
		}

		/// <summary>
		/// Edits the disability record on a clone of the section, so cancelling the editor leaves
		/// the real section unchanged. The clone is merged back with overwrite only when the editor
		/// returns a BaseObject.
		/// </summary>
		private void CdaMseReferralSocanamDisabilityLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SOCANAM clone = (AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SOCANAM)CdaMseReferralSectionSocanam.Clone();
			if (clone.CdaMseReferralSocanamDisability == null)
			{
				// A missing disability record is created on the clone only, so the real section
				// gains it only through the merge.
				clone.CdaMseReferralSocanamDisability = (AKUZ.Entities.CDA_MSE_REFERRAL_SOCANAM_DISABILITY)CdaMseReferralSectionSocanam.Apartment.GetInstance("AKUZ.CDA_MSE_REFERRAL_SOCANAM_DISABILITY", true);
			}
			if (OpenFormProcess.Run(clone.CdaMseReferralSocanamDisability, true, null, this, new PriteTra.Expression.Path(CDA_MSE_REFERRAL_SECTION_SOCANAM.silCdaMseReferralSocanamDisability), this.ForceReadOnly) is BaseObject)
			{
				CdaMseReferralSectionSocanam.MergeFrom(clone, MergeOverwriteMode.Overwrite);

				// After a successful merge a disability exists, so the delete link is shown
				// without waiting for a refresh.
				DeleteDisabilityLinkLabel.Visible = true;
				SetDirty();
			}

		}

		/// <summary>
		/// Handles DeleteDisabilityLinkLabel. After OK it clears the disability link, hides the
		/// delete link and marks the form dirty; Cancel changes nothing.
		/// </summary>
		private void DeleteCdaMseReferralGuardianLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (System.Windows.Forms.MessageBox.Show("Вы действительно хотите удалить сведения об инвалидности?", "Направление на МСЭ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
			{
				CdaMseReferralSectionSocanam.CdaMseReferralSocanamDisability = null;
				DeleteDisabilityLinkLabel.Visible = false;
				SetDirty();
			}
		}

		/// <summary>
		/// Lets the user pick a medical examination of the same patient in a modal list and copies
		/// its disease and life anamneses into this section.
		/// </summary>
		private void FillAnamFromExistExaminationLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			var fetchAttributes = new PathsCollection();
			// Assigning the whole collection replaces the section's previous fetch attributes with
			// the single path to the patient, which the patient criterion below reads.
			fetchAttributes.Add(new PriteTra.Expression.Path(CDA_MSE_REFERRAL_SECTION_SOCANAM.sipCdaMseReferral, new PriteTra.Expression.StepAs("AKUZ.CDA_MSE_REFERRAL"), CDA_MSE_REFERRAL.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
			CdaMseReferralSectionSocanam.FetchAttributes = fetchAttributes;
			CdaMseReferralSectionSocanam.Fetch();

			// Поиск и фильтры для содержимого формы частичного осмотра
			var standardListFormParameters = new StandardListFormParameters
			{
				Entity = "AKUZ.MEDICAL_EXAMINATION",
				SaveListState = false,
				ShowFilterBar = true,
				Context = "CdaMseReferralContext",
				FetchAttributes = new PathsCollection()
				{
					MEDICAL_EXAMINATION.siaAnamnesisMorbi,
					MEDICAL_EXAMINATION.siaPatientAnamnesis,
				}
			};
			// The hidden filter joins three parts with AND: the card's patient is this referral's
			// patient, the OR group below holds, and the examination date is within the last three
			// years.
			var hiddenFilterCriteria = new Criteria();
			hiddenFilterCriteria.Add(new Criterion(
				new Path(/*Dp*/AMBULANCE_CARD_RECORD.sipAmbulanceCard, /*Dp*/AMBULANCE_CARD.sipPatient),
				new BaseObjectOperand(((AMBULANCE_CARD_RECORD) CdaMseReferralSectionSocanam.CdaMseReferral.CardNote).AmbulanceCard.Patient)));
			{
				// The OR group passes an examination when either the card LPU's Preferences
				// contains the choice bit given by 262144 (the bitwise AND equals that choice), or
				// the card LPU ID equals the CURRENT_LPU_MAIN parameter.
				var criteriaBase = new Criteria(ConditionType.Or);
				criteriaBase.Add(new Criterion(
					new MathOperator()
					{
						Sign = "&",
						Operand1 = new Path(/*Dp*/AMBULANCE_CARD_RECORD.sipAmbulanceCard, /*Dp*/AMBULANCE_CARD.sipCardLpu, /*Dp*/LPU_MAIN.silLpuSettings, /*Dp*/LPU_SETTINGS.sichPreferences),
						Operand2 = new ChoiceOperand(262144, "AKUZ.LPU_SETTINGS", "Preferences"),
					}
					, new ChoiceOperand(262144, "AKUZ.LPU_SETTINGS", "Preferences")
					, true
					));
				criteriaBase.Add(new Criterion(new Path(/*Dp*/AMBULANCE_CARD_RECORD.sipAmbulanceCard, /*Dp*/AMBULANCE_CARD.sipCardLpu, /*Dp*/LPU_MAIN.siaLpuID), new ParamHolderParam(new StepString("CURRENT_LPU_MAIN"))));
				hiddenFilterCriteria.Add(criteriaBase);
			}
			// The date bound is today's date minus three years, with a strict comparison. For
			// example, on 2024-05-20 only examinations dated after 2021-05-20 pass.
			hiddenFilterCriteria.Add(new Criterion(MEDICAL_EXAMINATION.siaExaminationDate, new DateAdd(DatePartEnum.Year, new ConstOperand(-3), new ConstOperand(LocalConfiguration.GetDateTime().Date)), CriterionOperator.Greater));
			standardListFormParameters.HiddenFilterLexem = hiddenFilterCriteria;

			// The owner form is cast to CdaMseReferralForm. Its SelectingCommonExamination keeps
			// the ID of the last examination chosen, and that ID becomes the preferred filter of
			// the list.
			if (((CdaMseReferralForm) Owner).SelectingCommonExamination != null)
			{
				standardListFormParameters.PreferedFilterLexem = new Criterion(MEDICAL_RECORD.siaMedicalRecordID, new ConstOperand(((CdaMseReferralForm) Owner).SelectingCommonExamination));
			}

			// Сам поиск и поучение записи из базы
			var examinationRecord = OpenListProcess.OpenListModal(standardListFormParameters) as MEDICAL_EXAMINATION;
			// A null result means the list was closed without picking an examination, so nothing
			// changes.
			if (examinationRecord != null)
			{
				// Confirmation is asked only when at least one anamnesis already has text; when
				// both are empty they are overwritten silently.
				if (!(CdaMseReferralSectionSocanam.DiseaseAnamnesis.IsEmpty && CdaMseReferralSectionSocanam.LifeAnamnesis.IsEmpty))
				{
					if (System.Windows.Forms.MessageBox.Show("Вы действительно хотите заменить уже существующие сведения об анамнезах?", "Направление на МСЭ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
					{
						return;
					}
				}
				// Both anamneses are overwritten, even when the examination's values are empty.
				CdaMseReferralSectionSocanam.DiseaseAnamnesis.Value = examinationRecord.AnamnesisMorbi.Value;
				CdaMseReferralSectionSocanam.LifeAnamnesis.Value = examinationRecord.PatientAnamnesis.Value;
				((CdaMseReferralForm) Owner).SelectingCommonExamination = ((MEDICAL_RECORD) examinationRecord).MedicalRecordID.Value;

				// The values were set on the object and not through the text boxes, so both boxes
				// are refreshed explicitly.
				DiseaseAnamnesisDbcTextBox.RefreshData();
				LifeAnamnesisDbcTextBox.RefreshData();
				SetDirty();
			}
		}
		#region Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Components are released only on explicit disposal, and base disposal runs in both
			// cases.
			if (disposing)
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.ValidationDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DeleteRateLinkLabel = new System.Windows.Forms.LinkLabel();
			this.AddRateLinkLabel = new System.Windows.Forms.LinkLabel();
			this.CdaMseReferralDisabilityRatesDbcListView2 = new PriteTra.UI.DbcListView2();
			this.CdaMseReferralDisabilityRatesLabel = new System.Windows.Forms.Label();
			this.CdaMseReferralSocanamDisabilityLabel = new System.Windows.Forms.LinkLabel();
			this.DeleteDisabilityLinkLabel = new System.Windows.Forms.LinkLabel();
			this.DeleteLinkLabel = new System.Windows.Forms.LinkLabel();
			this.AddLinkLabel = new System.Windows.Forms.LinkLabel();
			this.MedicalCertificateGetLinkLabel = new System.Windows.Forms.LinkLabel();
			this.ElnNumberAkuzMaskedTextBox = new PriteTra.UI.AKUZMaskedTextBox();
			this.StartYearObservationDbcNumBox = new PriteTra.UI.DbcNumBox();
			this.label1 = new System.Windows.Forms.Label();
			this.CdaMseReferralSocanamTempDisabsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.ElnNumberLabel = new System.Windows.Forms.Label();
			this.CdaMseReferralSocanamTempDisabsLabel = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.DiseaseAnamnesisDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.LifeAnamnesisDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ChildPhysicalDevTabPage = new System.Windows.Forms.TabPage();
			this.ChildPhysicalDevDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.IpraTabPage = new System.Windows.Forms.TabPage();
			this.ResultIpraTextDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ProtocolNumDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.IpraNumDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ProtocolDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ProtocolDateLabel = new System.Windows.Forms.Label();
			this.ResultIpraTextLabel = new System.Windows.Forms.Label();
			this.ProtocolNumLabel = new System.Windows.Forms.Label();
			this.IpraNumLabel = new System.Windows.Forms.Label();
			this.RecoveryImpairedFunctionsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.CompensationLostFunctionsVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.RecoveryImpairedFunctionsLabel = new System.Windows.Forms.Label();
			this.CompensationLostFunctionsLabel = new System.Windows.Forms.Label();
			this.FillAnamFromExistExaminationLinkLabel = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.ChildPhysicalDevTabPage.SuspendLayout();
			this.IpraTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.ChildPhysicalDevTabPage);
			this.tabControl1.Controls.Add(this.IpraTabPage);
			this.tabControl1.Location = new System.Drawing.Point(0, 25);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(591, 385);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.ValidationDbcTextBox);
			this.tabPage1.Controls.Add(this.DeleteRateLinkLabel);
			this.tabPage1.Controls.Add(this.AddRateLinkLabel);
			this.tabPage1.Controls.Add(this.CdaMseReferralDisabilityRatesDbcListView2);
			this.tabPage1.Controls.Add(this.CdaMseReferralDisabilityRatesLabel);
			this.tabPage1.Controls.Add(this.CdaMseReferralSocanamDisabilityLabel);
			this.tabPage1.Controls.Add(this.DeleteDisabilityLinkLabel);
			this.tabPage1.Controls.Add(this.DeleteLinkLabel);
			this.tabPage1.Controls.Add(this.AddLinkLabel);
			this.tabPage1.Controls.Add(this.MedicalCertificateGetLinkLabel);
			this.tabPage1.Controls.Add(this.ElnNumberAkuzMaskedTextBox);
			this.tabPage1.Controls.Add(this.StartYearObservationDbcNumBox);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.CdaMseReferralSocanamTempDisabsDbcListView2);
			this.tabPage1.Controls.Add(this.ElnNumberLabel);
			this.tabPage1.Controls.Add(this.CdaMseReferralSocanamTempDisabsLabel);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(583, 359);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Общее";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// ValidationDbcTextBox
			// 
			this.ValidationDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ValidationDbcTextBox.BackColor = System.Drawing.SystemColors.Control;
			this.ValidationDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.ValidationDbcTextBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.ValidationDbcTextBox.Enabled = false;
			this.ValidationDbcTextBox.ForeColor = System.Drawing.Color.Transparent;
			this.ValidationDbcTextBox.Location = new System.Drawing.Point(548, 6);
			this.ValidationDbcTextBox.Multiline = true;
			this.ValidationDbcTextBox.Name = "ValidationDbcTextBox";
			this.ValidationDbcTextBox.Size = new System.Drawing.Size(29, 27);
			this.ValidationDbcTextBox.TabIndex = 286;
			// 
			// DeleteRateLinkLabel
			// 
			this.DeleteRateLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DeleteRateLinkLabel.AutoSize = true;
			this.DeleteRateLinkLabel.Location = new System.Drawing.Point(504, 236);
			this.DeleteRateLinkLabel.Name = "DeleteRateLinkLabel";
			this.DeleteRateLinkLabel.Size = new System.Drawing.Size(73, 13);
			this.DeleteRateLinkLabel.TabIndex = 9;
			this.DeleteRateLinkLabel.TabStop = true;
			this.DeleteRateLinkLabel.Text = "Удалить (del)";
			// 
			// AddRateLinkLabel
			// 
			this.AddRateLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AddRateLinkLabel.AutoSize = true;
			this.AddRateLinkLabel.Location = new System.Drawing.Point(419, 236);
			this.AddRateLinkLabel.Name = "AddRateLinkLabel";
			this.AddRateLinkLabel.Size = new System.Drawing.Size(79, 13);
			this.AddRateLinkLabel.TabIndex = 8;
			this.AddRateLinkLabel.TabStop = true;
			this.AddRateLinkLabel.Text = "Добавить (ins)";
			// 
			// CdaMseReferralDisabilityRatesDbcListView2
			// 
			this.CdaMseReferralDisabilityRatesDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaMseReferralDisabilityRatesDbcListView2.CanOpenObjects = true;
			this.CdaMseReferralDisabilityRatesDbcListView2.ForceReadOnly = false;
			this.CdaMseReferralDisabilityRatesDbcListView2.FullRowSelect = true;
			this.CdaMseReferralDisabilityRatesDbcListView2.GridLines = true;
			this.CdaMseReferralDisabilityRatesDbcListView2.HideSelection = false;
			this.CdaMseReferralDisabilityRatesDbcListView2.Location = new System.Drawing.Point(6, 255);
			this.CdaMseReferralDisabilityRatesDbcListView2.Name = "CdaMseReferralDisabilityRatesDbcListView2";
			this.CdaMseReferralDisabilityRatesDbcListView2.OwnerDraw = true;
			this.CdaMseReferralDisabilityRatesDbcListView2.SelectedObject = null;
			this.CdaMseReferralDisabilityRatesDbcListView2.ShowItemToolTips = true;
			this.CdaMseReferralDisabilityRatesDbcListView2.Size = new System.Drawing.Size(571, 98);
			this.CdaMseReferralDisabilityRatesDbcListView2.StyleType = null;
			this.CdaMseReferralDisabilityRatesDbcListView2.TabIndex = 10;
			this.CdaMseReferralDisabilityRatesDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaMseReferralDisabilityRatesDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaMseReferralDisabilityRatesLabel
			// 
			this.CdaMseReferralDisabilityRatesLabel.AutoSize = true;
			this.CdaMseReferralDisabilityRatesLabel.Location = new System.Drawing.Point(3, 236);
			this.CdaMseReferralDisabilityRatesLabel.Name = "CdaMseReferralDisabilityRatesLabel";
			this.CdaMseReferralDisabilityRatesLabel.Size = new System.Drawing.Size(275, 13);
			this.CdaMseReferralDisabilityRatesLabel.TabIndex = 285;
			this.CdaMseReferralDisabilityRatesLabel.Text = "Степени утраты профессиональной трудоспобности:";
			// 
			// CdaMseReferralSocanamDisabilityLabel
			// 
			this.CdaMseReferralSocanamDisabilityLabel.AutoSize = true;
			this.CdaMseReferralSocanamDisabilityLabel.Location = new System.Drawing.Point(8, 12);
			this.CdaMseReferralSocanamDisabilityLabel.Name = "CdaMseReferralSocanamDisabilityLabel";
			this.CdaMseReferralSocanamDisabilityLabel.Size = new System.Drawing.Size(80, 13);
			this.CdaMseReferralSocanamDisabilityLabel.TabIndex = 0;
			this.CdaMseReferralSocanamDisabilityLabel.TabStop = true;
			this.CdaMseReferralSocanamDisabilityLabel.Text = "Инвалидность";
			this.CdaMseReferralSocanamDisabilityLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CdaMseReferralSocanamDisabilityLabel_LinkClicked);
			// 
			// DeleteDisabilityLinkLabel
			// 
			this.DeleteDisabilityLinkLabel.AutoSize = true;
			this.DeleteDisabilityLinkLabel.LinkColor = System.Drawing.Color.Red;
			this.DeleteDisabilityLinkLabel.Location = new System.Drawing.Point(107, 12);
			this.DeleteDisabilityLinkLabel.Name = "DeleteDisabilityLinkLabel";
			this.DeleteDisabilityLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.DeleteDisabilityLinkLabel.TabIndex = 1;
			this.DeleteDisabilityLinkLabel.TabStop = true;
			this.DeleteDisabilityLinkLabel.Text = "Удалить";
			this.DeleteDisabilityLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DeleteCdaMseReferralGuardianLinkLabel_LinkClicked);
			// 
			// DeleteLinkLabel
			// 
			this.DeleteLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DeleteLinkLabel.AutoSize = true;
			this.DeleteLinkLabel.Location = new System.Drawing.Point(504, 88);
			this.DeleteLinkLabel.Name = "DeleteLinkLabel";
			this.DeleteLinkLabel.Size = new System.Drawing.Size(73, 13);
			this.DeleteLinkLabel.TabIndex = 6;
			this.DeleteLinkLabel.TabStop = true;
			this.DeleteLinkLabel.Text = "Удалить (del)";
			// 
			// AddLinkLabel
			// 
			this.AddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AddLinkLabel.AutoSize = true;
			this.AddLinkLabel.Location = new System.Drawing.Point(419, 88);
			this.AddLinkLabel.Name = "AddLinkLabel";
			this.AddLinkLabel.Size = new System.Drawing.Size(79, 13);
			this.AddLinkLabel.TabIndex = 5;
			this.AddLinkLabel.TabStop = true;
			this.AddLinkLabel.Text = "Добавить (ins)";
			// 
			// MedicalCertificateGetLinkLabel
			// 
			this.MedicalCertificateGetLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.MedicalCertificateGetLinkLabel.AutoSize = true;
			this.MedicalCertificateGetLinkLabel.Location = new System.Drawing.Point(239, 88);
			this.MedicalCertificateGetLinkLabel.Name = "MedicalCertificateGetLinkLabel";
			this.MedicalCertificateGetLinkLabel.Size = new System.Drawing.Size(174, 13);
			this.MedicalCertificateGetLinkLabel.TabIndex = 4;
			this.MedicalCertificateGetLinkLabel.TabStop = true;
				this.MedicalCertificateGetLinkLabel.Text = "Заполнить из существующих ЛН";
			this.MedicalCertificateGetLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.MedicalCertificateGetLinkLabel_LinkClicked);
			// 
			// ElnNumberAkuzMaskedTextBox
			// 
			this.ElnNumberAkuzMaskedTextBox.Editing = false;
			this.ElnNumberAkuzMaskedTextBox.Location = new System.Drawing.Point(356, 60);
			this.ElnNumberAkuzMaskedTextBox.Mask = "999999999999";
			this.ElnNumberAkuzMaskedTextBox.Name = "ElnNumberAkuzMaskedTextBox";
			this.ElnNumberAkuzMaskedTextBox.Size = new System.Drawing.Size(87, 20);
			this.ElnNumberAkuzMaskedTextBox.TabIndex = 3;
			// 
			// StartYearObservationDbcNumBox
			// 
			this.StartYearObservationDbcNumBox.Location = new System.Drawing.Point(356, 34);
			this.StartYearObservationDbcNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.StartYearObservationDbcNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.StartYearObservationDbcNumBox.Name = "StartYearObservationDbcNumBox";
			this.StartYearObservationDbcNumBox.Size = new System.Drawing.Size(87, 20);
			this.StartYearObservationDbcNumBox.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 36);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(342, 13);
			this.label1.TabIndex = 275;
			this.label1.Text = "Год, с котор. наблюд. в организ., оказыв. лечебно-проф. помощь:";
			// 
			// CdaMseReferralSocanamTempDisabsDbcListView2
			// 
			this.CdaMseReferralSocanamTempDisabsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CdaMseReferralSocanamTempDisabsDbcListView2.CanOpenObjects = true;
			this.CdaMseReferralSocanamTempDisabsDbcListView2.ForceReadOnly = false;
			this.CdaMseReferralSocanamTempDisabsDbcListView2.FullRowSelect = true;
			this.CdaMseReferralSocanamTempDisabsDbcListView2.GridLines = true;
			this.CdaMseReferralSocanamTempDisabsDbcListView2.HideSelection = false;
			this.CdaMseReferralSocanamTempDisabsDbcListView2.Location = new System.Drawing.Point(6, 105);
			this.CdaMseReferralSocanamTempDisabsDbcListView2.Name = "CdaMseReferralSocanamTempDisabsDbcListView2";
			this.CdaMseReferralSocanamTempDisabsDbcListView2.OwnerDraw = true;
			this.CdaMseReferralSocanamTempDisabsDbcListView2.SelectedObject = null;
			this.CdaMseReferralSocanamTempDisabsDbcListView2.ShowItemToolTips = true;
			this.CdaMseReferralSocanamTempDisabsDbcListView2.Size = new System.Drawing.Size(571, 125);
			this.CdaMseReferralSocanamTempDisabsDbcListView2.StyleType = null;
			this.CdaMseReferralSocanamTempDisabsDbcListView2.TabIndex = 7;
			this.CdaMseReferralSocanamTempDisabsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaMseReferralSocanamTempDisabsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// ElnNumberLabel
			// 
			this.ElnNumberLabel.AutoSize = true;
			this.ElnNumberLabel.Location = new System.Drawing.Point(8, 62);
			this.ElnNumberLabel.Name = "ElnNumberLabel";
			this.ElnNumberLabel.Size = new System.Drawing.Size(263, 13);
			this.ElnNumberLabel.TabIndex = 264;
			this.ElnNumberLabel.Text = "Номер электронного листка нетрудоспособности:";
			// 
			// CdaMseReferralSocanamTempDisabsLabel
			// 
			this.CdaMseReferralSocanamTempDisabsLabel.AutoSize = true;
			this.CdaMseReferralSocanamTempDisabsLabel.Location = new System.Drawing.Point(8, 88);
			this.CdaMseReferralSocanamTempDisabsLabel.Name = "CdaMseReferralSocanamTempDisabsLabel";
			this.CdaMseReferralSocanamTempDisabsLabel.Size = new System.Drawing.Size(175, 13);
			this.CdaMseReferralSocanamTempDisabsLabel.TabIndex = 271;
			this.CdaMseReferralSocanamTempDisabsLabel.Text = "Временная нетрудоспособность:";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.DiseaseAnamnesisDbcTextBox);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(583, 359);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Анамнез заболевания";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// DiseaseAnamnesisDbcTextBox
			// 
			this.DiseaseAnamnesisDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DiseaseAnamnesisDbcTextBox.Location = new System.Drawing.Point(3, 3);
			this.DiseaseAnamnesisDbcTextBox.Multiline = true;
			this.DiseaseAnamnesisDbcTextBox.Name = "DiseaseAnamnesisDbcTextBox";
			this.DiseaseAnamnesisDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.DiseaseAnamnesisDbcTextBox.Size = new System.Drawing.Size(577, 353);
			this.DiseaseAnamnesisDbcTextBox.TabIndex = 266;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.LifeAnamnesisDbcTextBox);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(583, 359);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Анамнез жизни";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// LifeAnamnesisDbcTextBox
			// 
			this.LifeAnamnesisDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LifeAnamnesisDbcTextBox.Location = new System.Drawing.Point(0, 0);
			this.LifeAnamnesisDbcTextBox.Multiline = true;
			this.LifeAnamnesisDbcTextBox.Name = "LifeAnamnesisDbcTextBox";
			this.LifeAnamnesisDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.LifeAnamnesisDbcTextBox.Size = new System.Drawing.Size(583, 359);
			this.LifeAnamnesisDbcTextBox.TabIndex = 267;
			// 
			// ChildPhysicalDevTabPage
			// 
			this.ChildPhysicalDevTabPage.Controls.Add(this.ChildPhysicalDevDbcTextBox);
			this.ChildPhysicalDevTabPage.Location = new System.Drawing.Point(4, 22);
			this.ChildPhysicalDevTabPage.Name = "ChildPhysicalDevTabPage";
			this.ChildPhysicalDevTabPage.Size = new System.Drawing.Size(583, 354);
			this.ChildPhysicalDevTabPage.TabIndex = 4;
			this.ChildPhysicalDevTabPage.Text = "Физическое развитие (в отношении детей в возрасте до 3 лет)";
			this.ChildPhysicalDevTabPage.UseVisualStyleBackColor = true;
			// 
			// ChildPhysicalDevDbcTextBox
			// 
			this.ChildPhysicalDevDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ChildPhysicalDevDbcTextBox.Location = new System.Drawing.Point(0, 0);
			this.ChildPhysicalDevDbcTextBox.Multiline = true;
			this.ChildPhysicalDevDbcTextBox.Name = "ChildPhysicalDevDbcTextBox";
			this.ChildPhysicalDevDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.ChildPhysicalDevDbcTextBox.Size = new System.Drawing.Size(583, 354);
			this.ChildPhysicalDevDbcTextBox.TabIndex = 268;
			// 
			// IpraTabPage
			// 
			this.IpraTabPage.Controls.Add(this.ResultIpraTextDbcTextBox);
			this.IpraTabPage.Controls.Add(this.ProtocolNumDbcTextBox);
			this.IpraTabPage.Controls.Add(this.IpraNumDbcTextBox);
			this.IpraTabPage.Controls.Add(this.ProtocolDateVCLibDateBox);
			this.IpraTabPage.Controls.Add(this.ProtocolDateLabel);
			this.IpraTabPage.Controls.Add(this.ResultIpraTextLabel);
			this.IpraTabPage.Controls.Add(this.ProtocolNumLabel);
			this.IpraTabPage.Controls.Add(this.IpraNumLabel);
			this.IpraTabPage.Controls.Add(this.RecoveryImpairedFunctionsVCLibLinkBox);
			this.IpraTabPage.Controls.Add(this.CompensationLostFunctionsVCLibLinkBox);
			this.IpraTabPage.Controls.Add(this.RecoveryImpairedFunctionsLabel);
			this.IpraTabPage.Controls.Add(this.CompensationLostFunctionsLabel);
			this.IpraTabPage.Location = new System.Drawing.Point(4, 22);
			this.IpraTabPage.Name = "IpraTabPage";
			this.IpraTabPage.Size = new System.Drawing.Size(583, 354);
			this.IpraTabPage.TabIndex = 3;
			this.IpraTabPage.Text = "ИПРА";
			this.IpraTabPage.UseVisualStyleBackColor = true;
			// 
			// ResultIpraTextDbcTextBox
			// 
			this.ResultIpraTextDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ResultIpraTextDbcTextBox.Location = new System.Drawing.Point(221, 150);
			this.ResultIpraTextDbcTextBox.Multiline = true;
			this.ResultIpraTextDbcTextBox.Name = "ResultIpraTextDbcTextBox";
			this.ResultIpraTextDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.ResultIpraTextDbcTextBox.Size = new System.Drawing.Size(354, 196);
			this.ResultIpraTextDbcTextBox.TabIndex = 5;
			// 
			// ProtocolNumDbcTextBox
			// 
			this.ProtocolNumDbcTextBox.Location = new System.Drawing.Point(221, 35);
			this.ProtocolNumDbcTextBox.Name = "ProtocolNumDbcTextBox";
			this.ProtocolNumDbcTextBox.Size = new System.Drawing.Size(120, 20);
			this.ProtocolNumDbcTextBox.TabIndex = 1;
			// 
			// IpraNumDbcTextBox
			// 
			this.IpraNumDbcTextBox.Location = new System.Drawing.Point(221, 9);
			this.IpraNumDbcTextBox.Name = "IpraNumDbcTextBox";
			this.IpraNumDbcTextBox.Size = new System.Drawing.Size(120, 20);
			this.IpraNumDbcTextBox.TabIndex = 0;
			// 
			// ProtocolDateVCLibDateBox
			// 
			this.ProtocolDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ProtocolDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.ProtocolDateVCLibDateBox.Location = new System.Drawing.Point(221, 62);
			this.ProtocolDateVCLibDateBox.Name = "ProtocolDateVCLibDateBox";
			this.ProtocolDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.ProtocolDateVCLibDateBox.TabIndex = 2;
			// 
			// ProtocolDateLabel
			// 
			this.ProtocolDateLabel.AutoSize = true;
			this.ProtocolDateLabel.Location = new System.Drawing.Point(8, 64);
			this.ProtocolDateLabel.Name = "ProtocolDateLabel";
			this.ProtocolDateLabel.Size = new System.Drawing.Size(118, 13);
			this.ProtocolDateLabel.TabIndex = 281;
			this.ProtocolDateLabel.Text = "Дата протокола МСЭ:";
			// 
			// ResultIpraTextLabel
			// 
			this.ResultIpraTextLabel.Location = new System.Drawing.Point(8, 152);
			this.ResultIpraTextLabel.Name = "ResultIpraTextLabel";
			this.ResultIpraTextLabel.Size = new System.Drawing.Size(205, 99);
			this.ResultIpraTextLabel.TabIndex = 279;
			this.ResultIpraTextLabel.Text = "Результаты и эффективность проведенных мероприятий медицинской реабилитации, рек" +
				"омендованных индивидуальной программой реабилитации или абилитации инвалида (ре" +
				"бенка-инвалида):";
			// 
			// ProtocolNumLabel
			// 
			this.ProtocolNumLabel.AutoSize = true;
			this.ProtocolNumLabel.Location = new System.Drawing.Point(8, 38);
			this.ProtocolNumLabel.Name = "ProtocolNumLabel";
			this.ProtocolNumLabel.Size = new System.Drawing.Size(126, 13);
			this.ProtocolNumLabel.TabIndex = 279;
			this.ProtocolNumLabel.Text = "Номер протокола МСЭ:";
			// 
			// IpraNumLabel
			// 
			this.IpraNumLabel.AutoSize = true;
			this.IpraNumLabel.Location = new System.Drawing.Point(8, 12);
			this.IpraNumLabel.Name = "IpraNumLabel";
			this.IpraNumLabel.Size = new System.Drawing.Size(77, 13);
			this.IpraNumLabel.TabIndex = 277;
			this.IpraNumLabel.Text = "Номер ИПРА:";
			// 
			// RecoveryImpairedFunctionsVCLibLinkBox
			// 
			this.RecoveryImpairedFunctionsVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.RecoveryImpairedFunctionsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RecoveryImpairedFunctionsVCLibLinkBox.EnteredText = "";
			this.RecoveryImpairedFunctionsVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.RecoveryImpairedFunctionsVCLibLinkBox.Location = new System.Drawing.Point(221, 87);
			this.RecoveryImpairedFunctionsVCLibLinkBox.Name = "RecoveryImpairedFunctionsVCLibLinkBox";
			this.RecoveryImpairedFunctionsVCLibLinkBox.Size = new System.Drawing.Size(354, 20);
			this.RecoveryImpairedFunctionsVCLibLinkBox.TabIndex = 3;
			// 
			// CompensationLostFunctionsVCLibLinkBox
			// 
			this.CompensationLostFunctionsVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CompensationLostFunctionsVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CompensationLostFunctionsVCLibLinkBox.EnteredText = "";
			this.CompensationLostFunctionsVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.CompensationLostFunctionsVCLibLinkBox.Location = new System.Drawing.Point(221, 123);
			this.CompensationLostFunctionsVCLibLinkBox.Name = "CompensationLostFunctionsVCLibLinkBox";
			this.CompensationLostFunctionsVCLibLinkBox.Size = new System.Drawing.Size(354, 20);
			this.CompensationLostFunctionsVCLibLinkBox.TabIndex = 4;
			// 
			// RecoveryImpairedFunctionsLabel
			// 
			this.RecoveryImpairedFunctionsLabel.AutoSize = true;
			this.RecoveryImpairedFunctionsLabel.Location = new System.Drawing.Point(8, 88);
			this.RecoveryImpairedFunctionsLabel.Name = "RecoveryImpairedFunctionsLabel";
			this.RecoveryImpairedFunctionsLabel.Size = new System.Drawing.Size(205, 13);
			this.RecoveryImpairedFunctionsLabel.TabIndex = 271;
			this.RecoveryImpairedFunctionsLabel.Text = "Восстановление нарушенных функций:";
			// 
			// CompensationLostFunctionsLabel
			// 
			this.CompensationLostFunctionsLabel.Location = new System.Drawing.Point(8, 113);
			this.CompensationLostFunctionsLabel.Name = "CompensationLostFunctionsLabel";
			this.CompensationLostFunctionsLabel.Size = new System.Drawing.Size(211, 37);
			this.CompensationLostFunctionsLabel.TabIndex = 273;
			this.CompensationLostFunctionsLabel.Text = "Достижение компенсации утраченных либо отсутствующих функций:";
			// 
			// FillAnamFromExistExaminationLinkLabel
			// 
			this.FillAnamFromExistExaminationLinkLabel.AutoSize = true;
			this.FillAnamFromExistExaminationLinkLabel.Location = new System.Drawing.Point(5, 6);
			this.FillAnamFromExistExaminationLinkLabel.Name = "FillAnamFromExistExaminationLinkLabel";
			this.FillAnamFromExistExaminationLinkLabel.Size = new System.Drawing.Size(262, 13);
			this.FillAnamFromExistExaminationLinkLabel.TabIndex = 0;
			this.FillAnamFromExistExaminationLinkLabel.TabStop = true;
			this.FillAnamFromExistExaminationLinkLabel.Text = "Заполнить анамнезы из существующего осмотра";
			this.FillAnamFromExistExaminationLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.FillAnamFromExistExaminationLinkLabel_LinkClicked);
			// 
			// CdaMseReferralSectionSocanamForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.FillAnamFromExistExaminationLinkLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(591, 410);
			this.Name = "CdaMseReferralSectionSocanamForm";
			this.Size = new System.Drawing.Size(591, 410);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.ChildPhysicalDevTabPage.ResumeLayout(false);
			this.ChildPhysicalDevTabPage.PerformLayout();
			this.IpraTabPage.ResumeLayout(false);
			this.IpraTabPage.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
