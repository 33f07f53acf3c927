/*
 * A WinForms editor for an OBSTETRIC_FACTOR record binds three text fields and two condition
 * editors to the factor's attributes. On each refresh, it builds a temporary entity description
 * from the parameters linked to the factor's protocol, so both condition editors can build filters
 * over those parameters. GetRequiredAttributes asks the base form to fetch the parameter data that
 * this build reads. The generated description context lives in a field: each rebuild replaces it,
 * and Closing disposes the last one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.Client;
using VCLib.Common;
using PriteTra.UI.Common;
using OBSC.Entities;
using OBSC.Client.Model;
using VCLib;
using VCLib.Common.XmlSerializers;
using PriteTra.Description.Realization;

namespace OBSC.Client
{
    /// <summary>
    /// Форма редактирования OBSTETRIC_FACTOR
    /// </summary>
    public class ObstetricFactorForm : OBSCDataForm
    {
        /// <summary>
        /// Holds the context for the generated parameter description. It stays null until
        /// RefreshData runs with at least one linked parameter.
        /// </summary>
        private PriteTra.Description.ObjectDescriptionContext ObjectDesContext = null;

        #region Components
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 
        /// </summary>
        private DbcTextBox NameRuDbcTextBox;

        /// <summary>
        /// 
        /// </summary>
        private DbcTextBox NameEnDbcTextBox;

        /// <summary>
        /// 
        /// </summary>
        private DbcTextBox GroupDbcTextBox;

        /// <summary>
        /// 
        /// </summary>
        private System.Windows.Forms.Label NameRuLabel;

        /// <summary>
        /// 
        /// </summary>
        private System.Windows.Forms.Label NameEnLabel;

        /// <summary>
        /// 
        /// </summary>
        private System.Windows.Forms.Label GroupLabel;

        /// <summary>
        /// 
        /// </summary>
        private System.Windows.Forms.TabControl MainTabControl;

        /// <summary>
        /// 
        /// </summary>
        private System.Windows.Forms.TabPage DeterminationCondition;

        /// <summary>
        /// 
        /// </summary>
        private System.Windows.Forms.TabPage ActualCondition;

        /// <summary>
        /// 
        /// </summary>
        private dbcFilterEditor DeterminationConditionFilterEditor;

        /// <summary>
        /// 
        /// </summary>
        private dbcFilterEditor ActualConditionFilterEditor;

        #endregion

    /// <summary>
        /// 
        /// </summary>
        private OBSTETRIC_FACTOR ObstetricFactor
        {
            // The explicit cast throws InvalidCastException if the bound object is of another
            // type, and a null object passes through as null.
            get { return (OBSTETRIC_FACTOR)DataObjectAtPath; }
        }


        #region [public] .ctor()
        /// <summary>
        /// 
        /// </summary>
        public ObstetricFactorForm()
        {
            InitializeComponent();
        }
        #endregion
        #region [protected] override void CustomInitControls()
        /// <summary>
        /// 
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control receives its attribute path before Connect, so it is bound to that
            // attribute when connected.
            NameRuDbcTextBox.SetDataPath(OBSTETRIC_FACTOR.siaNameRu);
            Connect(NameRuDbcTextBox);

            NameEnDbcTextBox.SetDataPath(OBSTETRIC_FACTOR.siaNameEn);
            Connect(NameEnDbcTextBox);

            GroupDbcTextBox.SetDataPath(OBSTETRIC_FACTOR.siaGroup);
            Connect(GroupDbcTextBox);

            // Both filter editors store their condition in an attribute of the factor, but their
            // attribute tree comes from the EntName set in RefreshData.
            DeterminationConditionFilterEditor.SetDataPath(OBSTETRIC_FACTOR.siaDeterminationCondition);
            Connect(DeterminationConditionFilterEditor);

            ActualConditionFilterEditor.SetDataPath(OBSTETRIC_FACTOR.siaActualCondition);
            Connect(ActualConditionFilterEditor);
        }
        #endregion
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // Extends the base set of paths so that loading the factor also fetches, through
            // protocol, parameter links and parameter, the parameter attributes that RefreshData
            // reads without loading anything itself.
            PathsCollection sipaths = base.GetRequiredAttributes(context);

            //Путь к множественности
            sipaths.Add(new Path(OBSTETRIC_FACTOR.sipObstetricProtocol,
                                        OBSTETRIC_PROTOCOL.sicObstetricProtParamLinks,
                                            OBSTETRIC_PROT_PARAM_LINK.sipObstetricParam,
                                                OBSTETRIC_PARAM.siaMultiple));
            sipaths.Add(new Path(OBSTETRIC_FACTOR.sipObstetricProtocol,
                                        OBSTETRIC_PROTOCOL.sicObstetricProtParamLinks,
                                            OBSTETRIC_PROT_PARAM_LINK.sipObstetricParam,
                                                OBSTETRIC_PARAM.siaNameEn));
            sipaths.Add(new Path(OBSTETRIC_FACTOR.sipObstetricProtocol,
                                        OBSTETRIC_PROTOCOL.sicObstetricProtParamLinks,
                                            OBSTETRIC_PROT_PARAM_LINK.sipObstetricParam,
                                                OBSTETRIC_PARAM.siaNameRu));
            sipaths.Add(new Path(OBSTETRIC_FACTOR.sipObstetricProtocol,
                                        OBSTETRIC_PROTOCOL.sicObstetricProtParamLinks,
                                            OBSTETRIC_PROT_PARAM_LINK.sipObstetricParam,
                                                OBSTETRIC_PARAM.siaChoiceAttributeData));
            
            sipaths.Add(new Path(OBSTETRIC_FACTOR.sipObstetricProtocol,
                                        OBSTETRIC_PROTOCOL.sicObstetricProtParamLinks,
                                            OBSTETRIC_PROT_PARAM_LINK.sipObstetricParam,
                                                OBSTETRIC_PARAM.sichType));
            sipaths.Add(new Path(OBSTETRIC_FACTOR.sipObstetricProtocol,
                                        OBSTETRIC_PROTOCOL.sicObstetricProtParamLinks,
                                            OBSTETRIC_PROT_PARAM_LINK.sipObstetricParam,
                                                OBSTETRIC_PARAM.sicObstetricParamCodes));

            return sipaths;
        }

        #region [protected] override void CustomInitialize()
        /// <summary>
        /// 
        /// </summary>
        protected override void CustomInitialize()
        {
            base.CustomInitialize();

            
        }

        public override void RefreshData()
        {

            // Reads the protocol and its links with no null check, so the factor must have a
            // protocol. With zero links, nothing is rebuilt and the editors keep their previous
            // EntName, which is null on first load.
            if (ObstetricFactor.ObstetricProtocol.ObstetricProtParamLinks.Count > 0)
            {
                // The old context is disposed before the new one replaces the field, so each
                // rebuild leaves only one live context.
                if (ObjectDesContext != null)
                {
                    ObjectDesContext.Dispose();
                    ObjectDesContext = null;
                }
                // The index equals the number of descriptions already in the current set. For
                // example, a set of 40 gives index 40, which places the new entity just past the
                // existing ones.
                EntityDataBuilder edbFactorDescriptions = new EntityDataBuilder("PARAMS", "OBSC", "Параметры", "guid", "ParamsID").
                    WithCalculatedFalse().WithIndex(ObjectDescriptionHelper.CurrentSet.Count);

                edbFactorDescriptions.WithSystemAttributes();
                int index = 0;
                // Attribute indexes follow link order: with three links the attributes get indexes
                // 0, 1 and 2.
                foreach (OBSTETRIC_PROT_PARAM_LINK paramLink in ObstetricFactor.ObstetricProtocol.ObstetricProtParamLinks)
                {
                    // A parameter counts as a choice only when its Type value equals the Choice
                    // member of ObstetricParamTypes. Otherwise its ParamType string becomes the
                    // attribute's system type.
                    generateAttribute(edbFactorDescriptions, paramLink.ObstetricParam.NameEn.Value, paramLink.ObstetricParam.NameRu.Value, paramLink.ObstetricParam.ParamType, index,
                        paramLink.ObstetricParam.Type.Value == (int)ObstetricParamParams.ObstetricParamTypes.Choice, paramLink.ObstetricParam.ChoiceAttributeData.Value);
                    index++;
                }

                // A fresh description set and context are created on every refresh; the previous
                // context is disposed above and the last one is disposed in Closing.
                ObjectDescriptionSet objectDesSet = new ObjectDescriptionSet(ObjectDescriptionHelper.CurrentSet, new string[] { "OBSC" });
                ObjectDesContext = new ObjectDescriptionContext(objectDesSet);
                ObjectDescription factorParams = new ObjectDescription(ObjectDescriptionHelper.CurrentSet, edbFactorDescriptions);
                objectDesSet.Add(factorParams);
                // Initialization is completed only after the parameter description is added, so
                // the set includes it when the editors use it.
                objectDesSet.CompleteInitialization(true);

                // Both editors point at the same generated entity, so both conditions are written
                // over the same parameter attributes.
                DeterminationConditionFilterEditor.EntName = factorParams.Name;
                ActualConditionFilterEditor.EntName = factorParams.Name;
            }
            base.RefreshData();
        }

        public override void Closing(bool discardData)
        {
            // The field is not reset to null here, so a later RefreshData would dispose this
            // context a second time.
            if (ObjectDesContext != null)
                ObjectDesContext.Dispose();

            base.Closing(discardData);
        }

        /// <summary>
        /// Adds one non-stored, non-saved, optional attribute to edb for a single protocol
        /// parameter.
        /// </summary>
        private void generateAttribute(EntityDataBuilder edb, string name, string desc, string systemType, int index, bool isChoice, string choiceData)
        {
            if (isChoice)
            {
                // Choice attributes are stored as int, and each item from the serialized
                // choiceData becomes a choice entry with its own index and name.
                EntityAttributeBuilder builder = new EntityAttributeBuilder(name, desc, EntAttributeType.Choice, edb)
                    .WithIndex(index)
                    .WithSystemType("int")
                    .WithStoredFalse()
                    .WithIsSavedFalse()
                    .WithRequired(false);
                foreach (ChoiceItem item in ChoiceItems.Deserialize(choiceData))
                {
                    builder.WithChoice(item.Index, item.Name);
                }
                // The choice builder is created on its own, so it is added to edb explicitly once
                // all its items are in place.
                edb.AddAttribute(builder);
            }
            else
            {
                // This branch gets its builder from edb.WithAttribute, so no AddAttribute call
                // follows.
                EntityAttributeBuilder builder = edb.WithAttribute(name, desc);
                builder.WithIndex(index);
                builder.WithSystemType(systemType);
                builder.WithStoredFalse();
                builder.WithIsSavedFalse();
                builder.WithRequired(false);
            }
        }
        #endregion

        #region Description
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            // The designer container is disposed only on an explicit dispose, never from a
            // finalizer path.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Places the labels at x 3 and the text boxes at x 153 in three rows, with a tab control
        /// from y 81 that stretches with the form. Each tab holds one filter editor that fills it.
        /// </summary>
        private void InitializeComponent()
        {
            this.NameRuLabel = new System.Windows.Forms.Label();
            this.NameEnLabel = new System.Windows.Forms.Label();
            this.GroupLabel = new System.Windows.Forms.Label();
            this.NameRuDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NameEnDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.GroupDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.DeterminationCondition = new System.Windows.Forms.TabPage();
            this.DeterminationConditionFilterEditor = new VCLib.Client.dbcFilterEditor();
            this.ActualCondition = new System.Windows.Forms.TabPage();
            this.ActualConditionFilterEditor = new VCLib.Client.dbcFilterEditor();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.DeterminationCondition.SuspendLayout();
            this.ActualCondition.SuspendLayout();
            this.SuspendLayout();
            // 
            // NameRuLabel
            // 
            this.NameRuLabel.AutoSize = true;
            this.NameRuLabel.Location = new System.Drawing.Point(3, 6);
            this.NameRuLabel.Name = "NameRuLabel";
            this.NameRuLabel.Size = new System.Drawing.Size(83, 13);
            this.NameRuLabel.TabIndex = 0;
            this.NameRuLabel.Text = "Наименование";
            // 
            // NameEnLabel
            // 
            this.NameEnLabel.AutoSize = true;
            this.NameEnLabel.Location = new System.Drawing.Point(3, 32);
            this.NameEnLabel.Name = "NameEnLabel";
            this.NameEnLabel.Size = new System.Drawing.Size(144, 13);
            this.NameEnLabel.TabIndex = 2;
            this.NameEnLabel.Text = "Английское наименование";
            // 
            // GroupLabel
            // 
            this.GroupLabel.AutoSize = true;
            this.GroupLabel.Location = new System.Drawing.Point(3, 58);
            this.GroupLabel.Name = "GroupLabel";
            this.GroupLabel.Size = new System.Drawing.Size(42, 13);
            this.GroupLabel.TabIndex = 4;
            this.GroupLabel.Text = "Группа";
            // 
            // NameRuDbcTextBox
            // 
            this.NameRuDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NameRuDbcTextBox.Location = new System.Drawing.Point(153, 3);
            this.NameRuDbcTextBox.Name = "NameRuDbcTextBox";
            this.NameRuDbcTextBox.Size = new System.Drawing.Size(324, 20);
            this.NameRuDbcTextBox.TabIndex = 1;
            // 
            // NameEnDbcTextBox
            // 
            this.NameEnDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NameEnDbcTextBox.Location = new System.Drawing.Point(153, 29);
            this.NameEnDbcTextBox.Name = "NameEnDbcTextBox";
            this.NameEnDbcTextBox.Size = new System.Drawing.Size(324, 20);
            this.NameEnDbcTextBox.TabIndex = 3;
            // 
            // GroupDbcTextBox
            // 
            this.GroupDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupDbcTextBox.Location = new System.Drawing.Point(153, 55);
            this.GroupDbcTextBox.Name = "GroupDbcTextBox";
            this.GroupDbcTextBox.Size = new System.Drawing.Size(324, 20);
            this.GroupDbcTextBox.TabIndex = 5;
            // 
            // MainTabControl
            // 
            this.MainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainTabControl.Controls.Add(this.DeterminationCondition);
            this.MainTabControl.Controls.Add(this.ActualCondition);
            this.MainTabControl.Location = new System.Drawing.Point(0, 81);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(480, 279);
            this.MainTabControl.TabIndex = 6;
            // 
            // DeterminationCondition
            // 
            this.DeterminationCondition.Controls.Add(this.DeterminationConditionFilterEditor);
            this.DeterminationCondition.Location = new System.Drawing.Point(4, 22);
            this.DeterminationCondition.Name = "DeterminationCondition";
            this.DeterminationCondition.Padding = new System.Windows.Forms.Padding(3);
            this.DeterminationCondition.Size = new System.Drawing.Size(472, 253);
            this.DeterminationCondition.TabIndex = 0;
            this.DeterminationCondition.Text = "Определение";
            this.DeterminationCondition.UseVisualStyleBackColor = true;
            // 
            // DeterminationConditionFilterEditor
            // 
            this.DeterminationConditionFilterEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DeterminationConditionFilterEditor.EntName = null;
            this.DeterminationConditionFilterEditor.HideAttributesTree = false;
            this.DeterminationConditionFilterEditor.Location = new System.Drawing.Point(3, 3);
            this.DeterminationConditionFilterEditor.Name = "DeterminationConditionFilterEditor";
            this.DeterminationConditionFilterEditor.ShowCalculated = false;
            this.DeterminationConditionFilterEditor.Size = new System.Drawing.Size(466, 247);
            this.DeterminationConditionFilterEditor.TabIndex = 0;
            // 
            // ActualCondition
            // 
            this.ActualCondition.Controls.Add(this.ActualConditionFilterEditor);
            this.ActualCondition.Location = new System.Drawing.Point(4, 22);
            this.ActualCondition.Name = "ActualCondition";
            this.ActualCondition.Padding = new System.Windows.Forms.Padding(3);
            this.ActualCondition.Size = new System.Drawing.Size(472, 253);
            this.ActualCondition.TabIndex = 1;
            this.ActualCondition.Text = "Условие";
            this.ActualCondition.UseVisualStyleBackColor = true;
            // 
            // ActualConditionFilterEditor
            // 
            this.ActualConditionFilterEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ActualConditionFilterEditor.EntName = null;
            this.ActualConditionFilterEditor.HideAttributesTree = false;
            this.ActualConditionFilterEditor.Location = new System.Drawing.Point(3, 3);
            this.ActualConditionFilterEditor.Name = "ActualConditionFilterEditor";
            this.ActualConditionFilterEditor.ShowCalculated = false;
            this.ActualConditionFilterEditor.Size = new System.Drawing.Size(466, 247);
            this.ActualConditionFilterEditor.TabIndex = 0;
            // 
            // ObstetricFactorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.NameRuLabel);
            this.Controls.Add(this.NameRuDbcTextBox);
            this.Controls.Add(this.NameEnLabel);
            this.Controls.Add(this.NameEnDbcTextBox);
            this.Controls.Add(this.GroupLabel);
            this.Controls.Add(this.GroupDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(480, 360);
            this.Name = "ObstetricFactorForm";
            this.Size = new System.Drawing.Size(480, 360);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.DeterminationCondition.ResumeLayout(false);
            this.ActualCondition.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
