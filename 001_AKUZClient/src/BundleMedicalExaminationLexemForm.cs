/*
 * Binds a filter editor to the deviation lexem attribute of a BUNDLE_MEDICAL_EXAMINATION.
 * CustomInitControls gives the editor its data path and the entity name "AKUZ.EXAMINATION_BASE",
 * then Connect attaches it to the data form. IsValid checks the editor's criterion first and only
 * then the base form.
 */
#region Using directives

using System.Windows.Forms;

using PriteTra;
using PriteTra.Client;
using PriteTra.Client.Specific;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.UI;

using VCLib.Client;
using VCLib.Expressions;
using PriteTra.ExceptionsDefinition;

using AKUZ.Common;
using AKUZ.Entities;

#endregion

namespace AKUZ.Client
{
	public partial class BundleMedicalExaminationLexemForm : AKUZDataForm
	{
		public BundleMedicalExaminationLexemForm()
		{
			InitializeComponent();
		}

		private BUNDLE_MEDICAL_EXAMINATION BundleMedicalExamination
		{
			get
			{
				return ( BUNDLE_MEDICAL_EXAMINATION ) DataObjectAtPath;
			}
		}

		protected override void CustomInitControls()
		{
			DeviationFilterEditor.SetDataPath( BUNDLE_MEDICAL_EXAMINATION.siaDeviationLexem );
			DeviationFilterEditor.EntName = "AKUZ.EXAMINATION_BASE";
			Connect( DeviationFilterEditor );
		}

		/// <summary>
		/// Проверяет корректность формы
		/// </summary>
		/// <returns>Истина, если форма корректна и ложь в противном случае</returns>
		public override bool IsValid()
		{
			if ( !DeviationFilterEditor.IsValid() )
			{
				// Returning false here means base.IsValid does not run, so the base form's checks
				// happen only once the criterion is valid.
				MessageBox.Show( "Критерий задан неверно" , "Ошибка" , MessageBoxButtons.OK , MessageBoxIcon.Error );
				return false;
			}
			return base.IsValid();
		}

	}
}
