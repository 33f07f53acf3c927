/*
 * Two-field editor for a CDA_DROPOUT_VITALPARAM object. The constructor builds two labelled link
 * boxes through InitializeComponent. The CustomInitControls override then points each box at one
 * field path of that entity and passes it to Connect.
 */
using VCLib.Diagnostics;
using PriteTra.Controller;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class CdaDropoutVitalparamForm : AKUZDataForm
	{
		#region Свойства
		#region	override
		#endregion override	
		#endregion Свойства
		#region Связи с методами доступа
        private AKUZ.Entities.CDA_DROPOUT_VITALPARAM CdaDropoutVitalparam
		{
            // A direct cast, so a non-null object of another type at the data path throws
            // InvalidCastException, while null comes back as null.
            get { return (AKUZ.Entities.CDA_DROPOUT_VITALPARAM)this.DataObjectAtPath; }
		}
		#endregion Связи с методами доступа

		#region Конструкторы
		public CdaDropoutVitalparamForm()
		{
			InitializeComponent();
		}
		#endregion Конструкторы

		#region Методы
		#region override
		protected override void CustomInitControls()
		{
			
			EhrRus672CB5S1Q8VCLibLinkBox.SetDataPath( CDA_DROPOUT_VITALPARAM.sipEhrRus672CB5S1Q8 );
			Connect( EhrRus672CB5S1Q8VCLibLinkBox );
			
			EhrRusGrp472VCLibLinkBox.SetDataPath( CDA_DROPOUT_VITALPARAM.sipEhrRusGrp472 );
			Connect( EhrRusGrp472VCLibLinkBox );
			
			
		}
		#endregion override
        #endregion Методы
	}
}
