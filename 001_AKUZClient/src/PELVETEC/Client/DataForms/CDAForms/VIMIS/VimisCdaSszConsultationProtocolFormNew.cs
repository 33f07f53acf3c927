/*
 * Event handlers for a consultation protocol form, held on the form's
 * VimisConsultationProtocolCustom object. One handler opens a list of inspection outcomes for the
 * protocol's ambulance card, with one row per MKB code. It copies the chosen code and description
 * into the main diagnosis, then shows or hides extra panels depending on the form's context.
 * Checkbox handlers expand a section panel to a fixed size or collapse it to zero, and bold the
 * checkbox while its section is open. The OnAdd handlers each look up a reference-book ID, open a
 * multi-select list filtered to that book, add one child record per picked entry to a protocol
 * collection, and then mark the form dirty and refresh the list view.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using PriteTra.Common;
using PriteTra.Common.Query;
using PriteTra.UI;
using PriteTra.Expression;
using PriteTra.Processors;
using PriteTra.Helpers;
using PriteTra.Processes;
using PriteTra.Processes.Lifecycle;
using PriteTra.Processes.Querying;
using PriteTra.Processes.UI;


using AKUZ.Client;
using PELVETEC.Common.Cross.KLADR.Entities;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common.UI;
using PriteTra.Processes.Validation;
using PriteTra.UI.FastReport;
using PriteTra.UI.FastReport.Data;
using System.IO;
using PriteTra.UI.FastReport.Export.Pdf;
using PriteTra.UI.ProgressDialogManagement;
using VCLib.Common;
using Path = PriteTra.Expression.Path;


namespace AKUZ.Client.DataForms.CDAForms.VIMIS
{
    /// <summary>
    /// Интерактивный протокол врачебной консультации - Невролог ССЗ
    /// </summary>
    public partial class VimisCdaSszConsultationProtocolFormNew : PELVETECDataForm
    {
		//кнопка добавления диагноза по умолчанию из кания о вызове
		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Создание запроса выборки
			QueryValue queryValue = new QueryValue()
			{
				Top = 1,
				EntityName = AKUZ.Entities.OUTCOME_OF_INSPECTION._Entity, // Сущность, агрегируемая запросом
				Value = MEDICAL_RECORD.siaMedicalRecordID // Значение, соответствующее пути, загружается автоматически
			};

			// The subquery is correlated through OwnerQueryLevel = 1, which points each path at
			// the outer query's row. For every outer outcome it finds, among records with the same
			// MKB code and the same ambulance card, the single top medical record ID ordered by
			// posting date. Example: three outcomes on one card with code I63 give one subquery
			// value, so only one of them passes the outer equality filter.
			Criteria conditions = new Criteria();
			conditions.Add(new Criterion(
													OUTCOME_OF_INSPECTION.siaMKBCode, // Путь к атрибуту
													new Path(OUTCOME_OF_INSPECTION.siaMKBCode) { OwnerQueryLevel = 1 }) // Сравниваемый операнд
													);
			conditions.Add(
				new Criterion(
					AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard,
					new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard) { OwnerQueryLevel = 1 }) // <-- OwnerQueryLevel!!!
			);

			// The true flag passed to AddLexemToOrderBy sets the sort direction on posting date,
			// and with Top = 1 that direction decides which record represents each code.
			queryValue.Condition = conditions;
			Path path = new Path(AMBULANCE_CARD_RECORD.siaPostingDate);
			queryValue.AddLexemToOrderBy(path, true);

			// The hidden filter ties two conditions together. The first limits outcomes to the
			// card behind the protocol's CardNote, which must be an AMBULANCE_CARD_RECORD with a
			// card ID value or the cast and .Value fail. The second keeps only the rows whose
			// medical record ID equals the subquery result.
			var formParams = new StandardListFormParameters()
			{
				Entity = OUTCOME_OF_INSPECTION._Entity,
				ShowFilterBar = false,
				HiddenFilterLexem = new Criteria
					{
						new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard), new BaseObjectOperand(AMBULANCE_CARD._Entity, ((AMBULANCE_CARD_RECORD)this.VimisConsultationProtocolCustom.CardNote).AmbulanceCard.AmbulanceCardID.Value, null)
						), new Criterion(new Path(MEDICAL_RECORD.siaMedicalRecordID),queryValue)

					}

			};
			// The list is opened under the "ux_diagnosis" context string, which goes to the list
			// form along with the other parameters.
			formParams.Context = "ux_diagnosis";

			// Установка атрибутов выборки
			formParams.FetchAttributes = new PathsCollection
			{
				OUTCOME_OF_INSPECTION.siaMKBCode,
				OUTCOME_OF_INSPECTION.siaDecision,
				OUTCOME_OF_INSPECTION.siaDiagnosis,
				new Path(OUTCOME_OF_INSPECTION.sipSicknessMode)
			};

			// The list is opened in selection mode. Here the result is read only as a QueryResult,
			// unlike the OnAdd handlers below, which also accept a single entity. A null result,
			// meaning nothing was picked, leaves the protocol unchanged.
			object selectedObj = OpenListProcess.Run(formParams, true);
			if (selectedObj != null)
			{
				// Every selected outcome is written to the same main diagnosis, so when several
				// are picked the last one in the result wins. The controls showing code and
				// description are refreshed after each write.
				foreach (OUTCOME_OF_INSPECTION item in (QueryResult)selectedObj)
				{
					this.VimisConsultationProtocolCustom.CdaVimisDiagnosisMain.MKBCode.Value = item.MKBCode.Value;
					this.VimisConsultationProtocolCustom.CdaVimisDiagnosisMain.MKBDesc.Value = item.Diagnosis.Value;
					this.SetDirty();
					this.MkbDescDbcTextBox.RefreshData();
					this.mkbCodeLinkBox1.RefreshData();

					// GetReasonPanel is given the new MKB code and the form's context, and its
					// boolean decides which clinical panels become visible.
					bool reasonBool = GetReasonPanel(this.VimisConsultationProtocolCustom.CdaVimisDiagnosisMain.MKBCode.Value, this.context);

					// The single & evaluates both operands but gives the same result as &&. The
					// "Кардиология" branch reveals the coronary checkbox and five panels. The
					// "Неврология" branch shows only OnmkPanel and does not touch the coronary
					// controls. Any other case, including a false reasonBool, hides all seven
					// controls.
					if  (this.context == "Кардиология" & reasonBool == true)
						{
							this.CoronaryCheckBox1.Visible = true;
							this.panel29.Visible=true;
							this.CoronaryPanel.Visible = true;
							this.panel30.Visible = true;
							this.panel32.Visible = true;
							this.panel34.Visible = true;
						}
					else if (this.context=="Неврология" & reasonBool == true)
						{
							this.OnmkPanel.Visible = true;
						}
					else
						{
							this.CoronaryCheckBox1.Visible = false;
							this.CoronaryPanel.Visible = false;
							this.panel29.Visible = false;
							this.panel30.Visible = false;
							this.panel32.Visible = false;
							this.panel34.Visible = false;
							this.OnmkPanel.Visible = false;
						}
					// GetDN runs once per selected outcome, after the panel visibility has been
					// set, and is passed the same MKB code.
					GetDN(item.MKBCode.Value);
				}
			}
		}
		
		/// <summary>
		/// перейти на карточку КИ
		/// </summary>
		private void DinfoLlabel_Click(object sender, EventArgs e)
		{
			// Tag must hold a boxed Guid of a DISPANSERISATION_INIT object. That instance is
			// loaded by ID and opened modally. With no Tag the link label hides itself.
			if (this.DinfoLlabel.Tag != null)
			{
				this.DinfoLlabel.Visible=true;
				OpenFormProcess.OpenModal((AKUZ.Entities.DISPANSERISATION_INIT)PriteTra.Common.BaseObject.GetInstance(AKUZ.Entities.DISPANSERISATION_INIT._Entity, (Guid)this.DinfoLlabel.Tag));               
			}
			else
				this.DinfoLlabel.Visible=false;
		}

		/// <summary>
		/// Every section checkbox handler below follows this pattern. Unchecking collapses the
		/// panel to 0×0 so it takes no space, and checking restores a fixed size. Here the panel is
		/// 761×134, and the checkbox font switches between Regular and Bold to mark an open
		/// section.
		/// </summary>
		private void BrainSympCheckBox1_CheckedChanged(object sender, EventArgs e)
		{
			if (this.BrainSympCheckBox1.Checked == false)
			{
				BrainPanel.Size = new System.Drawing.Size(0, 0);
				BrainSympCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
			}
			else
			{
				BrainPanel.Size = new System.Drawing.Size(761, 134);
				BrainSympCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			}
		}

		/// <summary>
		/// Same collapse and expand behaviour for the high-activity section. Its opened size is
		/// 761×134, the same as the brain section.
		/// </summary>
		private void HighActivityCheckBox1_CheckedChanged(object sender, EventArgs e)
		{
			if (this.HighActivityCheckBox1.Checked == false)
			{
				HightActivityPanel.Size = new System.Drawing.Size(0, 0);
				HighActivityCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
			}
			else
			{
				HightActivityPanel.Size = new System.Drawing.Size(761, 134);
				HighActivityCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			}
		}

		/// <summary>
		/// The meningeal section opens taller, at 761×616, to fit its contents.
		/// </summary>
		private void MeningSyndrCheckBox1_CheckedChanged(object sender, EventArgs e)
		{
			if (this.MeningSyndrCheckBox1.Checked == false)
			{
				MeningSyndrPanel.Size = new System.Drawing.Size(0, 0);
				MeningSyndrCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
			}
			else
			{
				MeningSyndrPanel.Size = new System.Drawing.Size(761, 616);
				MeningSyndrCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			}
		}

		/// <summary>
		/// Speech section: it collapses to zero and opens to 761×106.
		/// </summary>
		private void SpeechCheckBox1_CheckedChanged(object sender, EventArgs e)
		{
			if (this.SpeechCheckBox1.Checked == false)
			{
				SpeechPanel.Size = new System.Drawing.Size(0, 0);
				SpeechCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
			}
			else
			{
				SpeechPanel.Size = new System.Drawing.Size(761, 106);
				SpeechCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			}
		}

		/// <summary>
		/// The spinal section opens 757 wide rather than 761 like the others, with a height of 108.
		/// </summary>
		private void SpinalCheckBox1_CheckedChanged(object sender, EventArgs e)
		{
			if (this.SpinalCheckBox1.Checked == false)
			{
				SpinalPanel.Size = new System.Drawing.Size(0, 0);
				SpinalCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
			}
			else
			{
				SpinalPanel.Size = new System.Drawing.Size(757, 108);
				SpinalCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			}
		}
		
		/// <summary>
		/// Polyneuropathy-style section opening to 761×106, the same size as the speech panel.
		/// </summary>
		private void PolinervCheckBox1_CheckedChanged(object sender, EventArgs e)
		{
			if (this.PolinervCheckBox1.Checked == false)
			{
				PolinervPanel.Size = new System.Drawing.Size(0, 0);
				PolinervCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
			}
			else
			{
				PolinervPanel.Size = new System.Drawing.Size(761, 106);
				PolinervCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			}
		}		

		/// <summary>
		/// The motion section expands to 761×458 when checked.
		/// </summary>
		private void MotionCheckBox1_CheckedChanged(object sender, EventArgs e)
		{
			if (this.MotionCheckBox1.Checked == false)
			{
				MotionPanel.Size = new System.Drawing.Size(0, 0);
				MotionCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
			}
			else
			{
				MotionPanel.Size = new System.Drawing.Size(761, 458);
				MotionCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			}
		}

		/// <summary>
		/// The coordination section expands to 761×660 when checked.
		/// </summary>
		private void CoordinateCheckBox1_CheckedChanged(object sender, EventArgs e)
		{
			if (this.CoordinateCheckBox1.Checked == false)
			{
				CoordinatePanel.Size = new System.Drawing.Size(0, 0);
				CoordinateCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
			}
			else
			{
				CoordinatePanel.Size = new System.Drawing.Size(761, 660);
				CoordinateCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			}
		}

		/// <summary>
		/// The extra section expands to 761×109 when checked.
		/// </summary>
		private void ExtraCheckBox1_CheckedChanged(object sender, EventArgs e)
		{
			if (this.ExtraCheckBox1.Checked == false)
			{
				ExtraPanel.Size = new System.Drawing.Size(0, 0);
				ExtraCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
			}
			else
			{
				ExtraPanel.Size = new System.Drawing.Size(761, 109);
				ExtraCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			}
		}

		/// <summary>
		/// The vegetative section expands to 761×110 when checked.
		/// </summary>
		private void VegetCheckBox1_CheckedChanged(object sender, EventArgs e)
		{
			if (this.VegetCheckBox1.Checked == false)
			{
				VegetPanel.Size = new System.Drawing.Size(0, 0);
				VegetCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
			}
			else
			{
				VegetPanel.Size = new System.Drawing.Size(761, 110);
				VegetCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			}
		}

		/// <summary>
		/// The pelvic section expands to 761×105 when checked.
		/// </summary>
		private void PelvicCheckBox1_CheckedChanged(object sender, EventArgs e)
		{
			if (this.PelvicCheckBox1.Checked == false)
			{
				PelvicPanel.Size = new System.Drawing.Size(0, 0);
				PelvicCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
			}
			else
			{
				PelvicPanel.Size = new System.Drawing.Size(761, 105);
				PelvicCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			}
		}

		/// <summary>
		/// VertPanel is among the largest sections, at 761×1416 when open.
		/// </summary>
		private void VertCheckBox1_CheckedChanged(object sender, EventArgs e)
		{
			if (this.VertCheckBox1.Checked == false)
			{
				VertPanel.Size = new System.Drawing.Size(0, 0);
				VertCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
			}
			else
			{
				VertPanel.Size = new System.Drawing.Size(761, 1416);
				VertCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			}
		}

		/// <summary>
		/// The sensitivity section expands to 761×111 when checked.
		/// </summary>
		private void SensitivityCheckBox1_CheckedChanged(object sender, EventArgs e)
		{
			if (this.SensitivityCheckBox1.Checked == false)
			{
				SensitivityPanel.Size = new System.Drawing.Size(0, 0);
				SensitivityCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
			}
			else
			{
				SensitivityPanel.Size = new System.Drawing.Size(761, 111);
				SensitivityCheckBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			}
		}

		/// <summary>
		/// ScullPanel opens to 761×1250. The handler name and checkbox name keep their spelling as
		/// declared.
		/// </summary>
		private void ScullCheckkBox1_CheckedChanged(object sender, EventArgs e)
		{
			if (this.ScullCheckkBox1.Checked == false)
			{
				ScullPanel.Size = new System.Drawing.Size(0, 0);
				ScullCheckkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular);
			}
			else
			{
				ScullPanel.Size = new System.Drawing.Size(761, 1250);
				ScullCheckkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			}
		}
		//открывается список, выбранные элементы переходят в коллекцию в протокол
		private void CdaHarmfulSocialFactorsDbcListView_OnAdd_1(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			// The ID of the reference book bound to the CDA_VIMIS_POTENTIAL_DANG_FACT entity's
			// EhrRusDng358 attribute is looked up first. It then becomes a constant in the hidden
			// filter, so the list shows only entries from that book.
			var EhrRusNsi496 = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_VIMIS_POTENTIAL_DANG_FACT", "EhrRusDng358");
			var selectedObj = OpenListProcess.Run(
			new StandardListFormParameters()
			{
				Entity = EHR.Entities.EHR_RUS_DNG358._Entity,
				FetchAttributes = new PathsCollection
				{
					new Path(EHR.Entities.EHR_RUS_DNG358.siaNameEHR)
				},
				AutoSelectNewObject = true,
				MultiSelect = true,
				HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_DNG358.sipEhrRusRefBooks), new ConstOperand(EhrRusNsi496))
			}, true);
			// With MultiSelect the list returns either a QueryResult or a single entity. The first
			// branch handles a collection, and the else branch handles one object. An empty
			// QueryResult adds nothing and leaves the form clean.
			var queryResult = selectedObj as QueryResult;
			if (queryResult != null)
			{
				if (queryResult != null && queryResult.Count > 0)
				{
					foreach (EHR_RUS_DNG358 EhrRusDng358 in queryResult)
					{
						// AddNewChild creates the record inside the protocol's collection. It is
						// cast to the concrete child type so the picked reference entry can be
						// linked to it.
						CDA_VIMIS_POTENTIAL_DANG_FACT mp = (CDA_VIMIS_POTENTIAL_DANG_FACT)this.VimisConsultationProtocolCustom.CdaVimisPotentialDangFacts.AddNewChild();                    
						mp.EhrRusDng358 = EhrRusDng358;
					}
						// SetDirty runs once after the whole batch so the form knows it has
						// unsaved changes. RefreshData then redraws the list view with the new
						// children.
						this.SetDirty();
						this.CdaHarmfulSocialFactorsDbcListView.RefreshData();
						return;
				}
			}
			else
			{
				// Single-selection path. Anything other than an EHR_RUS_DNG358, including null, is
				// ignored.
				EHR_RUS_DNG358 EhrRusDng358 = selectedObj as EHR_RUS_DNG358;
				if (EhrRusDng358 != null)
				{
					CDA_VIMIS_POTENTIAL_DANG_FACT mp = (CDA_VIMIS_POTENTIAL_DANG_FACT)this.VimisConsultationProtocolCustom.CdaVimisPotentialDangFacts.AddNewChild();
					mp.EhrRusDng358 = EhrRusDng358;
					this.SetDirty();
					this.CdaHarmfulSocialFactorsDbcListView.RefreshData();
				}
			}
		}
		
		private void CdaOccupationalHazardsDbcListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			// Same pattern for occupational hazards. The book is resolved from the
			// CDA_VIMIS_HARMFUL_PROD_FACTORS entity's EhrRusPrf26 attribute. The variable keeps
			// the name EhrRusNsi496 even though it holds this book's ID.
			var EhrRusNsi496 = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_VIMIS_HARMFUL_PROD_FACTORS", "EhrRusPrf26");
			var selectedObj = OpenListProcess.Run(
			new StandardListFormParameters()
			{
				Entity = EHR.Entities.EHR_RUS_PRF26._Entity,
				FetchAttributes = new PathsCollection
				{
					new Path(EHR.Entities.EHR_RUS_PRF26.siaNameEHR)
				},
				AutoSelectNewObject = true,
				MultiSelect = true,
				HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_PRF26.sipEhrRusRefBooks), new ConstOperand(EhrRusNsi496))
			}, true);
			// As above, the result is either a QueryResult for several picks or a single
			// EHR_RUS_PRF26.
			var queryResult = selectedObj as QueryResult;
			if (queryResult != null)
			{
				if (queryResult != null && queryResult.Count > 0)
				{
					foreach (EHR_RUS_PRF26 EhrRusPrf26 in queryResult)
					{
						// Each pick becomes a new child in CdaVimisHarmfulProdFactorss, linked to
						// the chosen entry through EhrRusPrf26.
						CDA_VIMIS_HARMFUL_PROD_FACTORS mp = (CDA_VIMIS_HARMFUL_PROD_FACTORS)this.VimisConsultationProtocolCustom.CdaVimisHarmfulProdFactorss.AddNewChild();                    
						mp.EhrRusPrf26 = EhrRusPrf26;
					}
						this.SetDirty();
						this.CdaOccupationalHazardsDbcListView.RefreshData();
						return;
				}
			}
			else
			{
				// A single-object result is added the same way, and the form is marked dirty only
				// when a record was actually added.
				EHR_RUS_PRF26 EhrRusPrf26 = selectedObj as EHR_RUS_PRF26;
				if (EhrRusPrf26 != null)
				{
					CDA_VIMIS_HARMFUL_PROD_FACTORS mp = (CDA_VIMIS_HARMFUL_PROD_FACTORS)this.VimisConsultationProtocolCustom.CdaVimisHarmfulProdFactorss.AddNewChild();
					mp.EhrRusPrf26 = EhrRusPrf26;
					this.SetDirty();
					this.CdaOccupationalHazardsDbcListView.RefreshData();
				}
			}
		}
		
		private void CdaBadHabbitsDbcListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			// Bad habits use the book bound to CDA_VIMIS_BAD_HABITS_ADD.EhrRusHbt180. The local ID
			// variable shares the attribute's name, so the loop below uses a different name for
			// each row.
			var EhrRusHbt180 = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_VIMIS_BAD_HABITS_ADD", "EhrRusHbt180");
			var selectedObj = OpenListProcess.Run(
			new StandardListFormParameters()
			{
				Entity = EHR.Entities.EHR_RUS_HBT180._Entity,
				FetchAttributes = new PathsCollection
				{
					new Path(EHR.Entities.EHR_RUS_HBT180.siaNameEHR)
				},
				AutoSelectNewObject = true,
				MultiSelect = true,
				HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_HBT180.sipEhrRusRefBooks), new ConstOperand(EhrRusHbt180))
			}, true);
			
			var queryResult = selectedObj as QueryResult;
			if (queryResult != null)
			{
				if (queryResult != null && queryResult.Count > 0)
				{
					// Each habit picked adds one CDA_VIMIS_BAD_HABITS_ADD child. Picking the same
					// entry twice across separate calls adds it twice, because existing children
					// are not checked.
					foreach (EHR.Entities.EHR_RUS_HBT180 EhrRusHbt180Result in queryResult)
					{
						CDA_VIMIS_BAD_HABITS_ADD mp = (CDA_VIMIS_BAD_HABITS_ADD)this.VimisConsultationProtocolCustom.CdaVimisBadHabitsAdds.AddNewChild();                    
						mp.EhrRusHbt180 = EhrRusHbt180Result;
					}
						this.SetDirty();
						this.CdaBadHabbitsDbcListView.RefreshData();
						return;
				}
			}
			else
			{
                // Single-selection path for a bad habit. It is added only when the result is an
                // EHR_RUS_HBT180.
                EHR.Entities.EHR_RUS_HBT180 ehrRusHbt180Result = selectedObj as EHR.Entities.EHR_RUS_HBT180;
				if (ehrRusHbt180Result != null)
				{
					CDA_VIMIS_BAD_HABITS_ADD mp = (CDA_VIMIS_BAD_HABITS_ADD)this.VimisConsultationProtocolCustom.CdaVimisBadHabitsAdds.AddNewChild();
					mp.EhrRusHbt180 = ehrRusHbt180Result;
					this.SetDirty();
					this.CdaBadHabbitsDbcListView.RefreshData();
				}
			}
		}
		
		private void BreathAssessListView21_OnAdd_1(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			// Breath assessment entries come from the book bound to
			// CDA_VIMIS_BREATH_ASSESSMENT.EhrRusPq4nbgfejo.
			var EhrRusRefBookID = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_VIMIS_BREATH_ASSESSMENT", "EhrRusPq4nbgfejo");
			
			var selectedObj = OpenListProcess.Run(
			new StandardListFormParameters()
			{
				Entity = EHR.Entities.EHR_RUS_PQ4NBGFEJO._Entity,
				FetchAttributes = new PathsCollection
				{
					new Path(EHR.Entities.EHR_RUS_PQ4NBGFEJO.siaNameEHR)
				},
				AutoSelectNewObject = true,
				MultiSelect = true,
				HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_PQ4NBGFEJO.sipEhrRusRefBooks), new ConstOperand(EhrRusRefBookID))
			}, true);
			var queryResult = selectedObj as QueryResult;
			if (queryResult != null)
			{
				if (queryResult != null && queryResult.Count > 0)
				{
					// The loop variable EhrRusSoq345 holds EHR_RUS_PQ4NBGFEJO rows, and each one
					// is stored in the child's EhrRusPq4nbgfejo attribute.
					foreach (EHR_RUS_PQ4NBGFEJO EhrRusSoq345 in queryResult)
					{
						CDA_VIMIS_BREATH_ASSESSMENT mp = (CDA_VIMIS_BREATH_ASSESSMENT)this.VimisConsultationProtocolCustom.CdaVimisBreathAssessments.AddNewChild();                    
						mp.EhrRusPq4nbgfejo = EhrRusSoq345;
					}
						this.SetDirty();
						this.BreathAssessListView21.RefreshData();
						return;
				}
			}
			else
			{
				// A single picked breath-assessment entry is linked the same way, followed by
				// SetDirty and a list refresh.
				EHR_RUS_PQ4NBGFEJO EhrRusSoq345 = selectedObj as EHR_RUS_PQ4NBGFEJO;
				if (EhrRusSoq345 != null)
				{
					CDA_VIMIS_BREATH_ASSESSMENT mp = (CDA_VIMIS_BREATH_ASSESSMENT)this.VimisConsultationProtocolCustom.CdaVimisBreathAssessments.AddNewChild();
					mp.EhrRusPq4nbgfejo = EhrRusSoq345;
					this.SetDirty();
					this.BreathAssessListView21.RefreshData();
				}
			}
		}

		private void EdemaTypesListView21_OnAdd_1(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			// Edema types come from the book bound to CDA_VIMIS_TYPES_EDEMAS.EhrRusK474KQSJEB.
			var EhrRusNsi496 = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_VIMIS_TYPES_EDEMAS", "EhrRusK474KQSJEB");
			
			var selectedObj = OpenListProcess.Run(
			new StandardListFormParameters()
			{
				Entity = EHR.Entities.EHR_RUS_K474KQSJEB._Entity,
				FetchAttributes = new PathsCollection
				{
					new Path(EHR.Entities.EHR_RUS_K474KQSJEB.siaNameEHR)
				},
				AutoSelectNewObject = true,
				MultiSelect = true,
				HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_K474KQSJEB.sipEhrRusRefBooks), new ConstOperand(EhrRusNsi496))
			}, true);
			var queryResult = selectedObj as QueryResult;
			if (queryResult != null)
			{
				if (queryResult != null && queryResult.Count > 0)
				{
					// Each selected edema type adds one CDA_VIMIS_TYPES_EDEMAS child to
					// CdaVimisTypesEdemass.
					foreach (EHR_RUS_K474KQSJEB EhrRusK474KQSJEB in queryResult)
					{
						CDA_VIMIS_TYPES_EDEMAS mp = (CDA_VIMIS_TYPES_EDEMAS)this.VimisConsultationProtocolCustom.CdaVimisTypesEdemass.AddNewChild();                    
						mp.EhrRusK474KQSJEB = EhrRusK474KQSJEB;
					}
						this.SetDirty();
						this.EdemaTypesListView21.RefreshData();
						return;
				}
			}
			else
			{
				// Single-object result for edema types. It is added only when it is an
				// EHR_RUS_K474KQSJEB.
				EHR_RUS_K474KQSJEB EhrRusK474KQSJEB = selectedObj as EHR_RUS_K474KQSJEB;
				if (EhrRusK474KQSJEB != null)
				{
					CDA_VIMIS_TYPES_EDEMAS mp = (CDA_VIMIS_TYPES_EDEMAS)this.VimisConsultationProtocolCustom.CdaVimisTypesEdemass.AddNewChild();
					mp.EhrRusK474KQSJEB = EhrRusK474KQSJEB;
					this.SetDirty();
					this.EdemaTypesListView21.RefreshData();
				}
			}
		}

		private void EdemaLocListView21_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)    
		{
			// The variable named EhrRusK474KQSJEB here holds the book ID for edema localizations,
			// bound to CDA_VIMIS_LOCALIZATION_EDEMAS.EhrRusDgu0h3gbk1. It is not an edema type
			// row.
			var EhrRusK474KQSJEB = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.CDA_VIMIS_LOCALIZATION_EDEMAS", "EhrRusDgu0h3gbk1");
			
			var selectedObj = OpenListProcess.Run(
			new StandardListFormParameters()
			{
				Entity = EHR.Entities.EHR_RUS_DGU0H3GBK1._Entity,
				FetchAttributes = new PathsCollection
				{
					new Path(EHR.Entities.EHR_RUS_DGU0H3GBK1.siaNameEHR)
				},
				AutoSelectNewObject = true,
				MultiSelect = true,
				HiddenFilterLexem = new Criterion(new Path(EHR.Entities.EHR_RUS_DGU0H3GBK1.sipEhrRusRefBooks), new ConstOperand(EhrRusK474KQSJEB))
			}, true);
			var queryResult = selectedObj as QueryResult;
			if (queryResult != null)
			{
				if (queryResult != null && queryResult.Count > 0)
				{
					// Each selected localization becomes a CDA_VIMIS_LOCALIZATION_EDEMAS child,
					// and the form is refreshed once after the loop.
					foreach (EHR.Entities.EHR_RUS_DGU0H3GBK1 EhrRusDgu0h3gbk1QueryResult in queryResult)
					{
						CDA_VIMIS_LOCALIZATION_EDEMAS mp = (CDA_VIMIS_LOCALIZATION_EDEMAS)this.VimisConsultationProtocolCustom.CdaVimisLocalizationEdemass.AddNewChild();                    
						mp.EhrRusDgu0h3gbk1 = EhrRusDgu0h3gbk1QueryResult;
					}
						this.SetDirty();
						this.EdemaLocListView21.RefreshData();
						return;
				}
			}
			else
			{
				// A single selected localization is handled the same way, while a null or other
				// type is ignored.
				EHR.Entities.EHR_RUS_DGU0H3GBK1 ehrRusDgu0h3gbk1QueryResult = selectedObj as EHR.Entities.EHR_RUS_DGU0H3GBK1;
				if (ehrRusDgu0h3gbk1QueryResult != null)
				{
					CDA_VIMIS_LOCALIZATION_EDEMAS mp = (CDA_VIMIS_LOCALIZATION_EDEMAS)this.VimisConsultationProtocolCustom.CdaVimisLocalizationEdemass.AddNewChild();
					mp.EhrRusDgu0h3gbk1 = ehrRusDgu0h3gbk1QueryResult;
					this.SetDirty();
					this.EdemaLocListView21.RefreshData();
				}
			}
		}
	}
}
