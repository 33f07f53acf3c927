/*
 * Binds the fields of an accreditation record to the form's controls and lets the user mark that
 * record for deletion. CustomInitControls gives each control a data path on the record and
 * connects it. RefreshData enables the delete button only for the Edited or Relevant status. The
 * toolbar click handler rejects Imported records, asks for confirmation, then sets the status to
 * Deleted and marks the form dirty.
 */
using System.Windows.Forms;

using PriteTra;
using VCLib;
using VCLib.Expressions;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Процедуры аккредитации специалистов, с подтверждением образования
	/// </summary>
	public partial class FrmrpersoneducationaccreditationForm : AKUZDataForm
	{
		/// <summary>
		/// Casts DataObjectAtPath on every access, so an object of another type throws
		/// InvalidCastException here.
		/// </summary>
		private FRMR_person_education_accreditation Frmrpersoneducationaccreditation { get { return (FRMR_person_education_accreditation)DataObjectAtPath; } }

		/// <summary>
		/// Процедуры аккредитации медицинского работника
		/// </summary>
		public FrmrpersoneducationaccreditationForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Пользовательская инициализация элементов управления
		/// </summary>
		protected override void CustomInitControls()
		{
			ObjectStatusDbcComboBoxTbl.SetDataPath( FRMR_person_education_accreditation.sichObjectStatus );
			Connect( ObjectStatusDbcComboBoxTbl );			

			docSerialDbcTextBox.SetDataPath( FRMR_person_education_accreditation.siadocSerial ); 
			Connect( docSerialDbcTextBox );
			
			docNumberDbcTextBox.SetDataPath( FRMR_person_education_accreditation.siadocNumber ); 
			Connect( docNumberDbcTextBox );
			
			regNumberDbcTextBox.SetDataPath( FRMR_person_education_accreditation.siaregNumber ); 
			Connect( regNumberDbcTextBox );
			
			createDateVCLibDateBox.SetDataPath( FRMR_person_education_accreditation.siacreateDate ); 
			Connect( createDateVCLibDateBox );
			
			modifyDateVCLibDateBox.SetDataPath( FRMR_person_education_accreditation.siamodifyDate ); 
			Connect( modifyDateVCLibDateBox );

			accreditationProceduresDbcListView2.SetDataPath( new PriteTra.Expression.Path( FRMR_person_education_accreditation.sicaccreditationProcedures ) ); 
			Connect( accreditationProceduresDbcListView2 );
			accreditationProceduresDbcListView2.FormContext = "frmr";

			FrmrPersonVCLibLinkBox.SetDataPath( FRMR_person_education_accreditation.sipFrmrPerson );
			Connect( FrmrPersonVCLibLinkBox );
		}

		/// <summary>
		/// Обновить визуальные компоненты
		/// </summary>
		public override void RefreshData()
		{
			base.RefreshData();
			// Runs after base.RefreshData, so the button follows the status just loaded; Imported
			// and Deleted records leave it disabled.
			MarkToDeleteToolStripButton.Enabled = Frmrpersoneducationaccreditation.ObjectStatus.Value == FRMRObjectStatus.Edited || Frmrpersoneducationaccreditation.ObjectStatus.Value == FRMRObjectStatus.Relevant; 
		}

		#region Обработчики событий

		/// <summary>
		/// Обработчик события щелчка на элементе панели инструментов.
		/// </summary>
		/// <param name="sender">Объект, вызвавший событие.</param>
		/// <param name="e">Аргументы события.</param>
		private void ActionsToolStrip_ItemClicked( object sender, ToolStripItemClickedEventArgs e )
		{
			if ( e.ClickedItem == MarkToDeleteToolStripButton )
			{
				// Проверка на новый объект
				if ( Frmrpersoneducationaccreditation.ObjectStatus.Value == FRMRObjectStatus.Imported )
				{
					// An Imported record gets a warning, and its status stays unchanged.
					MessageBox.Show( "Нельзя удалить объект со статусом 'Новый'!", "Пометить к удалению", MessageBoxButtons.OK, MessageBoxIcon.Warning );
					return;
				}

				// Проверка на подтверждение удаления
				if ( Frmrpersoneducationaccreditation.ObjectStatus.Value != FRMRObjectStatus.Deleted && MessageBox.Show( "Вы действительно хотите пометить объект к удалению?", "Пометить к удалению", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
				{
					// A record that is already Deleted skips both the prompt and this branch, so
					// clicking again changes nothing.
					Frmrpersoneducationaccreditation.ObjectStatus.Value = FRMRObjectStatus.Deleted;
					// The status is written straight to the object rather than through a bound
					// control, so the form is flagged as changed by hand.
					SetDirty();
					// The status combo box is refreshed so it shows the new value.
					ObjectStatusDbcComboBoxTbl.RefreshData();
					// Disables the button, matching what RefreshData computes for the Deleted
					// status.
					MarkToDeleteToolStripButton.Enabled = false;
				}
			}
		}
		#endregion

	}
}
