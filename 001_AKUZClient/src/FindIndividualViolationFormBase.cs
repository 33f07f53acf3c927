/*
 * Base form for editing an individual valuation record, which the Card property reads from and
 * writes to the form's data object. Pressing Enter while the focused search control is still empty
 * is consumed and not passed on. FindPatient runs a named process and accepts either a card it
 * returns directly or list parameters, which it narrows to the current examination request before
 * opening a modal list. Subclasses supply the search control.
 */
using System;
using System.Windows.Forms;
using VCLib.Common;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.Common.UI;
using System.ComponentModel;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма ввода индивидуальной оценки с поиском пациента 
	/// по считыватлю штрих-кодов
	/// </summary>

	public class FindIndividualViolationFormBase : AKUZDataForm
	{

		#region Constructor

		public FindIndividualViolationFormBase()
		{
			InitializeComponent();
		}

		#endregion

		#region Control Variables
		protected EXAMINATION_REQUEST examinationRequest;

		#endregion

		#region Properties

		protected INDIVIDUAL_VALUATION Card
		{
			get
			{
				return (INDIVIDUAL_VALUATION)DataObject;
			}
			set
			{
				DataObject = value;
			}
		}

		public ENTRY_BASE EntryBase;

		#endregion

		#region Methods

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Returning true marks the key as handled, so base processing never sees Enter in this
			// case.
			if (keyData == Keys.Return && CanReadCard())
			{
				return true;
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}

		private bool CanReadCard()
		{
			System.Windows.Forms.Control searchControl = GetSearchControl();
			return searchControl != null
				&& searchControl.Focused
				// Если начали вводить уже номер карты, то не работаем с ним
				&& string.IsNullOrEmpty(searchControl.Text);
		}

		protected virtual void FindPatient(string processName, object processObject)
		{
			Process process = new Process(processName, processObject);
			ProcessOutput ro = process.Run();
			INDIVIDUAL_VALUATION card = ro[process] as INDIVIDUAL_VALUATION;
			if (card == null)
			{
				var param = ro[process] as StandardListFormParameters;

				if (param != null)
				{
					// Keeps only valuations whose group valuation belongs to examinationRequest,
					// so that field must be set before this runs.
					param.HiddenFilterLexem = new Criterion(
							new Path(
								INDIVIDUAL_VALUATION.sipGroupValuation,
								GROUP_VALUATION.sipExaminationRequest),
							new ConstOperand(examinationRequest.ExaminationRequestID.Value));

					card = OpenListProcess.OpenListModal(param) as INDIVIDUAL_VALUATION;
				}
			}
			if (card != null)
			{
				// The card is kept only when one was found. Otherwise the current data object
				// stays unchanged.
				Card = card;
			}
			else
			{
				// Uses the process output's "error" entry when it holds a string, and a fixed
				// message otherwise.
				string note = ro["error"] as string;
				MessageBox.Show(this, note == null ? "Работник не найден" : note, "Поиск работника", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		protected virtual System.Windows.Forms.Control GetSearchControl()
		{
			// Subclasses must override this, because CanReadCard calls it on every Enter press.
			throw new NotImplementedException("Необходима реализация");
		}

		#endregion


		#region Windows Form Designer generated code

		///<summary>
		/// Required designer variable.
		///</summary>
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			this.AutoScaleMode = AutoScaleMode.Font;
		}

		#endregion

	}
}
