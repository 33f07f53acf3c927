using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using AKUZ;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	///  ласс формы —ведени€ о факторе риска беременности расшифровка
	/// </summary>
	public partial class CdaVimisPregnancyRiskForm : AKUZDataForm
	{
		/// <summary>
		/// Valid only after the form is bound; the cast fails if the bound object is of another
		/// type.
		/// </summary>
		CDA_VIMIS_PREGNANCY_RISK CdaVimisPregnancyRisk { get { return (CDA_VIMIS_PREGNANCY_RISK)DataObjectAtPath; } }
		/// <summary>
		/// конструктор формы
		/// </summary>
		public CdaVimisPregnancyRiskForm() : base() 
		{
			// ¬ызов метода, генерируемого конструктором дл€ инициализации компонент формы.      
			InitializeComponent();
		}

        /// <summary>
        /// »нициализаци€ полей формы.
        /// </summary>
        protected override void CustomInitControls()
		{
		  // Numerator and denominator are stored separately; the designer limits both boxes to
		  // 0..100, so a zero denominator can be entered.
		  NumeratorValueResultAKUZNumBox.SetDataPath((Step)CDA_VIMIS_PREGNANCY_RISK.siaNumeratorValueResult);
		  this.Connect(NumeratorValueResultAKUZNumBox);
		  DenumeratorValueResultAKUZNumBox.SetDataPath((Step)CDA_VIMIS_PREGNANCY_RISK.siaDenumeratorValueResult);
		  this.Connect(DenumeratorValueResultAKUZNumBox);
		  // The interpretation code is a reference to a catalogue entry, not free text.
		  EhrRus2glkfs0nqjVCLibLinkBox.SetDataPath((Step)CDA_VIMIS_PREGNANCY_RISK.sipEhrRus2glkfs0nqj);
		  this.Connect(EhrRus2glkfs0nqjVCLibLinkBox);
		}
	}
}
