/*
 * Binds the editors of a fixed-size data form to members of a laboratory research result object.
 * The constructor builds the controls laid out in the designer part, and CustomInitControls points
 * each control at one member of that object and then passes it to Connect.
 */
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.Common;

namespace AKUZ.Client
{
	public partial class CdaProcReslabV4Form : AKUZDataForm
	{
		/// <summary>
		/// InitializeComponent creates every control field that CustomInitControls uses, so it must
		/// run before any of them is bound.
		/// </summary>
		public CdaProcReslabV4Form()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{
            // Each control follows the same pattern of SetDataPath and then Connect.
            ResearchDocumentLinkDbcTextBox.SetDataPath(AKUZ.Entities.CDA_PROC_RESLAB_V4.siaResearchDocumentLink);
            Connect(ResearchDocumentLinkDbcTextBox);
            CommentDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_PROC_RESLAB_V4.siaCommentDateTime);
            Connect(CommentDateTimeVCLibDateBox);
            CommentAuthorVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_PROC_RESLAB_V4.sipCommentAuthor);
            Connect(CommentAuthorVCLibLinkBox);
            CommentTextDbcTextBox.SetDataPath(AKUZ.Entities.CDA_PROC_RESLAB_V4.siaCommentText);
            Connect(CommentTextDbcTextBox);
            ResultDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_PROC_RESLAB_V4.siaResultDateTime);
            Connect(ResultDateTimeVCLibDateBox);
            ResultAuthorVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_PROC_RESLAB_V4.sipResultAuthor);
            Connect(ResultAuthorVCLibLinkBox);
            ResultTextDbcTextBox.SetDataPath(AKUZ.Entities.CDA_PROC_RESLAB_V4.siaResultText);
            Connect(ResultTextDbcTextBox);
            // Unlike the other controls, the list view gets a Path built from a collection member
            // rather than the member itself.
            CdaReslabGroupV4sDbcListView2.SetDataPath(new Path(AKUZ.Entities.CDA_PROC_RESLAB_V4.sicCdaReslabGroupV4s));
            Connect(CdaReslabGroupV4sDbcListView2);
		}
	}
}
