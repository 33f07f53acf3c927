/*
 * Edits a contraindication record through four link boxes: medical factors, Atc, CMnn and CTrn.
 * After an edit, the form keeps at most one of Atc, CMnn and CTrn set. CustomInitControls binds
 * each box to its path. GetRequiredAttributes asks for the three exclusive paths. RefreshData
 * locks each of those three boxes while either of the other two holds a value. The shared edit
 * handler clears the losing values and redraws the boxes.
 */
using System;
using System.Windows.Forms;
using PriteTra.Core;
using PriteTra.Domain;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PHARM.Entities;
using VCLib.Common;
using VCLib.Entities;


namespace PHARM.Client
{
	/// <summary>
	/// Представляет форму редактирования записи о противопоказании
	/// </summary>
    public partial class ContraindicationsForm : PHARMDataForm
	{
		#region Public properties
		
		/// <summary>
		/// Текущее редактируемое противопоказание
		/// </summary>
        private CONTRAINDICATIONS Contraindications
		{
            // The cast throws InvalidCastException if the object at the form's path is not a
            // CONTRAINDICATIONS.
            get { return (CONTRAINDICATIONS)DataObjectAtPath; }
		}

		#endregion
		
		#region Constructor

        public ContraindicationsForm()
		{
			InitializeComponent();
		}
		
		#endregion

		#region Control initialization

		/// <summary>
		/// Инициализация элементов управления формы
		/// </summary>
		protected override void CustomInitControls()
		{
            MedicalFactorsRaldaViaLinkBox.SetDataPath(CONTRAINDICATIONS.sipMedicalFactors);
            Connect(MedicalFactorsRaldaViaLinkBox);

            CMnnRaldaViaLinkBox.SetDataPath(CONTRAINDICATIONS.sipCMnn);
            Connect(CMnnRaldaViaLinkBox);

            CTrnRaldaViaLinkBox.SetDataPath(CONTRAINDICATIONS.sipCTrn);
            Connect(CTrnRaldaViaLinkBox);

            AtcRaldaViaLinkBox.SetDataPath(CONTRAINDICATIONS.sipAtc);
            Connect(AtcRaldaViaLinkBox);
		}

		#endregion

		#region IDataForm methods

		/// <summary>
		/// Необходимые атрибуты данных на форму
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// Only Atc, CMnn and CTrn are added, because RefreshData and the edit handler read
			// those three values.
			PathsCollection paths = base.GetRequiredAttributes(context);

            paths.Add(CONTRAINDICATIONS.sipAtc);
            paths.Add(CONTRAINDICATIONS.sipCMnn);
            paths.Add(CONTRAINDICATIONS.sipCTrn);

			return paths;
		}
		
		/// <summary>
		/// Перезагрузить данные на форме
		/// </summary>
		public override void RefreshData()
		{
			// Each box is locked while either of the other two is set. For example, with only CMnn
			// set, the Atc and CTrn boxes go read-only and the CMnn box stays editable. The flags
			// are set before base.RefreshData.
			AtcRaldaViaLinkBox.ForceReadOnly = Contraindications.CMnn != null || Contraindications.CTrn != null;
			CMnnRaldaViaLinkBox.ForceReadOnly = Contraindications.Atc != null || Contraindications.CTrn != null;
			CTrnRaldaViaLinkBox.ForceReadOnly = Contraindications.Atc != null || Contraindications.CMnn != null;
			
			base.RefreshData();
		}

		#endregion

		#region Event handlers
		
		/// <summary>
		/// This handler is wired to the Atc, CMnn and CTrn boxes but not to the medical factors
		/// box. The read-only flags below use the values as they are before the clearing step.
		/// </summary>
		private void AtcRaldaViaLinkBox_OnEdited(object sender, EventArgs e)
		{
			AtcRaldaViaLinkBox.ForceReadOnly = Contraindications.CMnn != null || Contraindications.CTrn != null;
			CMnnRaldaViaLinkBox.ForceReadOnly = Contraindications.Atc != null || Contraindications.CTrn != null;
			CTrnRaldaViaLinkBox.ForceReadOnly = Contraindications.Atc != null || Contraindications.CMnn != null;
			
			// CMnn wins over Atc, and Atc wins over CTrn. For example, with both CMnn and Atc set,
			// only CMnn is kept. In the last branch CMnn and Atc are already null, so only CTrn
			// can stay set.
			if(Contraindications.CMnn != null) {
				Contraindications.CTrn = null;
				Contraindications.Atc = null;
			}
			else if(Contraindications.Atc != null) {
				Contraindications.CTrn = null;
				Contraindications.CMnn = null;
			}
			else {
				Contraindications.CMnn = null;
				Contraindications.Atc = null;
			}
			
			// All three boxes are redrawn so that values cleared above no longer show.
			AtcRaldaViaLinkBox.RefreshData();
			CMnnRaldaViaLinkBox.RefreshData();
			CTrnRaldaViaLinkBox.RefreshData();
		}
		
	
		#endregion
	}
}
