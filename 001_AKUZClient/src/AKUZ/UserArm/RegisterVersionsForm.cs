/*
 * Shows the federal and regional register versions together with their update dates, and closes
 * when Escape is pressed. Initialize runs two queries that each return only the first row of their
 * load table, ordered by version. That row's version and date fill the matching label, and an
 * empty result shows a "register not found" text.
 */
using System;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Common;
using AKUZ.Entities;
using PriteTra.UI;

namespace AKUZ.UserArm
{
    public partial class RegisterVersionsForm : BaseForm
    {
        public RegisterVersionsForm()
        {
            InitializeComponent();
        }

        public override string Caption
        {
            get
            {
                return "Версии регистров";
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                // Escape is handled here and returns true, so the base form does not process the
                // key any further.
                PriteTra.Processes.UI.CloseFormProcess.Run(this);
                return true;
            }         
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public override void Initialize()
        {
            // федеральный 
            Query federalRegisterQuery = new Query("AKUZ.FEDERAL_REGISTER_LOAD", null);
            // Top = 1 together with the version ordering below limits the result to the single row
            // shown in the label.
            federalRegisterQuery.Top = 1;
            federalRegisterQuery.ReturnAttributes.Add(new Path(FEDERAL_REGISTER_LOAD.siaVersion));
            federalRegisterQuery.ReturnAttributes.Add(new Path(FEDERAL_REGISTER_LOAD.siaUpdateDate));
            federalRegisterQuery.AddLexemToOrderBy(new Path(FEDERAL_REGISTER_LOAD.siaVersion), true);

            QueryResult federalRegistry = federalRegisterQuery.Run();
            if (federalRegistry.Count > 0)
            {
                // In the "dd/MM/yyyy" format, "/" is replaced by the current culture's date
                // separator.
                FedRegLabel.Text = (((FEDERAL_REGISTER_LOAD)federalRegistry[0]).Version.Value.ToString() + " от " + ((FEDERAL_REGISTER_LOAD)federalRegistry[0]).UpdateDate.Value.ToString("dd/MM/yyyy"));
            }
            else
            {
                FedRegLabel.Text = "(регистр не найден)";
            }

            // региональный
            Query rrRegisterQuery = new Query("AKUZ.RR_LOAD", null);
            rrRegisterQuery.Top = 1;
            rrRegisterQuery.ReturnAttributes.Add(new Path(RR_LOAD.siaVersion));
            rrRegisterQuery.ReturnAttributes.Add(new Path(RR_LOAD.siaUpdateDate));
            rrRegisterQuery.AddLexemToOrderBy(new Path(RR_LOAD.siaVersion), true);

            QueryResult rrRegistry = rrRegisterQuery.Run();
            if (rrRegistry.Count > 0)
            {
                RegionRegLabel.Text = (((RR_LOAD)rrRegistry[0]).Version.Value.ToString() + " от " + ((RR_LOAD)rrRegistry[0]).UpdateDate.Value.ToString("dd/MM/yyyy"));
            }
            else
            {
                RegionRegLabel.Text = "(регистр не найден)";
            }
        }
    }
}
