/*
 * Supplies the form's fixed caption, a typed view of its bound data object and the control fields,
 * while the constructor builds and wires the controls through InitializeComponent in the companion
 * part.
 */
using System.ComponentModel;

using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.Reports;
using PriteTra.Common.Crypto;
using PriteTra.Common.Diagnostics;
using PriteTra.UI;
using PriteTra.UI.Editors;
using PriteTra.UI.Common;
using PriteTra.UI.XtraTreeLib;
using PriteTra.Expression;

using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
	public partial class HospitalisationAddTempForm : AKUZDataForm
	{
		public override string Caption
		{
			get { return "Автоматические сценарии МИС"; }
		}

		/// <summary>
		/// The explicit cast throws if DataObjectAtPath holds another type; the division and
		/// bed-profile handlers read and set Division and StructureBed through this property.
		/// </summary>
		private HOSPITALISATION_ADD_TEMP HospitalisationAddTemp { get { return (HOSPITALISATION_ADD_TEMP) DataObjectAtPath; } }
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private PriteTra.UI.VCLibLinkBox DivisionVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox StructureBedVCLibLinkBox;
    private System.Windows.Forms.Label DivisionLabel;
    private System.Windows.Forms.Label StructureBedLabel;
    private System.Windows.Forms.Label label1;

		public HospitalisationAddTempForm()
		{
			// Creates both link boxes and attaches their OnEdited and OnSelecting handlers.
			InitializeComponent();
		}
	}
}
