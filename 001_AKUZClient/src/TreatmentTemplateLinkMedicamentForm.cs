/*
 * Edits one TREATMENT_TEMPLATE_LINK_MEDICAMENT record. It shows three reference boxes for ATC, MNN
 * and TRN and four tabbed lists: linked factors, release-form restrictions, administration-method
 * restrictions and dose restrictions. CustomInitControls binds every control to a path on the
 * edited object. RefreshData then makes the boxes read-only or editable according to the owning
 * template's QuestionsMethod. The fill button queries the PHARM reference tables and appends
 * contraindication and indication factor links. Editing the TRN box copies that TRN's MNN and ATC
 * onto the link.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.UI;
using PHARM.Entities;
using TDC.UI;

namespace AKUZ.Client
{
	public partial class TreatmentTemplateLinkMedicamentForm : AKUZDataForm
	{
		/// <summary>
		/// Direct cast of the form's bound object. A bound object of any other type throws
		/// InvalidCastException, while null passes through as null.
		/// </summary>
		private TREATMENT_TEMPLATE_LINK_MEDICAMENT TreatmentTemplateLinkMedicament { get { return (TREATMENT_TEMPLATE_LINK_MEDICAMENT)DataObjectAtPath; } }

		#region Constructors

		public TreatmentTemplateLinkMedicamentForm()
		{
			InitializeComponent();
		}

		#endregion

		#region Methods

		/// <summary>
		/// Each control first gets a path on the edited object and is then connected to the form.
		/// The four lists use child-collection paths wrapped in Path, while the three boxes take
		/// reference paths directly.
		/// </summary>
		protected override void CustomInitControls()
		{
			AtcVCLibLinkBox.SetDataPath(TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipAtc);
			Connect(AtcVCLibLinkBox);

			CMnnVCLibLinkBox.SetDataPath(TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipCMnn);
			Connect(CMnnVCLibLinkBox);

			CTrnVCLibLinkBox.SetDataPath(TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipCTrn);
			Connect(CTrnVCLibLinkBox);

			FactorsListView.SetDataPath(new Path(TREATMENT_TEMPLATE_LINK_MEDICAMENT.sicObjectLinkMedicalFactorss));
			Connect(FactorsListView);

			MedicationsFormDbcListView.SetDataPath(new Path(TREATMENT_TEMPLATE_LINK_MEDICAMENT.sicRestrictionsOfMedicationsForms));
			Connect(MedicationsFormDbcListView);

			MetodsListView.SetDataPath(new Path(TREATMENT_TEMPLATE_LINK_MEDICAMENT.sicRestrictionsOfReceptionMetods));
			Connect(MetodsListView);

			DosesListView.SetDataPath(new Path(TREATMENT_TEMPLATE_LINK_MEDICAMENT.sicRestrictionsOfDosess));
			Connect(DosesListView);
		}

		/// <summary>
		/// With method 1 only the MNN box is editable, and with method 2 only the TRN box. When the
		/// method is null, all three boxes are locked. Any other value matches no case and leaves
		/// the boxes as they were, so the ATC box is never unlocked here.
		/// </summary>
		public override void RefreshData()
		{
			if (!TreatmentTemplateLinkMedicament.TreatmentDiseaseTemplate.QuestionsMethod.IsNull)
			{
				switch (TreatmentTemplateLinkMedicament.TreatmentDiseaseTemplate.QuestionsMethod.Value)
				{
					case 1:
						AtcVCLibLinkBox.ForceReadOnly = true;
						CMnnVCLibLinkBox.ForceReadOnly = false;
						CTrnVCLibLinkBox.ForceReadOnly = true;
						break;
					case 2:
						AtcVCLibLinkBox.ForceReadOnly = true;
						CMnnVCLibLinkBox.ForceReadOnly = true;
						CTrnVCLibLinkBox.ForceReadOnly = false;
						break;
				}
			}
			else
			{
				AtcVCLibLinkBox.ForceReadOnly = true;
				CMnnVCLibLinkBox.ForceReadOnly = true;
				CTrnVCLibLinkBox.ForceReadOnly = true;
			}

			base.RefreshData();
		}

		/// <summary>
		/// Adds QuestionsMethod, which RefreshData and the fill button read, and the TRN's MNN and
		/// ATC display names, which the TRN edit handler copies into the other two boxes.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
			paths.Add(new Path(TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipTreatmentDiseaseTemplate, TREATMENT_DISEASE_TEMPLATE.sichQuestionsMethod));
			paths.Add(new Path(TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipCTrn, C_TRN.sipCMnn, BaseObject.SSDisplayName));
			paths.Add(new Path(TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipCTrn, C_TRN.sipAtc, BaseObject.SSDisplayName));
			return paths;
		}

		/// <summary>
		/// Proposes factor links for the chosen MNN (method 1) or TRN (method 2). It selects
		/// reference MEDICAL_FACTORS that appear in that drug's contraindications or indications,
		/// whose names are among the template's factor names, and which are not already linked with
		/// the same link type.
		/// </summary>
		private void FillButton_Click(object sender, EventArgs e)
		{
			#region Проверка на пустой шаблон

			if (!TreatmentTemplateLinkMedicament.TreatmentDiseaseTemplate.QuestionsMethod.IsNull)
			{
				// Обновляем параметры Fetch.
				TreatmentTemplateLinkMedicament.FetchAttributes = new PathsCollection();
				// Refetches the template's factor names and the names behind existing links, so
				// the loops below read loaded values.
				TreatmentTemplateLinkMedicament.FetchAttributes.Add(new Path(TREATMENT_TEMPLATE_LINK_MEDICAMENT.sipTreatmentDiseaseTemplate,
					TREATMENT_DISEASE_TEMPLATE.sicTreatmentDiseaseTemplateFactors,
					TREATMENT_DISEASE_TEMPLATE_FACTOR.siaName));
				TreatmentTemplateLinkMedicament.FetchAttributes.Add(new Path(TREATMENT_TEMPLATE_LINK_MEDICAMENT.sicObjectLinkMedicalFactorss,
					OBJECT_LINK_MEDICAL_FACTORS.sipTreatmentDiseaseTemplateFactor,
					TREATMENT_DISEASE_TEMPLATE_FACTOR.siaName));
				TreatmentTemplateLinkMedicament.Fetch(false);

				// Тут храняться совпавшие условия. 1. для противопоказаний, 2. для показаний.
				QueryResult qr1 = null, qr2 = null;
				// Путь к условиям запроса выборки по левому и правому показателю. Противопаказания и показания.
				Path pathForContraindications = null;
				Path pathForIndications = null;
				// Тип лкарственного объекта. Сначала мнн, trn
				string entityForSelected = null;
				Criterion criterionEquals = null;

				// The chosen method decides which drug entity, which child collections and which
				// ID criterion both queries use.
				int QuestionMethod = TreatmentTemplateLinkMedicament.TreatmentDiseaseTemplate.QuestionsMethod.Value;
				switch (QuestionMethod)
				{
					case 1:
						pathForContraindications = new Path(C_MNN.sicContraindicationss);
						pathForIndications = new Path(C_MNN.sicIndicationss);
						entityForSelected = "PHARM.C_MNN";
						// This needs CMnn to be set on the link. With method 1 and no CMnn chosen,
						// the user is told and no query runs.
						if (TreatmentTemplateLinkMedicament.CMnn == null)
						{
							MessageBox.Show("Не указано МНН!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Information);
							return;
						}
						criterionEquals = new Criterion(new Path(C_MNN.siaCMnnID), new ConstOperand(TreatmentTemplateLinkMedicament.CMnn.CMnnID.Value));
						break;

					case 2:
						pathForContraindications = new Path(C_TRN.sicContraindicationss);
						pathForIndications = new Path(C_TRN.sicIndicationss);
						entityForSelected = "PHARM.C_TRN";
						// For method 2, CTrn must be set on the link. The user is told the same
						// way without it.
						if (TreatmentTemplateLinkMedicament.CTrn == null)
						{
							MessageBox.Show("Не указано торговое наименование!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Information);
							return;
						}
						criterionEquals = new Criterion(new Path(C_TRN.siaCTrnID), new ConstOperand(TreatmentTemplateLinkMedicament.CTrn.CTrnID.Value));
						break;
				}

				// Исключаемые
				LexemList listContra = new LexemList();
				LexemList listInd = new LexemList();

				foreach (OBJECT_LINK_MEDICAL_FACTORS objectLinkMedicalFactors in TreatmentTemplateLinkMedicament.ObjectLinkMedicalFactorss)
				{
					if (objectLinkMedicalFactors.LinkType.Value == 0)
					{
						listContra.Add(new ConstOperand(objectLinkMedicalFactors.TreatmentDiseaseTemplateFactor.Name.Value));
					}
					else
					{
						listInd.Add(new ConstOperand(objectLinkMedicalFactors.TreatmentDiseaseTemplateFactor.Name.Value));
					}
				}

				// Получаем список факторов шаблона.
				Dictionary<string, TREATMENT_DISEASE_TEMPLATE_FACTOR> idic = new Dictionary<string, TREATMENT_DISEASE_TEMPLATE_FACTOR>();
				// ll holds every template factor name, duplicates included, and drives the In
				// filter. idic keeps only the first factor for each name, so later lookups map a
				// returned name back to one template factor.
				LexemList ll = new LexemList();

				foreach (TREATMENT_DISEASE_TEMPLATE_FACTOR factor in TreatmentTemplateLinkMedicament.TreatmentDiseaseTemplate.TreatmentDiseaseTemplateFactors)
				{
					ll.Add(new ConstOperand(factor.Name.Value));

					if (!idic.ContainsKey(factor.Name.Value))
					{
						idic.Add(factor.Name.Value, factor);
					}
				}

				// не должны входить в:
				//1. Противопаказания для лек. форм.
				PriteTra.Expression.Query q1 = new Query("PHARM.MEDICAL_FACTORS");
				{
					// Outer level: an entity of the selected drug type must exist that matches
					// criterionEquals and has a contraindication child. The Path marked
					// OwnerQueryLevel 2 ties that child's factor ID to the MEDICAL_FACTORS row
					// being selected.
					Criteria c1 = new Criteria();
					{
						CriterionExists cexists = new CriterionExists();
						cexists.EntityName = entityForSelected;
						{
							Criteria c2 = new Criteria();
							CriterionChildExists cchexists = new CriterionChildExists();
							cchexists.Path = pathForContraindications;
							cchexists.EntityName = "PHARM.CONTRAINDICATIONS";
							{
								Criteria c3 = new Criteria();
								c3.Add(new Criterion(
									new Path(CONTRAINDICATIONS.sipMedicalFactors, MEDICAL_FACTORS.siaMedicalFactorsID),
									new Path(MEDICAL_FACTORS.siaMedicalFactorsID) { OwnerQueryLevel = 2 }));

								// The exclusion is added only when some contraindication links
								// already exist.
								if (listContra.Count > 0)
								{
									c3.Add(new Criterion(
										new Path(CONTRAINDICATIONS.sipMedicalFactors, MEDICAL_FACTORS.siaName),
										listContra, CriterionOperator.NotIn, true));
								}
								// Results are limited to template factor names. Only reference
								// factors whose names match template factors are returned, and
								// that holds even when no links exist yet.
								c3.Add(new Criterion(
									new Path(CONTRAINDICATIONS.sipMedicalFactors, MEDICAL_FACTORS.siaName),
									ll, CriterionOperator.In));

								cchexists.Condition = c3;
								c2.Add(cchexists);
							}

							c2.Add(criterionEquals);
							cexists.Condition = c2;
							c1.Add(cexists);

							q1.Condition = c1;
							q1.ReturnAttributes = new PathsCollection();
							q1.ReturnAttributes.Add(new Path(MEDICAL_FACTORS.siaName));
							q1.ReturnAttributes.Add(new Path(MEDICAL_FACTORS.siaLexem));

							// Sorting by name makes the new links appear in alphabetical order.
							qr1 = q1.Run();
							qr1.Sort(new LexemList(MEDICAL_FACTORS.siaName));

							//2. Показания для лек. форм.
							PriteTra.Expression.Query q2 = new Query("PHARM.MEDICAL_FACTORS");
							{
								// Same structure as q1, but it walks the indications collection
								// and excludes names of existing non-zero links.
								Criteria c4 = new Criteria();
								{
									CriterionExists cexists2 = new CriterionExists();
									cexists2.EntityName = entityForSelected;
									{
										Criteria c5 = new Criteria();
										CriterionChildExists cchexists2 = new CriterionChildExists();
										cchexists2.Path = pathForIndications;
										cchexists2.EntityName = "PHARM.INDICATIONS";
										{
											Criteria c6 = new Criteria();
											c6.Add(new Criterion(
												new Path(INDICATIONS.sipMedicalFactors, MEDICAL_FACTORS.siaMedicalFactorsID),
												new Path(MEDICAL_FACTORS.siaMedicalFactorsID) { OwnerQueryLevel = 2 }));

											if (listInd.Count > 0)
											{
												c6.Add(new Criterion(
													new Path(INDICATIONS.sipMedicalFactors, MEDICAL_FACTORS.siaName),
													listInd, CriterionOperator.NotIn, true));
											}

											c6.Add(new Criterion(
												new Path(INDICATIONS.sipMedicalFactors, MEDICAL_FACTORS.siaName),
												ll, CriterionOperator.In));

											cchexists2.Condition = c6;
											c5.Add(cchexists2);
										}

										c5.Add(criterionEquals);
										cexists2.Condition = c5;
										c4.Add(cexists2);

										q2.Condition = c4;
										q2.ReturnAttributes = new PathsCollection();
										q2.ReturnAttributes.Add(new Path(MEDICAL_FACTORS.siaName));
										q2.ReturnAttributes.Add(new Path(MEDICAL_FACTORS.siaLexem));

										qr2 = q2.Run();
										qr2.Sort(new LexemList(MEDICAL_FACTORS.siaName));

										// idic[mf.Name.Value] finds a match because the In filter
										// on ll keeps results to template factor names, and idic
										// holds every such name. Example: if q1 returns a factor
										// named "A" and the template has factor "A", a new type-0
										// link pointing to that template factor is added.
										foreach (MEDICAL_FACTORS mf in qr1)
										{
											OBJECT_LINK_MEDICAL_FACTORS olmf = (OBJECT_LINK_MEDICAL_FACTORS)TreatmentTemplateLinkMedicament.ObjectLinkMedicalFactorss.AddNewChild();
											olmf.TreatmentDiseaseTemplateFactor = idic[mf.Name.Value];
											olmf.LinkType.Value = 0;
										}

										foreach (MEDICAL_FACTORS mf in qr2)
										{
											OBJECT_LINK_MEDICAL_FACTORS olmf = (OBJECT_LINK_MEDICAL_FACTORS)TreatmentTemplateLinkMedicament.ObjectLinkMedicalFactorss.AddNewChild();
											olmf.TreatmentDiseaseTemplateFactor = idic[mf.Name.Value];
											olmf.LinkType.Value = 1;
										}

										// Return skips the error message below. The form is marked
										// dirty because children were added in code rather than
										// through the list.
										FactorsListView.RefreshData();
										SetDirty();
										return;
									}
								}
							}
						}
					}
				}
			}

			#endregion

			// Reached only when the template's QuestionsMethod is null.
			MessageBox.Show("Не указан тип вопросов у шаблона!", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Choosing a TRN fills MNN and ATC from it, and clearing the TRN clears both. The two
		/// boxes are refreshed because their values changed in code rather than through the boxes.
		/// </summary>
		private void CTrnVCLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			if (TreatmentTemplateLinkMedicament.CTrn != null)
			{
				TreatmentTemplateLinkMedicament.CMnn = TreatmentTemplateLinkMedicament.CTrn.CMnn;
				TreatmentTemplateLinkMedicament.Atc = TreatmentTemplateLinkMedicament.CTrn.Atc;
			}
			else
			{
				TreatmentTemplateLinkMedicament.CMnn = null;
				TreatmentTemplateLinkMedicament.Atc = null;
			}

			SetDirty();
			AtcVCLibLinkBox.RefreshData();
			CMnnVCLibLinkBox.RefreshData();
		}

		#endregion
	}
}
