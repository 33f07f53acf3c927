/*
 * Edits one hospital-stage epicrisis section object, taken from the form's DataObjectAtPath,
 * through a fixed panel of ten sub-section rows, each with an add/open button and a delete button.
 * Every button click goes through AddDelete_Click, which decodes the section key from the button's
 * name and either edits that child in a separate child form or clears it after confirmation.
 * Adding works on a clone of the section and merges it back only when the child form returns an
 * object. After every click the form is marked dirty and RefreshData runs, which calls
 * ChangeAddButtonText so that each add button shows "Добавить" or "Открыть" depending on whether
 * its child exists.
 */
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Представляет экранную форму для отображения объекта &lt;TCDA_SECTION_HOSP_STAGE_EPICRISIS&gt;.
	/// </summary>
	public partial class CdaSectionHospStageEpicrisisForm : AKUZDataForm
	{
		#region Область для свойств

		/// <summary>
		/// Возвращает объект на форме, к которому привязана форма.
		/// </summary>
		CDA_SECTION_HOSP_STAGE_EPICRISIS CdaSectionHospStageEpicrisis { get { return ((CDA_SECTION_HOSP_STAGE_EPICRISIS)this.DataObjectAtPath); } }

		#endregion

		#region Слой инициализации компонентов - Initialize Components Layer

		/// <summary>
		/// Конструктор формы CdaSectionHospStageEpicrisisForm.
		/// </summary>
		public CdaSectionHospStageEpicrisisForm()
		{
			// InitializeComponent creates the labels, the link box and the twenty buttons, and
			// subscribes every button's Click to AddDelete_Click, so all add, open and delete
			// actions share one handler.
			InitializeComponent();
		}

		/// <summary>
		/// Выполняет настройки свойств и заполнение базовых контролов формы.
		/// </summary>
		protected override void CustomInitControls()
		{
			// Binds the link box to the sipEhrRusT350915TLO path of the bound section object and
			// then passes it to Connect.
			this.EhrRusT350915TLOVCLibLinkBox.SetDataPath(CDA_SECTION_HOSP_STAGE_EPICRISIS.sipEhrRusT350915TLO);
			this.Connect(EhrRusT350915TLOVCLibLinkBox);
		}

		/// <summary>
		/// Возвращает список обязательных атрибутов атрибутов в зависимости от контекста.
		/// </summary>
		/// <param name="context">Контекст для выполнения проверки.</param>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Starts from the base list so that base requirements are kept. It then adds the ten
			// child-section paths, one per row on the form, whatever the context.
			PathsCollection paths = base.GetRequiredAttributes(context);
			paths.Add(CDA_SECTION_HOSP_STAGE_EPICRISIS.silCdaStateadmStageEpicrisis);
			paths.Add(CDA_SECTION_HOSP_STAGE_EPICRISIS.silCdaAnamStageEpicrisis);
			paths.Add(CDA_SECTION_HOSP_STAGE_EPICRISIS.silCdaLanamStageEpicrisis);
			paths.Add(CDA_SECTION_HOSP_STAGE_EPICRISIS.silCdaStatecurStageEpicrisis);
			paths.Add(CDA_SECTION_HOSP_STAGE_EPICRISIS.silCdaDgnStageEpicrisis);
			paths.Add(CDA_SECTION_HOSP_STAGE_EPICRISIS.silCdaResconsStageEpicrisis);
			paths.Add(CDA_SECTION_HOSP_STAGE_EPICRISIS.silCdaSumStageEpicrisis);
			paths.Add(CDA_SECTION_HOSP_STAGE_EPICRISIS.silCdaPlanactiveStageEpicrisis);
			paths.Add(CDA_SECTION_HOSP_STAGE_EPICRISIS.silCdaScoresStageEpicrisis);
			paths.Add(CDA_SECTION_HOSP_STAGE_EPICRISIS.silCdaResinfoStageEpicrisis);
			return paths;
		}

		/// <summary>
		/// Обновляет данные на форме.
		/// </summary>
		public override void RefreshData()
		{
			// The base refresh runs first, then the button captions are recomputed from the
			// section values as they stand after it.
			base.RefreshData();
			ChangeAddButtonText();
		}

		/// <summary>
		/// Обрабатывает события добавления/удаления дочерних объектов.
		/// </summary>
		/// <param name="sender">Объект вызвавший событие.</param>
		/// <param name="e">Аргументы события EventArgs.</param>
		private void AddDelete_Click(object sender, System.EventArgs e)
		{
			// A sender that is not a GlassButton skips both branches but still reaches SetDirty
			// and RefreshData at the end.
			PriteTra.UI.GlassButton button = sender as PriteTra.UI.GlassButton;
			if (button != null)
			{
				// Strips the three-letter prefix, so "AddDGN" gives "DGN". For delete buttons this
				// value is replaced below, so every key must equal a button name minus its "Add"
				// or "Delete" prefix, or the click matches no case.
				string name = button.Name.Substring(3);
				// Delete buttons are told apart only because none of their names contains the text
				// "Add"; the comparison is case-sensitive, so "STATEADM" does not match.
				if (button.Name.Contains("Add"))
				{
					// Edits go to a clone of the section rather than to the bound object. If the
					// child form does not return an object, the clone is dropped and the bound
					// section keeps its previous state.
					CDA_SECTION_HOSP_STAGE_EPICRISIS copiedCdaSectionHospStageEpicrisis = this.CdaSectionHospStageEpicrisis.Clone() as CDA_SECTION_HOSP_STAGE_EPICRISIS;
					switch (name)
					{
						case "STATEADM":
							// An existing child is reused, which is what the "Открыть" caption
							// refers to. A missing child is created with GetInstance(true, …) in
							// the clone's Apartment and attached to the clone before the form
							// opens, so a later merge carries it over.
							CDA_STATEADM_STAGE_EPICRISIS cdaStateadmStageEpicrisis = copiedCdaSectionHospStageEpicrisis.CdaStateadmStageEpicrisis;
							if (cdaStateadmStageEpicrisis == null)
							{
								cdaStateadmStageEpicrisis = CDA_STATEADM_STAGE_EPICRISIS.GetInstance(true, copiedCdaSectionHospStageEpicrisis.Apartment);
								copiedCdaSectionHospStageEpicrisis.CdaStateadmStageEpicrisis = cdaStateadmStageEpicrisis;
							}
							// The result of Run is cast back to the child type. A null result, or
							// an object of another type, leaves the variable null and nothing is
							// merged.
							cdaStateadmStageEpicrisis = OpenFormProcess.Run(cdaStateadmStageEpicrisis, true, null, this) as CDA_STATEADM_STAGE_EPICRISIS;
							if (cdaStateadmStageEpicrisis != null)
							{
								// MergeFrom copies the clone, including the new or edited child,
								// into the bound section object that the form displays.
								this.CdaSectionHospStageEpicrisis.MergeFrom(copiedCdaSectionHospStageEpicrisis);
							}
							break;
						// This case and the ones after it repeat the STATEADM steps for their own
						// child property and type. A new section needs a case here, one in the
						// delete switch, one in ChangeAddButtonText, a button pair and a required
						// path.
						case "ANAM":
							CDA_ANAM_STAGE_EPICRISIS cdaAnamStageEpicrisis = copiedCdaSectionHospStageEpicrisis.CdaAnamStageEpicrisis;
							if (cdaAnamStageEpicrisis == null)
							{
								cdaAnamStageEpicrisis = CDA_ANAM_STAGE_EPICRISIS.GetInstance(true, copiedCdaSectionHospStageEpicrisis.Apartment);
								copiedCdaSectionHospStageEpicrisis.CdaAnamStageEpicrisis = cdaAnamStageEpicrisis;
							}
							cdaAnamStageEpicrisis = OpenFormProcess.Run(cdaAnamStageEpicrisis, true, null, this) as CDA_ANAM_STAGE_EPICRISIS;
							if (cdaAnamStageEpicrisis != null)
							{
								this.CdaSectionHospStageEpicrisis.MergeFrom(copiedCdaSectionHospStageEpicrisis);
							}
							break;
						case "LANAM":
							CDA_LANAM_STAGE_EPICRISIS cdaLanamStageEpicrisis = copiedCdaSectionHospStageEpicrisis.CdaLanamStageEpicrisis;
							if (cdaLanamStageEpicrisis == null)
							{
								cdaLanamStageEpicrisis = CDA_LANAM_STAGE_EPICRISIS.GetInstance(true, copiedCdaSectionHospStageEpicrisis.Apartment);
								copiedCdaSectionHospStageEpicrisis.CdaLanamStageEpicrisis = cdaLanamStageEpicrisis;
							}
							cdaLanamStageEpicrisis = OpenFormProcess.Run(cdaLanamStageEpicrisis, true, null, this) as CDA_LANAM_STAGE_EPICRISIS;
							if (cdaLanamStageEpicrisis != null)
							{
								this.CdaSectionHospStageEpicrisis.MergeFrom(copiedCdaSectionHospStageEpicrisis);
							}
							break;
						case "STATECUR":
							CDA_STATECUR_STAGE_EPICRISIS cdaStatecurStageEpicrisis = copiedCdaSectionHospStageEpicrisis.CdaStatecurStageEpicrisis;
							if (cdaStatecurStageEpicrisis == null)
							{
								cdaStatecurStageEpicrisis = CDA_STATECUR_STAGE_EPICRISIS.GetInstance(true, copiedCdaSectionHospStageEpicrisis.Apartment);
								copiedCdaSectionHospStageEpicrisis.CdaStatecurStageEpicrisis = cdaStatecurStageEpicrisis;
							}
							cdaStatecurStageEpicrisis = OpenFormProcess.Run(cdaStatecurStageEpicrisis, true, null, this) as CDA_STATECUR_STAGE_EPICRISIS;
							if (cdaStatecurStageEpicrisis != null)
							{
								this.CdaSectionHospStageEpicrisis.MergeFrom(copiedCdaSectionHospStageEpicrisis);
							}
							break;
						case "DGN":
							CDA_DGN_STAGE_EPICRISIS cdaDgnStageEpicrisis = copiedCdaSectionHospStageEpicrisis.CdaDgnStageEpicrisis;
							if (cdaDgnStageEpicrisis == null)
							{
								cdaDgnStageEpicrisis = CDA_DGN_STAGE_EPICRISIS.GetInstance(true, copiedCdaSectionHospStageEpicrisis.Apartment);
								copiedCdaSectionHospStageEpicrisis.CdaDgnStageEpicrisis = cdaDgnStageEpicrisis;
							}
							cdaDgnStageEpicrisis = OpenFormProcess.Run(cdaDgnStageEpicrisis, true, null, this) as CDA_DGN_STAGE_EPICRISIS;
							if (cdaDgnStageEpicrisis != null)
							{
								this.CdaSectionHospStageEpicrisis.MergeFrom(copiedCdaSectionHospStageEpicrisis);
							}
							break;
						case "RESCONS":
							CDA_RESCONS_STAGE_EPICRISIS cdaResconsStageEpicrisis = copiedCdaSectionHospStageEpicrisis.CdaResconsStageEpicrisis;
							if (cdaResconsStageEpicrisis == null)
							{
								cdaResconsStageEpicrisis = CDA_RESCONS_STAGE_EPICRISIS.GetInstance(true, copiedCdaSectionHospStageEpicrisis.Apartment);
								copiedCdaSectionHospStageEpicrisis.CdaResconsStageEpicrisis = cdaResconsStageEpicrisis;
							}
							cdaResconsStageEpicrisis = OpenFormProcess.Run(cdaResconsStageEpicrisis, true, null, this) as CDA_RESCONS_STAGE_EPICRISIS;
							if (cdaResconsStageEpicrisis != null)
							{
								this.CdaSectionHospStageEpicrisis.MergeFrom(copiedCdaSectionHospStageEpicrisis);
							}
							break;
						case "SUM":
							CDA_SUM_STAGE_EPICRISIS cdaSumStageEpicrisis = copiedCdaSectionHospStageEpicrisis.CdaSumStageEpicrisis;
							if (cdaSumStageEpicrisis == null)
							{
								cdaSumStageEpicrisis = CDA_SUM_STAGE_EPICRISIS.GetInstance(true, copiedCdaSectionHospStageEpicrisis.Apartment);
								copiedCdaSectionHospStageEpicrisis.CdaSumStageEpicrisis = cdaSumStageEpicrisis;
							}
							cdaSumStageEpicrisis = OpenFormProcess.Run(cdaSumStageEpicrisis, true, null, this) as CDA_SUM_STAGE_EPICRISIS;
							if (cdaSumStageEpicrisis != null)
							{
								this.CdaSectionHospStageEpicrisis.MergeFrom(copiedCdaSectionHospStageEpicrisis);
							}
							break;
						case "PLANACTIVE":
							CDA_PLANACTIVE_STAGE_EPICRISIS cdaPlanactiveStageEpicrisis = copiedCdaSectionHospStageEpicrisis.CdaPlanactiveStageEpicrisis;
							if (cdaPlanactiveStageEpicrisis == null)
							{
								cdaPlanactiveStageEpicrisis = CDA_PLANACTIVE_STAGE_EPICRISIS.GetInstance(true, copiedCdaSectionHospStageEpicrisis.Apartment);
								copiedCdaSectionHospStageEpicrisis.CdaPlanactiveStageEpicrisis = cdaPlanactiveStageEpicrisis;
							}
							cdaPlanactiveStageEpicrisis = OpenFormProcess.Run(cdaPlanactiveStageEpicrisis, true, null, this) as CDA_PLANACTIVE_STAGE_EPICRISIS;
							if (cdaPlanactiveStageEpicrisis != null)
							{
								this.CdaSectionHospStageEpicrisis.MergeFrom(copiedCdaSectionHospStageEpicrisis);
							}
							break;
						case "SCORES":
							CDA_SCORES_STAGE_EPICRISIS cdaScoresStageEpicrisis = copiedCdaSectionHospStageEpicrisis.CdaScoresStageEpicrisis;
							if (cdaScoresStageEpicrisis == null)
							{
								cdaScoresStageEpicrisis = CDA_SCORES_STAGE_EPICRISIS.GetInstance(true, copiedCdaSectionHospStageEpicrisis.Apartment);
								copiedCdaSectionHospStageEpicrisis.CdaScoresStageEpicrisis = cdaScoresStageEpicrisis;
							}
							cdaScoresStageEpicrisis = OpenFormProcess.Run(cdaScoresStageEpicrisis, true, null, this) as CDA_SCORES_STAGE_EPICRISIS;
							if (cdaScoresStageEpicrisis != null)
							{
								this.CdaSectionHospStageEpicrisis.MergeFrom(copiedCdaSectionHospStageEpicrisis);
							}
							break;
						case "RESINFO":
							CDA_RESINFO_STAGE_EPICRISIS cdaResinfoStageEpicrisis = copiedCdaSectionHospStageEpicrisis.CdaResinfoStageEpicrisis;
							if (cdaResinfoStageEpicrisis == null)
							{
								cdaResinfoStageEpicrisis = CDA_RESINFO_STAGE_EPICRISIS.GetInstance(true, copiedCdaSectionHospStageEpicrisis.Apartment);
								copiedCdaSectionHospStageEpicrisis.CdaResinfoStageEpicrisis = cdaResinfoStageEpicrisis;
							}
							cdaResinfoStageEpicrisis = OpenFormProcess.Run(cdaResinfoStageEpicrisis, true, null, this) as CDA_RESINFO_STAGE_EPICRISIS;
							if (cdaResinfoStageEpicrisis != null)
							{
								this.CdaSectionHospStageEpicrisis.MergeFrom(copiedCdaSectionHospStageEpicrisis);
							}
							break;
					}
				}
				else
				{
					// Strips the six-letter "Delete" prefix, so "DeleteRESINFO" gives "RESINFO".
					name = button.Name.Substring(6);
					switch (name)
					{
						case "STATEADM":
							// Short-circuit evaluation means no dialog appears when there is
							// nothing to delete. The prompt text comes from the child's
							// Description.Description, and only OK clears the child.
							if (CdaSectionHospStageEpicrisis.CdaStateadmStageEpicrisis != null && MessageBox.Show("Удалить " + this.CdaSectionHospStageEpicrisis.CdaStateadmStageEpicrisis.Description.Description + " ?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
							{
								// The child is cleared on the bound object directly, with no
								// clone, so the change takes effect at once. The following
								// RefreshData turns the caption back to "Добавить".
								this.CdaSectionHospStageEpicrisis.CdaStateadmStageEpicrisis = null;
							}
							break;
						// This case and the ones after it follow the STATEADM pattern, each for
						// its own child property.
						case "ANAM":
							if (CdaSectionHospStageEpicrisis.CdaAnamStageEpicrisis != null && MessageBox.Show("Удалить " + this.CdaSectionHospStageEpicrisis.CdaAnamStageEpicrisis.Description.Description + " ?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
							{
								this.CdaSectionHospStageEpicrisis.CdaAnamStageEpicrisis = null;
							}
							break;
						case "LANAM":
							if (CdaSectionHospStageEpicrisis.CdaLanamStageEpicrisis != null && MessageBox.Show("Удалить " + this.CdaSectionHospStageEpicrisis.CdaLanamStageEpicrisis.Description.Description + " ?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
							{
								this.CdaSectionHospStageEpicrisis.CdaLanamStageEpicrisis = null;
							}
							break;
						case "STATECUR":
							if (CdaSectionHospStageEpicrisis.CdaStatecurStageEpicrisis != null && MessageBox.Show("Удалить " + this.CdaSectionHospStageEpicrisis.CdaStatecurStageEpicrisis.Description.Description + " ?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
							{
								this.CdaSectionHospStageEpicrisis.CdaStatecurStageEpicrisis = null;
							}
							break;
						case "DGN":
							if (CdaSectionHospStageEpicrisis.CdaDgnStageEpicrisis != null && MessageBox.Show("Удалить " + this.CdaSectionHospStageEpicrisis.CdaDgnStageEpicrisis.Description.Description + " ?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
							{
								this.CdaSectionHospStageEpicrisis.CdaDgnStageEpicrisis = null;
							}
							break;
						case "RESCONS":
							if (CdaSectionHospStageEpicrisis.CdaResconsStageEpicrisis != null && MessageBox.Show("Удалить " + this.CdaSectionHospStageEpicrisis.CdaResconsStageEpicrisis.Description.Description + " ?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
							{
								this.CdaSectionHospStageEpicrisis.CdaResconsStageEpicrisis = null;
							}
							break;
						case "SUM":
							if (CdaSectionHospStageEpicrisis.CdaSumStageEpicrisis != null && MessageBox.Show("Удалить " + this.CdaSectionHospStageEpicrisis.CdaSumStageEpicrisis.Description.Description + " ?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
							{
								this.CdaSectionHospStageEpicrisis.CdaSumStageEpicrisis = null;
							}
							break;
						case "PLANACTIVE":
							if (CdaSectionHospStageEpicrisis.CdaPlanactiveStageEpicrisis != null && MessageBox.Show("Удалить " + this.CdaSectionHospStageEpicrisis.CdaPlanactiveStageEpicrisis.Description.Description + " ?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
							{
								this.CdaSectionHospStageEpicrisis.CdaPlanactiveStageEpicrisis = null;
							}
							break;
						case "SCORES":
							if (CdaSectionHospStageEpicrisis.CdaScoresStageEpicrisis != null && MessageBox.Show("Удалить " + this.CdaSectionHospStageEpicrisis.CdaScoresStageEpicrisis.Description.Description + " ?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
							{
								this.CdaSectionHospStageEpicrisis.CdaScoresStageEpicrisis = null;
							}
							break;
						case "RESINFO":
							if (CdaSectionHospStageEpicrisis.CdaResinfoStageEpicrisis != null && MessageBox.Show("Удалить " + this.CdaSectionHospStageEpicrisis.CdaResinfoStageEpicrisis.Description.Description + " ?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
							{
								this.CdaSectionHospStageEpicrisis.CdaResinfoStageEpicrisis = null;
							}
							break;
					}
				}
			}
			// Runs after every click, including a canceled dialog, an unmatched name or a
			// non-button sender, so the form is always marked dirty. RefreshData then updates the
			// captions.
			base.SetDirty();
			this.RefreshData();
		}
		
		/// <summary>
		/// Sets each add button's caption from whether its child section exists: "Добавить" when it
		/// is null, "Открыть" otherwise. It is called from RefreshData.
		/// </summary>
		private void ChangeAddButtonText()
		{
			foreach (System.Windows.Forms.Control ctrl in this.Controls)
			{
				// The exact type comparison excludes controls whose type derives from GlassButton.
				// Labels and the link box are skipped.
				if (ctrl.GetType() == typeof(PriteTra.UI.GlassButton))
				{
					// Delete button names give strings such as "eteDGN" here, which match no case,
					// so only add buttons change. For example, "AddSCORES" gives "SCORES".
					string name = ctrl.Name.Substring(3);
					switch (name)
					{
						// Each case writes to its add button field by name rather than through
						// ctrl. The result is the same because ctrl is that button.
						case "STATEADM":
							if (CdaSectionHospStageEpicrisis.CdaStateadmStageEpicrisis == null)
							{
								AddSTATEADM.Text = "Добавить";
							}
							else
							{
								AddSTATEADM.Text = "Открыть";
							}
							break;
						case "ANAM":
							if (CdaSectionHospStageEpicrisis.CdaAnamStageEpicrisis == null)
							{
								AddANAM.Text = "Добавить";
							}
							else
							{
								AddANAM.Text = "Открыть";
							}
							break;
						case "LANAM":
							if (CdaSectionHospStageEpicrisis.CdaLanamStageEpicrisis == null)
							{
								AddLANAM.Text = "Добавить";
							}
							else
							{
								AddLANAM.Text = "Открыть";
							}
							break;
						case "STATECUR":
							if (CdaSectionHospStageEpicrisis.CdaStatecurStageEpicrisis == null)
							{
								AddSTATECUR.Text = "Добавить";
							}
							else
							{
								AddSTATECUR.Text = "Открыть";
							}
							break;
						case "DGN":
							if (CdaSectionHospStageEpicrisis.CdaDgnStageEpicrisis == null)
							{
								AddDGN.Text = "Добавить";
							}
							else
							{
								AddDGN.Text = "Открыть";
							}
							break;
						case "RESCONS":
							if (CdaSectionHospStageEpicrisis.CdaResconsStageEpicrisis == null)
							{
								AddRESCONS.Text = "Добавить";
							}
							else
							{
								AddRESCONS.Text = "Открыть";
							}
							break;
						case "SUM":
							if (CdaSectionHospStageEpicrisis.CdaSumStageEpicrisis == null)
							{
								AddSUM.Text = "Добавить";
							}
							else
							{
								AddSUM.Text = "Открыть";
							}
							break;
						case "PLANACTIVE":
							if (CdaSectionHospStageEpicrisis.CdaPlanactiveStageEpicrisis == null)
							{
								AddPLANACTIVE.Text = "Добавить";
							}
							else
							{
								AddPLANACTIVE.Text = "Открыть";
							}
							break;
						case "SCORES":
							if (CdaSectionHospStageEpicrisis.CdaScoresStageEpicrisis == null)
							{
								AddSCORES.Text = "Добавить";
							}
							else
							{
								AddSCORES.Text = "Открыть";
							}
							break;
						case "RESINFO":
							if (CdaSectionHospStageEpicrisis.CdaResinfoStageEpicrisis == null)
							{
								AddRESINFO.Text = "Добавить";
							}
							else
							{
								AddRESINFO.Text = "Открыть";
							}
							break;
					}
				}
				
			}
		}

		#endregion
	}
}
