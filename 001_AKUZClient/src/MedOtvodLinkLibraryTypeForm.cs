/*
 * An editor that binds a vaccine-type combo box and a vaccine picker to a VACCINATION_LINK_VTYPE
 * object and keeps the two choices consistent. RefreshData reloads every vaccine type into the
 * combo box. It locks an existing record whose ambulance card belongs to an LPU other than the
 * local main one. GetRequiredAttributes asks for the attribute paths that this check and the
 * handlers read. When the type changes, the handlers clear a vaccine of a different type. When a
 * vaccine is picked with no type set, they fill in its type, and the picker is filtered by the
 * chosen type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма связи медотвода с типом прививки
    /// </summary>
    public class MedOtvodLinkLibraryTypeForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcComboBoxTbl VaccineTypeComboBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibLinkBox VaccineLinkBox;
        public MedOtvodLinkLibraryTypeForm()
        {
            InitializeComponent();
        }
        private VACCINATION_LINK_VTYPE VaccinationLinkVtype
        {
            get
            {
                return ((VACCINATION_LINK_VTYPE)DataObjectAtPath);
            }
        }
        protected override void CustomInitControls()
        {
            VaccineTypeComboBox.SetDataPath(VACCINATION_LINK_VTYPE.sipVaccineType); VaccineTypeComboBox.Sorted = true; this.Connect(VaccineTypeComboBox);
            VaccineLinkBox.SetDataPath(VACCINATION_LINK.sipVaccineLibrary); this.Connect(VaccineLinkBox);
        }

        public override void RefreshData()
        {
            // Asks only for name and ID of all vaccine types; the combo box is refilled from
            // scratch on every refresh.
            Query q = new Query("AKUZ.VACCINE_TYPE");
            q.ReturnAttributes.Add(VACCINE_TYPE.siaName);
            q.ReturnAttributes.Add(VACCINE_TYPE.siaVaccineTypeID);
            QueryResult qr = q.Run();

            VaccineTypeComboBox.FillComboBoxWithBaseObjects(qr);

            // New records stay editable whatever their card's LPU; only saved records from another
            // LPU are locked, both on the form and on the picker.
            if (!VaccinationLinkVtype.IsNew
                    && !BaseObject.Equals(VaccinationLinkVtype.VaccinationCancel.AmbulanceCard.CardLpu, LocalConfiguration.LpuMain))
            {
                ForceReadOnly = true;
                VaccineLinkBox.ForceReadOnly = true;
                VaccineLinkBox.ForceEditable = false;
            }

            base.RefreshData();
        }
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Keeps the base paths and adds the vaccine's type name and the card's LPU, which
            // RefreshData follows through VaccinationCancel.AmbulanceCard.CardLpu.
            PathsCollection paths = base.GetRequiredAttributes(context);

            paths.Add(new Path(VACCINATION_LINK.sipVaccineLibrary,
                               VACCINE_LIBRARY.sipVaccineType,
                               VACCINE_TYPE.siaName));
            paths.Add(new Path(VACCINATION_LINK_VTYPE.sipVaccinationCancel,
                               AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                               AMBULANCE_CARD.sipCardLpu));
            return paths;
        }

        private void VaccintTypeComboBox_OnEdited(object sender, System.EventArgs e)
        {
            // Example: the record holds a vaccine of type A and the user switches to type B, so
            // the vaccine is dropped and the picker redrawn empty. With no vaccine, or a vaccine
            // of the same type, nothing changes.
            if (VaccinationLinkVtype.VaccineLibrary != null && VaccinationLinkVtype.VaccineLibrary.VaccineType != VaccinationLinkVtype.VaccineType)
            {
                VaccinationLinkVtype.VaccineLibrary = null;
                VaccineLinkBox.RefreshData();
            }
        }

        private void VaccinLinkBox_OnEdited(object sender, System.EventArgs e)
        {
            // Only fills an empty type: a type already chosen is never overwritten by the picked
            // vaccine's type.
            if (VaccinationLinkVtype.VaccineType == null && VaccinationLinkVtype.VaccineLibrary != null)
            {
                VaccinationLinkVtype.VaccineType = VaccinationLinkVtype.VaccineLibrary.VaccineType;
                VaccineTypeComboBox.RefreshData();
            }
        }

        private void VaccinLinkBox_OnSelecting(object sender, System.EventArgs e)
        {
            // Limits the picker to vaccines of the chosen type. With no type chosen, the picker
            // is not filtered.
            if (VaccinationLinkVtype.VaccineType != null)
                VaccineLinkBox.HiddenFilter = new Criterion(new Path(VACCINE_LIBRARY.sipVaccineType), new BaseObjectOperand(VaccinationLinkVtype.VaccineType, null));
            else
                VaccineLinkBox.HiddenFilter = null;
        }
        /// <summary>
        /// Disposes the designer container only when disposing is true and the container was
        /// created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.VaccineTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label2 = new System.Windows.Forms.Label();
            this.VaccineLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 108;
            this.label1.Text = "Тип прививки";
            // 
            // VaccineTypeComboBox
            // 
            this.VaccineTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VaccineTypeComboBox.FormattingEnabled = true;
            this.VaccineTypeComboBox.Location = new System.Drawing.Point(87, 7);
            this.VaccineTypeComboBox.Name = "VaccineTypeComboBox";
            this.VaccineTypeComboBox.Size = new System.Drawing.Size(363, 21);
            this.VaccineTypeComboBox.TabIndex = 110;
            this.VaccineTypeComboBox.OnEdited += new System.EventHandler(this.VaccintTypeComboBox_OnEdited);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 112;
            this.label2.Text = "Прививка";
            // 
            // VaccineLinkBox
            // 
            this.VaccineLinkBox.EnteredText = "";
            this.VaccineLinkBox.ForceEditable = true;
            this.VaccineLinkBox.ForceReadOnly = true;
            this.VaccineLinkBox.Location = new System.Drawing.Point(87, 34);
            this.VaccineLinkBox.Name = "VaccineLinkBox";
            this.VaccineLinkBox.Size = new System.Drawing.Size(363, 20);
            this.VaccineLinkBox.TabIndex = 113;
            this.VaccineLinkBox.OnEdited += new System.EventHandler(this.VaccinLinkBox_OnEdited);
            this.VaccineLinkBox.OnSelecting += new System.EventHandler(this.VaccinLinkBox_OnSelecting);
            // 
            // MedOtvodLinkLibraryTypeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.VaccineLinkBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.VaccineTypeComboBox);
            this.Controls.Add(this.label1);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(453, 59);
            this.MinimumSize = new System.Drawing.Size(453, 59);
            this.Name = "MedOtvodLinkLibraryTypeForm";
            this.Size = new System.Drawing.Size(453, 59);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
