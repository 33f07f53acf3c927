/*
 * Two-date editor for a CDA_DROPOUT_WORK_RELEASE_INFO object, holding the begin and end dates of
 * an incapacity period. InitializeComponent creates the date boxes, and CustomInitControls binds
 * each one to its entity field.
 */
using VCLib.Diagnostics;
using PriteTra.Controller;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class CdaDropoutWorkReleaseInfoForm : AKUZDataForm
	{
		#region Свойства
		#region	override
		#endregion override	
		#endregion Свойства
		#region Связи с методами доступа
        private AKUZ.Entities.CDA_DROPOUT_WORK_RELEASE_INFO CdaDropoutWorkReleaseInfo
		{
            // A direct cast: a non-null object of another type at the data path throws
            // InvalidCastException.
            get { return (AKUZ.Entities.CDA_DROPOUT_WORK_RELEASE_INFO)this.DataObjectAtPath; }
		}
		#endregion Связи с методами доступа

		#region Конструкторы
		public CdaDropoutWorkReleaseInfoForm()
		{
			InitializeComponent();
		}
		#endregion Конструкторы

		#region Методы
		#region override
		/// <summary>
		/// An override of a base-form hook rather than part of the constructor; each date box gets
		/// its field path before it goes to Connect.
		/// </summary>
		protected override void CustomInitControls()
		{
			
			IncapacityBeginDateVCLibDateBox.SetDataPath( CDA_DROPOUT_WORK_RELEASE_INFO.siaIncapacityBeginDate );
			Connect( IncapacityBeginDateVCLibDateBox );
			
			IncapacityEndDateVCLibDateBox.SetDataPath( CDA_DROPOUT_WORK_RELEASE_INFO.siaIncapacityEndDate );
			Connect( IncapacityEndDateVCLibDateBox );
			
			
		}
		#endregion override
        #endregion Методы
	}
}
