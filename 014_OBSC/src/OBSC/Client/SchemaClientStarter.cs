/*
 * Registers the obstetric care client module and wires four destination-planning blocks into the
 * filter editor. In AfterStart each block type is added as a filter editor item in the Destination
 * group, and its expression type is mapped to the same block type in LexemBlocks. The stop hooks
 * do nothing. The nested tree-list control hides its top panel and handles the "Add" command with
 * a list-create process. It also selects a fixed children list type and turns off on-demand node
 * loading.
 */
using System.IO;
using VCLib.Common;
using System.Windows.Forms;
using PriteTra.Common;
using VCLib.Expressions;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Controls;
using Starter = PriteTra.Server.Starter;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using OBSC.Entities;

namespace OBSC.Client
{
	/// <summary>
	/// Summary description for SchemaClientStarter.
	/// </summary>
	public class SchemaClientStarter :  OBSCSchemaStarter
	{
		/// <summary>
		/// Создает и инициализирует экземпляр объекта стартера схемы клиента.
		/// </summary>
		/// <param name="starter">Ссылка на главный стартер в пространстве имен <em>PriteTra.Common</em></param>
		public SchemaClientStarter(Starter starter) : base(starter){}
		#region ISchemaStarter Members
		/// <summary>
		/// Возвращает название модуля системы в пространстве имен <em>OBSC.Entities</em>
		/// </summary>
		public override string Name {get {return "OBSC";}}

		/// <summary>
		/// Adds nothing of its own and only runs the base class preparation.
		/// </summary>
		public override void BeforeStart()
		{
			base.BeforeStart();
			
		}

		/// <summary>
		/// Зарегистрировать все компоненты
		/// </summary>
		public override void Start()
		{
			// The module is registered by type under its Key, so the starter gets the type rather
			// than a ready instance.
			starter.AddComponent(ObstetricCareClientModule.Key, typeof(ObstetricCareClientModule));
			
		}

        public override void AfterStart()
        {
            // Each block takes two steps: an editor item with a caption, an icon given as
            // "resource name, assembly name", and the Destination group; then a LexemBlocks entry
            // from the expression type to the same block type, so the item and the expression
            // share one block.
            Configuration.AddFilterEditorItem(new Configuration.FilterEditorItem(typeof(FilterEditorBlocks.PlanOfDestinationLexemBlock), "Назначить", "OBSC.Client.Resources.picker.ico, OBSC.Client", null,Configuration.FilterEditorGroup.Destination));
            PriteTra.UI.Configuration.LexemBlocks.Add(typeof(OBSC.Entities.Expression.PlanOfDestination), typeof(OBSC.Client.FilterEditorBlocks.PlanOfDestinationLexemBlock));


            // Same two steps for the repeat block, using the repeat icon.
            Configuration.AddFilterEditorItem(new Configuration.FilterEditorItem(typeof(FilterEditorBlocks.RepeatPlanOfDestinationLexemBlock), "Повторять", "OBSC.Client.Resources.repeat.ico, OBSC.Client", null, Configuration.FilterEditorGroup.Destination));
            PriteTra.UI.Configuration.LexemBlocks.Add(typeof(OBSC.Entities.Expression.RepeatDestinationPlan), typeof(OBSC.Client.FilterEditorBlocks.RepeatPlanOfDestinationLexemBlock));


            // Same two steps for the intermission block.
            Configuration.AddFilterEditorItem(new Configuration.FilterEditorItem(typeof(FilterEditorBlocks.DestinationIntermissionLexemBlock), "Перерыв", "OBSC.Client.Resources.stop.ico, OBSC.Client", null, Configuration.FilterEditorGroup.Destination));
            PriteTra.UI.Configuration.LexemBlocks.Add(typeof(OBSC.Entities.Expression.DestinationIntermission), typeof(OBSC.Client.FilterEditorBlocks.DestinationIntermissionLexemBlock));


            // Same two steps for the execute block, which is the last of the four.
            Configuration.AddFilterEditorItem(new Configuration.FilterEditorItem(typeof(FilterEditorBlocks.ExecuteDestinationLexemBlock), "Выполнять", "OBSC.Client.Resources.play.ico, OBSC.Client", null, Configuration.FilterEditorGroup.Destination));
            PriteTra.UI.Configuration.LexemBlocks.Add(typeof(OBSC.Entities.Expression.ExecuteDestination), typeof(OBSC.Client.FilterEditorBlocks.ExecuteDestinationLexemBlock));
        }

		/// <summary>
		/// Выполняется перед остановкой схемы клиента
		/// </summary>
		public override void BeforeStop(){}

		/// <summary>
		/// Выполняется при остановке схемы клиента
		/// </summary>
		public override void Stop(){}
		
		#endregion

        /// <summary>
        /// Tree-list variant used inside this client; its constructor also subscribes to the list's
        /// RunProcesses event.
        /// </summary>
        internal class TypeTreeListControl : VCLibTreeListControl
        {
            public TypeTreeListControl(){}
            public TypeTreeListControl(string entityName, bool modal)
                : base(entityName, modal)
            {
                BaseObject.GetObjectDescription(entityName);
                this.ObjectList.RunProcesses += ObjectList_RunProcesses;
            }

            public override void Initialize()
            {
                base.Initialize();
                // Set after base.Initialize, so the top panel stays hidden once the base setup is
                // done.
                this.TopPanel.Visible = false;
            }

            public void ObjectList_RunProcesses(object sender, ObjectList.RunProcessesEventArgs e)
            {
                
            }

            public override object ExecCommand(PriteTra.Common.Command command)
            {
                // "Add" starts a ListCreateProcess for the leaf entity, passing the modal state
                // and this control, and returns null without calling the base. Any other command
                // goes to the base implementation.
                if (command.Name == "Add")
                {
                    ListCreateProcess.Create(this.LeafEntityName, InModalState, null, this, null).Run();
                    return null;
                }
                return base.ExecCommand(command);
            }

            protected override void SetupChildrenListType()
            {
                base.SetupChildrenListType();
                // Index 3 is chosen only when at least four entries exist. With 5 items the fourth
                // is selected; with 3 the base choice stays. _childrenListType is kept equal to
                // SelectedIndex.
                if (this.ChildrenListType.Items.Count > 3)
                {
                    this.ChildrenListType.SelectedIndex = 3;
                    this._childrenListType = 3;
                }
            }

            protected override bool LoadNodesOnDemand
            {
                get
                {
                    // Returning false means nodes are not loaded on demand.
                    return false;
                }
            }
        }
	}
}
