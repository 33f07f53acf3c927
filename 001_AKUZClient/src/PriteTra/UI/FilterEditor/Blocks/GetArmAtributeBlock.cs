/*
 * Filter-editor block that picks one АРМ parameter and turns it into a GetArmAttribute lexem. The
 * choice arrives either from the inline ParamBlockEditor through EditorNotification or from a
 * context-menu command through ExecuteContextItem. Both paths look the name up in the same
 * GetAccessibleParams list that fills the combo box and the menu. ResultType takes the block's
 * type, and its entity if there is one, from the chosen parameter's description.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Common.Holders;
using PriteTra.Expression;
using PriteTra.UI.FilterEditor.Blocks;

using ParametersHolder = PriteTra.Common.Holders.ParametersHolder;
namespace PriteTra.UI.FilterEditor.Blocks
{
    public class GetArmAtributeBlock : ParameterBlock, IRightBorderedInBrackets
    {

        #region constructors

        /// <summary>
        /// Copy constructor used by Clone; it copies the chosen parameter and its description.
        /// </summary>
        public GetArmAtributeBlock(GetArmAtributeBlock source) : base(source)
        {
            param = source.param;
            description = source.description;
        }

        public GetArmAtributeBlock(Block parent, object state) : base(parent, state)
        {
        }

        #endregion

        #region overridedProperties

        public override string Caption { get { return "Выберите параметр АРМ"; } }

        public override string Category { get { return "ParamHolderParam"; } }

        public override string Text { get { return Description; } }

        /// <summary>
        /// Until a parameter is chosen, the base block's result type is used.
        /// </summary>
        public override BlockResultType ResultType
        {
            get
            {
                if (param != null)
                {
                    var paramDescription = GetArmAttribute.ARMAtributeType.GetParamByName(this.param);
                    var resultType = new BlockResultType(paramDescription.Type);
                    if (paramDescription.EntityName != null)
                    {
                        resultType.Entity = paramDescription.EntityName;
                    }
                    return resultType;
                }

                return base.ResultType;
            }
        }

        #endregion

        #region methods

        public override Block Clone()
        {
            return new GetArmAtributeBlock(this);
        }

        /// <summary>
        /// Name is passed as a constant operand, and InitializeByLexem reads it back from there.
        /// </summary>
        public override Lexem CreateLexem()
        {
            return new GetArmAttribute(new ConstOperand(Name));
        }

        public override void EditorNotification(BaseEditorForm editor)
        {
            if (!editor.Cancel)
            {
                var combobox = ((ParamBlockEditor)editor).paramComboBox;
                // SelectedIndex indexes GetAccessibleParams directly, which works because the
                // combo box was filled from that same list in the same order.
                Name = GetArmAttribute.ARMAtributeType.GetAccessibleParams()[combobox.SelectedIndex].Name;
                Description = combobox.SelectedItem.ToString();
                BlockCommonRoutines.NewStateReaction(editor.Data.LexemPanel);
            }
        }
        public override void ExecuteContextItem(ContextItemData data)
        {
            // Single clicks do nothing here.
            if ("SingleClick" == data.Command) return;
            // A null command opens the inline editor; any other command comes from a context-menu
            // item.
            if (data.Command == null)
            {
                var editor = new ParamBlockEditor(SchemaComponent);
                editor.Text = Caption;
                editor.Text = Description;
                editor.SetComboBoxItems(GetParamsDescriptions());
                editor.MakeInline(this, data);
                editor.SelectParameter(Name);
                editor.Show();
            }
            else
            {
                // An empty command clears the choice; otherwise the command is a parameter name
                // supplied by GetContextItems.
                if (string.IsNullOrEmpty(data.Command))
                    param = null;
                else
                {
                    param = data.Command;
                    description = GetArmAttribute.ARMAtributeType.GetParamByName(param).Description;
                }
                BlockCommonRoutines.NewStateReaction(data.LexemPanel);
            }
        }

        public override List<ParametersHolder.ParamDescription> GetParamsDescriptions()
        {
            return GetArmAttribute.ARMAtributeType.GetAccessibleParams();
        }

        public override List<BlockContextMenuItem> GetContextItems(ContextItemData data)
        {
            var items = new List<BlockContextMenuItem>();
            // Each item's command is the parameter name, and its third argument is true for the
            // parameter currently chosen.
            foreach (var desc in PriteTra.Expression.GetArmAttribute.ARMAtributeType.GetAccessibleParams())
                items.Add(new BlockContextMenuItem(
                              PriteTra.Expression.GetArmAttribute.ARMAtributeType.GetParamByName(
                                  desc.Name).Description, desc.Name, desc.Name == param)
                         );
            return items;
        }

        public override void InitializeByLexem(Lexem lexem)
        {
            // The lexem must be a GetArmAttribute whose String is a ConstOperand holding a string;
            // any other shape makes the casts throw.
            Name = (string)((ConstOperand)((GetArmAttribute)lexem).String).Obj;
            Description = GetArmAttribute.ARMAtributeType.GetParamByName(Name).Description;
        }

        #endregion

        private string description;

        private string param;
    }
}
