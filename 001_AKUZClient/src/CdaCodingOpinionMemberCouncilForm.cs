/*
 * Edits a CDA_CODING_OPINION_MEMBER_COUNCIL object through one multiline text box bound to its
 * siaSpecialOpinion attribute.
 */
using PriteTra;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Common;
using AKUZ.Entities;
using EHR.Entities;
using FIAS.Entities;
using VMP.Entities;
using PriteTra.Controls.ObjectList;
namespace AKUZ.Client
{
    /// <summary>
	/// CdaCodingOpinionMemberCouncilForm
	/// </summary> 
    public partial class CdaCodingOpinionMemberCouncilForm : AKUZDataForm
    {
        CDA_CODING_OPINION_MEMBER_COUNCIL CdaCodingOpinionMemberCouncil
        {
            get
            {
                return (CDA_CODING_OPINION_MEMBER_COUNCIL)DataObjectAtPath;
            }
        }
        ///<summary>
        /// Конструктор
        ///</summary>
        public CdaCodingOpinionMemberCouncilForm()
        {
            InitializeComponent();

        }

        protected override void CustomInitControls()
        {
            // The text box takes the attribute constant directly, without a Path wrapper, and
            // Connect ties it to the form's data binding.
            this.SpecialOpinionDbcTextBox.SetDataPath(CDA_CODING_OPINION_MEMBER_COUNCIL.siaSpecialOpinion);
            this.Connect(this.SpecialOpinionDbcTextBox);
        }
    }
}
