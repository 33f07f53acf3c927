/*
 * Edits a CDA_EQUIPMENT_DEVICE through two text boxes, the device name and its ID, each bound to
 * its field of the object the base form holds.
 */
using System.Data.SqlTypes;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.Expression;

namespace AKUZ.Client
{
	public partial class CdaEquipmentDeviceForm : AKUZDataForm
	{
		/// <summary>
		/// An explicit cast, so an object of another type at DataObjectAtPath throws, while null
		/// passes through.
		/// </summary>
		private CDA_EQUIPMENT_DEVICE CdaEquipmentDevice
		{
			get
			{
				return (CDA_EQUIPMENT_DEVICE)DataObjectAtPath;
			}
		}

		#region Конструктор

		public CdaEquipmentDeviceForm()
			: base()
		{
			InitializeComponent();
        }

        #endregion Конструктор

        #region Переопределяемые методы

        /// <summary>
        /// Each box gets its data path before it is passed to Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
            NameDeviceDbcTextBox.SetDataPath(CDA_EQUIPMENT_DEVICE.siaNameDevice);
            Connect(NameDeviceDbcTextBox);		

            IDDeviceDbcTextBox.SetDataPath(CDA_EQUIPMENT_DEVICE.siaIDDevice);
            Connect(IDDeviceDbcTextBox);		
        }

        #endregion //Переопределяемые методы
    }
}
