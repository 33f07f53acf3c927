/*
 * Shows the CARD_NOTE documents that belong to the patient of the VIMIS register record this form
 * is bound to, in an embedded StandardListForm. On every RefreshData a hidden criteria set is
 * rebuilt and the list is re-initialized with it. The criteria filter by the where-to-send value
 * of the document type, divided by a number looked up from the register's entity name. They also
 * filter by patient and, depending on module settings, by medical organisation.
 * GetRequiredAttributes makes sure the register's patient is fetched, since RefreshData reads it.
 */
namespace AKUZ.Client.DataForms.Vimis
{
    using AKUZ.Entities;
    using PriteTra;
    using PriteTra.Common.UI;
    using PriteTra.Expression;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using Path = PriteTra.Expression.Path;

    public class VimisSemdsView : AKUZDataForm
    {
        private IContainer components;
        /// <summary>
        /// Maps a register entity name to the divisor used in the where-to-send filter; all five
        /// entries map to 2. A DataName that is not listed makes the lookup in RefreshData throw
        /// KeyNotFoundException.
        /// </summary>
        private static Dictionary<string, int> entityToEmdrType = new Dictionary<string, int> { 
            { "AKUZ.VIMIS_REGISTER_AKINEO", 2 },
            { "AKUZ.VIMIS_REGISTER_ONKO", 2 },
            { "AKUZ.VIMIS_REGISTER_PROF", 2 },
            { "AKUZ.VIMIS_REGISTER_INFECT", 2 },
            { "AKUZ.VIMIS_REGISTER_SSZ", 2 }
         };
        private StandardListForm semdsList;

        public VimisSemdsView()
        {
            this.InitializeComponent();
        }

        public VimisSemdsView(IContainer container)
        {
            container.Add(this);
            this.InitializeComponent();
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection attributes = base.GetRequiredAttributes(context);
            attributes.Add(VIMIS_REGISTER.sipPatient);
            return attributes;
        }

        public override void RefreshData()
        {
            StandardListFormParameters list;
            Criteria criteria = new Criteria();
            // The filter keeps a note when the integer division of WhereToSend by the divisor is
            // greater than 0. With divisor 2: a value of 1 gives 0 and is excluded, while 2 gives
            // 1 and 3 gives 1, so both are kept. In effect, only values of 2 or more pass.
            MathOperator filterLexem = new MathOperator
            {
                Type = MathOperationType.IntegerDivision,
                Operand1 = new Path(new ILexem[] { CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sichWhereToSend }),
                Operand2 = new ConstOperand(entityToEmdrType[base.DataObjectAtPath.DataName])
            };
            criteria.Add(new Criterion(filterLexem, new ConstOperand(0), CriterionOperator.Greater));
            criteria.Add(new Criterion(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient }), new BaseObjectOperand(this.VimisRegister.Patient, null)));
            // When RfSubject is true, no organisation restriction is added. Under Municipality,
            // the card's LPU district code must start with the first two characters of the local
            // LPU's code, so "4512" becomes the pattern "45%". A local code shorter than two
            // characters makes Substring throw. Otherwise the card's LPU must be exactly the local
            // LPU.
            if (!VimisRegisterClientModule.RfSubject)
            {                                    
                if (VimisRegisterClientModule.Municipality)
                {
                    criteria.Add(new Criterion(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaRajonCode }), new ConstOperand(LocalConfiguration.LpuMain.RajonCode.Value.Substring(0, 2) + "%"), CriterionOperator.Like));
                }
                else
                {
                    criteria.Add(new Criterion(new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu }), new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
                }
            }

            // The list is configured so that it does not save its state, closes on selection,
            // applies the criteria as a hidden filter and previews rows in CardNoteForm, fetching
            // the preview asynchronously.
            list = new StandardListFormParameters
            {
                Entity = "AKUZ.CARD_NOTE",
                Context = "VimisRegisterCtx",
                SaveListState = false,
                CloseOnSelect = true,
                HiddenFilterLexem = criteria,
                PreviewForm = typeof(CardNoteForm),
                PreselectedObject = null,
                PreviewFetchAsync = true
            };
            // The embedded list is re-initialized with the new filter before base.RefreshData
            // runs.
            this.semdsList.Initialize(list, true);
            base.RefreshData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.semdsList = new StandardListForm();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
            base.SuspendLayout();
            this.semdsList.Dock = DockStyle.Fill;
            this.semdsList.Location = new Point(0, 0);
            this.semdsList.Name = "semdsList";
            this.semdsList.Size = new Size(0x141, 0xd1);
            this.semdsList.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.Controls.Add(this.semdsList);
            base.FetchMode = PriteTra.UI.FetchMode.Default;
            base.Name = "VimisSemdsView";
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Casts the bound data object to VIMIS_REGISTER; an object of another non-null type makes
        /// the cast throw InvalidCastException.
        /// </summary>
        private VIMIS_REGISTER VimisRegister
        {
            get
            {
                return (VIMIS_REGISTER)base.DataObjectAtPath;
            }
        }
    }
}
