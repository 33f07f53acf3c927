/*
 * Shows a single multiline text box for the life anamnesis text of the section object;
 * CustomInitControls binds it after the designer has created the controls.
 */
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Components;
using PriteTra.Core.UIServices;
using PriteTra.Core.Users;
using PriteTra.Core.ValueLists;
using PriteTra.Print;
using PriteTra.Ui;
using PriteTra.UI.Common;
using PriteTra.UI.Registry;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Processes.UI;
using PriteTra.Core;

using AKUZ.Common;
using AKUZ.Entities;
// Класс "Формы \ Лан. анамнез СНП"
using EHR.Client;
using VMP.Client;
using STOR.Client;

namespace AKUZ.Client
	{
	#region Описание класса "CdaSectionLanamChildSanCardForm"
	/// <summary>
	/// Форма реестрированного объекта "CdaSectionLanamChildSanCard".
	/// </summary>
	public partial class CdaSectionLanamChildSanCardForm : AKUZDataForm
		{
		// Получить объект данных
		private CDA_SECTION_LANAM_CHILD_SAN_CARD CdaSectionLanamChildSanCard
			{
			// The as-cast gives null when the current data object is of another type; nothing in
			// this class reads the property.
			get { return DataObjectAtPath as CDA_SECTION_LANAM_CHILD_SAN_CARD; }
			}

		// Конструктор
		public CdaSectionLanamChildSanCardForm()
			{
			// Создать элементы управления
			InitializeComponent();
			}
		#endregion

		#region Методы
		// Инициализировать компоненты формы
		protected override void CustomInitControls()
			{
			// 
			// LifeAnamnesisDbcTextBox
			// 
			this.LifeAnamnesisDbcTextBox.SetDataPath(CDA_SECTION_LANAM_CHILD_SAN_CARD.siaLifeAnamnesis);
			// The path is set before Connect, the same order the other section form in this set
			// uses.
			this.Connect(this.LifeAnamnesisDbcTextBox);
			}
		#endregion
		}
	}
