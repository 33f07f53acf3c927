/*
 * Edits one CDA_VASOPRESSOR_DRUG object: when the dose was measured, the total dose, the infusion
 * speed, and the active substances. The dose and the speed each have a number box and a separate
 * link box for its unit. CustomInitControls gives each control its data path and then passes it to
 * Connect.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.ExpressionBoxes;
using VCLib.Entities.Interfaces;
using VCLib.Entities;
using PriteTra.Entities.Common;
using PriteTra.Entities;
using PriteTra.Entities.Repository;
using PriteTra.Entities.Common.Interfaces;
using AKUZ.Entities;
using PriteTra.Expression;

namespace AKUZ.Client {
	/// <summary>
	/// Форма "Введение вазопрессоров" для редактирования
	/// объектов "CDA_VASOPRESSOR_DRUG".
	/// </summary>
	public partial class CdaVasopressorDrugForm
		: AKUZDataForm {

		#region Public Properties


		private CDA_VASOPRESSOR_DRUG CdaVasopressorDrug {
			get {
				return (CDA_VASOPRESSOR_DRUG)DataObjectAtPath;
			}
		}



		#endregion

		#region Constructor


		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="CdaVasopressorDrugForm"/>.
		/// </summary>
		public CdaVasopressorDrugForm() {
			// Creates the thirteen controls, so it must run before CustomInitControls touches any
			// of them.
			InitializeComponent();
		}



		#endregion

		#region Protected Methods

		protected override void CustomInitControls() {
			// Дата и время...
			DozeDateTimeVCLibDateBox.SetDataPath( CDA_VASOPRESSOR_DRUG.siaDozeDateTime );
			Connect( DozeDateTimeVCLibDateBox );
			// Both date boxes are bound to siaDozeDateTime. The first edits the short date and
			// this one edits HH:mm with no button, so a change in either one changes the same
			// value.
			ScoreTimeVcLibDateBox.SetDataPath( CDA_VASOPRESSOR_DRUG.siaDozeDateTime );
			Connect( ScoreTimeVcLibDateBox );

			// Суммарная доза...
			DozeAKUZNumBox.SetDataPath( CDA_VASOPRESSOR_DRUG.siaDoze );
			// The designer limits this box, like the speed box, to the range 0 through 100.
			Connect( DozeAKUZNumBox );

			// Ед. измерения...
			EhrRusS0JLHGTLBJDozeVCLibLinkBox.SetDataPath( CDA_VASOPRESSOR_DRUG.sipEhrRusS0JLHGTLBJDoze );
			// The dose unit is a separate link field, so the number and its unit are stored apart.
			Connect( EhrRusS0JLHGTLBJDozeVCLibLinkBox );

			// Скорость введения...
			IntroductionSpeedAKUZNumBox.SetDataPath( CDA_VASOPRESSOR_DRUG.siaIntroductionSpeed );
			Connect( IntroductionSpeedAKUZNumBox );

			// Ед. измерения...
			EhrRusS0JLHGTLBJSpeedVCLibLinkBox.SetDataPath( CDA_VASOPRESSOR_DRUG.sipEhrRusS0JLHGTLBJSpeed );
			Connect( EhrRusS0JLHGTLBJSpeedVCLibLinkBox );

			// Действующие вещества...
			EhrRusDvl105VCLibLinkBox.SetDataPath( CDA_VASOPRESSOR_DRUG.sipEhrRusDvl105 );
			// The substances use a sip link member, the same kind as the two unit boxes.
			Connect( EhrRusDvl105VCLibLinkBox );
		}



		#endregion

	}
}
