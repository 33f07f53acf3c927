/*
 * Binds the newborn-info editor's sex combo box and height and weight number boxes to fields of
 * CHILD_INFO. The designer creates and places the controls. CustomInitControls, an override of the
 * AKUZDataForm hook, gives each control its data path and then passes it to Connect.
 */
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Entities;
using PriteTra.Common;
using VCLib.SDProcessing;
using VCLib.Client;
using VCLib.Entities;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
    public partial class ChildInfoForm : AKUZDataForm
    {
        private AKUZ.Entities.CHILD_INFO ChildInfo
        {
            // A plain cast of the base form's DataObjectAtPath, so it throws InvalidCastException
            // when that object is not null and is not a CHILD_INFO.
            get { return (AKUZ.Entities.CHILD_INFO)DataObjectAtPath; }
        }
        /// <summary>
        /// Конструктор контрола формы сведений о новорожденном
        /// </summary>
        public ChildInfoForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Инициализация контролов формы
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control gets its data path before it is passed to Connect.
            this.SexDbcComboBoxTbl.SetDataPath((CHILD_INFO.sipSex));
            this.Connect(this.SexDbcComboBoxTbl);

            this.HeightAKUZNumBox.SetDataPath((CHILD_INFO.siaHeight));
            this.Connect(this.HeightAKUZNumBox);

            this.WeightAKUZNumBox.SetDataPath((CHILD_INFO.siaWeight));
            this.Connect(this.WeightAKUZNumBox);
        }
    }
}
