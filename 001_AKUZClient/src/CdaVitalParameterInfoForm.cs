/*
 * Edits a single CDA_VITAL_PARAMETER_INFO object taken from the base form's DataObjectAtPath.
 * CustomInitControls binds each control to one attribute path of that object.
 * GetRequiredAttributes adds the section-to-docinspect path that RefreshData reads. On each
 * refresh, RefreshData picks which of two laterality controls to show, then hands off to the base
 * refresh.
 */
using PriteTra;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI.Common;
namespace AKUZ.Client
{
	public partial class CdaVitalParameterInfoForm : AKUZDataForm
	{
		/// <summary>
		/// The explicit cast throws InvalidCastException if the object at the path is of another
		/// type.
		/// </summary>
		private CDA_VITAL_PARAMETER_INFO CdaVitalParameterInfo
		{
			get
			{
				return (CDA_VITAL_PARAMETER_INFO)DataObjectAtPath;
			}
		}
		public CdaVitalParameterInfoForm() : base()
		{
			InitializeComponent();
		}
		protected override void CustomInitControls()
		{
			// Each control is given its attribute path and then passed to Connect. The laterality
			// area has two controls on different attributes, sipEhrRusHernvl27b8 and
			// siaLaterality. Only one of them is shown at a time.
			this.EhrRus672CB5S1Q8VCLibLinkBox.SetDataPath(CDA_VITAL_PARAMETER_INFO.sipEhrRus672CB5S1Q8);
			Connect(this.EhrRus672CB5S1Q8VCLibLinkBox);
			this.MeasureDateVCLibDateBox.SetDataPath(CDA_VITAL_PARAMETER_INFO.siaMeasureDate);
			Connect(this.MeasureDateVCLibDateBox);
			this.CommentDbcTextBox.SetDataPath(CDA_VITAL_PARAMETER_INFO.siaComment);
			Connect(this.CommentDbcTextBox);
			this.ParameterValueDbcTextBox.SetDataPath(CDA_VITAL_PARAMETER_INFO.siaParameterValue);
			Connect(this.ParameterValueDbcTextBox);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(CDA_VITAL_PARAMETER_INFO.sipEhrRusS0JLHGTLBJ);
			Connect(this.EhrRusS0JLHGTLBJVCLibLinkBox);
			this.LateralityDbcTextBox.SetDataPath(CDA_VITAL_PARAMETER_INFO.siaLaterality);
			Connect(this.LateralityDbcTextBox);
			this.EhrRusHernvl27b8LibLinkBox.SetDataPath(CDA_VITAL_PARAMETER_INFO.sipEhrRusHernvl27b8);
			Connect(this.EhrRusHernvl27b8LibLinkBox);
			this.IndexNumberDbcTextBox.SetDataPath(CDA_VITAL_PARAMETER_INFO.siaIndexNumber);
			Connect(this.IndexNumberDbcTextBox);
			this.ReferenceIntervalDescriptionDbcTextBox.SetDataPath(CDA_VITAL_PARAMETER_INFO.siaReferenceIntervalDescription);
			Connect(this.ReferenceIntervalDescriptionDbcTextBox);
			this.LowBorderRefDbcTextBox.SetDataPath(CDA_VITAL_PARAMETER_INFO.siaLowBorderRef);
			Connect(this.LowBorderRefDbcTextBox);
			this.EhrRusS0JLHGTLBJLowRefVCLibLinkBox.SetDataPath(CDA_VITAL_PARAMETER_INFO.sipEhrRusS0JLHGTLBJLowRef);
			Connect(this.EhrRusS0JLHGTLBJLowRefVCLibLinkBox);
			this.HightBorderRefDbcTextBox.SetDataPath(CDA_VITAL_PARAMETER_INFO.siaHightBorderRef);
			Connect(this.HightBorderRefDbcTextBox);
			this.EhrRusS0JLHGTLBJHighRefVCLibLinkBox.SetDataPath(CDA_VITAL_PARAMETER_INFO.sipEhrRusS0JLHGTLBJHighRef);
			Connect(this.EhrRusS0JLHGTLBJHighRefVCLibLinkBox);
		}
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
			// The path runs from this object to its CdaSectionVitalParameters and then to that
			// section's CdaDocinspect. It is appended to the base collection rather than replacing
			// it.
			requiredAttributes.Add(new Path(new ILexem[] { CDA_VITAL_PARAMETER_INFO.sipCdaSectionVitalParameters, CDA_SECTION_VITAL_PARAMETERS.sipCdaDocinspect }));
			return requiredAttributes;
		}
		public override void RefreshData()
		{
			// Both controls are hidden first and exactly one is shown after. This leaves a single
			// visible control whatever the previous state was, before the base refresh runs.
			this.EhrRusHernvl27b8LibLinkBox.Visible = false;
			this.LateralityDbcTextBox.Visible = false;
			if (this.CdaVitalParameterInfo.CdaSectionVitalParameters.CdaDocinspect != null)
			{
				this.EhrRusHernvl27b8LibLinkBox.Visible = true;
			}
			else
			{
				this.LateralityDbcTextBox.Visible = true;
			}
			base.RefreshData();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
