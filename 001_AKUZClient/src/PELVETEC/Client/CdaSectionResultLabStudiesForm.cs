using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Components;
using PriteTra.Controls.Overlay;
using PriteTra.Diagnostics;
using PriteTra.Controls;
using PriteTra.Expression;
using PriteTra.Reporting.Windows;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.SmartEditing;
using PriteTra.Processes;
using PriteTra.Processes.EventArgs;
using PriteTra.Processes.UI;
using VCLib.Entities.Expressions;
using Entities = AKUZ.Entities;
using AKUZ.Client;
using AKUZ.Entities;
using PELVETEC.Common;
using PELVETEC.Reporting;
using EHR.Entities;
using PriteTra.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Summary description for CdaSectionResultLabStudiesForm.
	/// </summary>
	public partial class CdaSectionResultLabStudiesForm : PELVETECDataForm
	{

		#region Properties
		/// <summary>
		/// Gets direct access to the data object.
		/// </summary>
		private CDA_SECTION_RESULT_LAB_STUDIES CdaSectionResultLabStudies
		{
			// The cast throws if the object at the form's data path is not a lab-studies section,
			// so the form must only be bound to that type.
			get { return (CDA_SECTION_RESULT_LAB_STUDIES)DataObjectAtPath; }
		}
		#endregion

		#region Methods

		/// <summary>
		/// Constructor.
		/// </summary>
		public CdaSectionResultLabStudiesForm()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Initializes the controls of the form.
		/// </summary>
		/// <note>
		/// Only called on the first access to the form. Called from BaseForm.InitControlsHandler().
		/// </note>
		protected override void CustomInitControls()
		{
			// Управляющие элементы
			this.CdaInformationMaterialssDbcListView2.SetDataPath(new Path(CDA_SECTION_RESULT_LAB_STUDIES.sicCdaInformationMaterialss));
			// This runs only on the first access to the form, so the materials list is bound once
			// per form instance and later data changes reuse the same path.
			this.Connect(this.CdaInformationMaterialssDbcListView2);
		}
		#endregion
    }
}
