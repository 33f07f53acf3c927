/*
 * Binds the role combo box and the post link box to a participant of a surgical operation, then
 * narrows both choices on the first data refresh. On that refresh the combo box loses the surgeon
 * types already held by the operation's other participants, except in the Sakhalin region. The
 * post box's preferred filter is then limited to posts on the teams of operating rooms linked to
 * the operation's division. GetRequiredAttributes requests the division and sibling surgeon types
 * that these steps read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.DataAnnotation;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Представляет форму для работы с участниками операции
	/// </summary>
	public partial class ParticipatedOperationForm : AKUZDataForm
	{
        /// <summary>
        /// Makes RefreshData trim the combo box and set the filter only once, so later refreshes
        /// keep the result of the first.
        /// </summary>
        private bool firstRefresh = true;
		/// <summary>
		/// Конструктор
		/// </summary>
		public ParticipatedOperationForm()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Атрибуты
		/// </summary>
		PARTICIPATED_OPERATION Participants
		{
			get { return (PARTICIPATED_OPERATION)DataObjectAtPath; }
		}
		/// <summary>
		/// Выполняет инициализацию
		/// </summary>
		protected override void CustomInitControls()
		{
			PostComboBox.SetDataPath(PARTICIPATED_OPERATION.sichSurgeonType);
			this.Connect(PostComboBox);

			PostLinkBox.SetDataPath(new Path(PARTICIPATED_OPERATION.sipPost));
			this.Connect(PostLinkBox);
		}

        private void ExludeSurgieonType()
        {
            foreach (var item in Participants.SurgicalOperation.ParticipatedOperations)
            {
                // Skips the edited participant itself, so its own surgeon type stays selectable.
                if (!BaseObject.Equals((BaseObject)Participants, (BaseObject)item))
                {
                    // Walks backward so RemoveAt does not shift unvisited items; with three items,
                    // removing index 2 leaves indexes 0 and 1 in place.
                    for (int i = PostComboBox.Items.Count - 1; i >= 0; i--)
                    {
                        var comboItem = (DbcComboBoxItem)PostComboBox.Items[i];
                        // Items whose Object is null are never removed.
                        if (comboItem.Object != null && (int)comboItem.Object == item.SurgeonType.Value)
                        {
                            PostComboBox.Items.RemoveAt(i);
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Возвращает атрибуты, необходимые для отображения объекта в указанном контексте
		/// </summary>
		/// <param name="context">Контекст</param>
		/// <returns>Атрибуты, необходимые для отображения объекта в указанном контексте</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
            // GetFilter reads this division after casting the surgical operation to
            // HOSPITAL_RECORD.
            result.Add(new Path(PARTICIPATED_OPERATION.sipSurgicalOperation, HOSPITAL_RECORD.sipDivision));
			result.Add(new Path(PARTICIPATED_OPERATION.sipSurgicalOperation, SURGICAL_OPERATION.sicParticipatedOperations,
				PARTICIPATED_OPERATION.sichSurgeonType));
			return result;
		}

        public override void RefreshData()
        {
            base.RefreshData();
            if (this.firstRefresh)
            {
                // In the Sakhalin region every surgeon type stays available.
                if (LocalConfiguration.LpuSettings.Region != (int)VCLib.VarConsts.Regions.Sakhalin)//для сахалинской области везде можно выбрать
                {
                    this.ExludeSurgieonType();
                }
                this.GetFilter();
                this.firstRefresh = false;
            }
        }

        private void GetFilter()
        {
            Participants.FetchAttributes.Add(new Path(PARTICIPATED_OPERATION.sipSurgicalOperation, HOSPITAL_RECORD.sipDivision));
            Participants.Fetch(false);
            Query query = new Query("AKUZ.OPERATION_ROOM");
            Criteria criterion = new Criteria();
            // A room matches when at least one of its division links points to the operation's
            // division.
            CriterionChildExists criterionChild =  new CriterionChildExists();
            criterionChild.Path = new Path(OPERATION_ROOM.sicOperationRoomLinkDivisions);
            criterionChild.Condition = new Criterion(
                OPERATION_ROOM_LINK_DIVISION.sipDivision, new BaseObjectOperand(((HOSPITAL_RECORD)Participants.SurgicalOperation).Division));
            criterion.Add(criterionChild);
            query.Condition = criterion;
            query.ReturnAttributes.Add(new Path(OPERATION_ROOM.sicOperationTeamLinkPosts, OPERATION_TEAM_LINK_POST.sipPost));
            QueryResult operationRooms = query.Run();
            // Collects post keys from every matching room, so the same key may appear more than
            // once.
            List<object> postIDs = new List<object>();
            foreach (OPERATION_ROOM item in operationRooms)
            {
                foreach (var item2 in item.OperationTeamLinkPosts)
                {
                    postIDs.Add(item2.Post.PrimaryKey);
                }
            }

            // With no matching posts, PreferredFilter is left as it was.
            if (postIDs.Count > 0)
            {
                PostLinkBox.PreferredFilter = new Criterion(RESOURCE.siaResourceID, new ConstOperand(postIDs), CriterionOperator.In);
            }
        }
	}
}
