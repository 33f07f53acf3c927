/*
 * Edits one CDA_MEDICAL_SERV_CODING_REC record, read from the inherited DataObjectAtPath. The link
 * box and date box each get a field path on that record and are then passed to Connect.
 */
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Security.Authentication;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.DataBridge;
using VCLib.WinForms.Controls;
using VCLib.Data;
using VCLib.Entities;
using VCLib.Expressions;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class CdaMedicalServCodingRecForm : AKUZDataForm
	{
		/// <summary>
		/// The cast throws InvalidCastException if DataObjectAtPath holds a different non-null
		/// type; a null value comes back as null.
		/// </summary>
		private CDA_MEDICAL_SERV_CODING_REC CdaMedicalServCodingRec
		{
			get { return (CDA_MEDICAL_SERV_CODING_REC)DataObjectAtPath; }
		}

		public CdaMedicalServCodingRecForm() : base()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
			EhrRus5p7qt9v2nbsVCLibLinkBox.SetDataPath(CDA_MEDICAL_SERV_CODING_REC.sipEhrRus5p7qt9v2nbs);
			Connect(EhrRus5p7qt9v2nbsVCLibLinkBox);
			DateTimeServiceVCLibDateBox.SetDataPath(CDA_MEDICAL_SERV_CODING_REC.siaDateTimeService);
			Connect(DateTimeServiceVCLibDateBox);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so it stays null here unless other
			// code sets it.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
