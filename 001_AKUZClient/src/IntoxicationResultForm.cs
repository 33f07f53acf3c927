/*
 * Binds the controls of the intoxication-result panel to the data object at the form's path and
 * controls how much of it can be edited. CustomInitControls gives each control a data path and
 * then passes it to Connect. GetRequiredAttributes adds the ambulance event's date to the paths
 * the base class collects. RefreshData sets the read-only flags first and only then runs the base
 * refresh.
 */
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.RequiredAttr;
using PriteTra.UI;
using PriteTra.CodeSupply;
using PriteTra.Common.Fields;

namespace AKUZ.Client
{
	/// <summary>
	/// Результат проведения МО. СМЭ спец. обсл.
	/// </summary>
	public partial class IntoxicationResultForm : AKUZDataForm
	{
        #region Поля и свойства

        private Entities.INTOXICATION_RESULT IntoxicationResult
        {
            // Casts whatever object the base form holds at its path, so the form expects an
            // INTOXICATION_RESULT there.
            get { return (Entities.INTOXICATION_RESULT)DataObjectAtPath; }
        }

        #endregion
        
        #region Конструкторы

		public IntoxicationResultForm()
		{
			InitializeComponent();
		}

		#endregion

        #region Переопределение виртуальных методов базового класса

        protected override void CustomInitControls()
        {
            ConclusionInfoDbcTextBox.SetDataPath(Entities.INTOXICATION_RESULT.siaConclusionInfo);
            Connect(ConclusionInfoDbcTextBox);

            ConclusionDbcComboBoxTbl.SetDataPath(Entities.INTOXICATION_RESULT.sichConclusion);
            Connect(ConclusionDbcComboBoxTbl);

            // Unlike the other controls, the post box is bound through a MEDICAL_RECORD path; the
            // designer also makes it disabled and read-only.
            postLinkBox.SetDataPath(Entities.MEDICAL_RECORD.sipPost);
            Connect(postLinkBox);

            EvidenceTextBox.SetDataPath(Entities.INTOXICATION_RESULT.siaEvidence);
            Connect(EvidenceTextBox);

            CloseDateRaldaViaDateBox.SetDataPath(Entities.INTOXICATION_RESULT.siaExaminationCloseDate);
            Connect(CloseDateRaldaViaDateBox);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            // The path goes from the ambulance event link to that event's EventDate and is added
            // to the base collection rather than replacing it.
            result.Add(new Path(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                                  Entities.EVENT_BASE.siaEventDate));
            return result;
        }

        public override void RefreshData()
        {
            // A close date on the ambulance event locks the whole form. Otherwise, a conclusion of
            // 2 or 3 locks only the conclusion combo box, and the other fields stay editable.
            if (!IntoxicationResult.AmbulanceEvent.CloseDate.IsNull)
            {
                ForceReadOnly = true;
            }
            else if (!IntoxicationResult.Conclusion.IsNull &&
                (IntoxicationResult.Conclusion.Value == 2 ||
                IntoxicationResult.Conclusion.Value == 3))
            {
                ConclusionDbcComboBoxTbl.ForceReadOnly = true;
            }
            
            // The base refresh runs after the flags are set, so it sees the read-only state chosen
            // above.
            base.RefreshData();
        }

        #endregion
    }
}
