/*
 * Declares the controls of the diagnosis link form: two lookup boxes with their captions, two
 * labels showing the linked diagnosis's code and text, a change link, and a one-column
 * complications list.
 */
using System.Windows.Forms;
using PriteTra.UI;

namespace AKUZ.Client
{
	public partial class CdaSectionLinkDiagnosisForm
	{
		#region Controls
		private VCLibLinkBox EhrRusApke6ar2v5VCLibLinkBox;
		private VCLibLinkBox EhrRusMk291qg5lnVCLibLinkBox;
		private Label EhrRusApke6ar2v5Label;
		private Label EhrRusMk291qg5lnLabel;
		private DbcLabel MBKLabel;
		private DbcLabel DiagnosisdbcLabel;
		private LinkLabel DiagnosisLinkLabel;
		private VCLibListView CdaSectionLinkDiagnosissDbcListView2;
		private ColumnHeader columnHeader2;
		private Label label1;
		private Label label2;
		private Label label3;

		#endregion
	}
}
