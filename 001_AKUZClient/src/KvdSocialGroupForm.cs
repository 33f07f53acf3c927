using System.Windows.Forms;
using PriteTra.UI.Common;
using PriteTra.UI;
using PriteTra.Expression;

using AKUZ.Entities;
using VCLib.Entities;

namespace AKUZ.Client {
    /// <summary>
    /// Форма группировки социальной группы.
    /// </summary>
    public partial class KvdSocialGroupForm : AKUZDataForm
    {

        #region Constructors

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="KvdSocialGroupForm"/>.
        /// </summary>
        public KvdSocialGroupForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Throws InvalidCastException if the form is bound to an object of another type.
        /// </summary>
        private KVD_SOCIAL_GROUP KvdSocialGroup { get { return (KVD_SOCIAL_GROUP)DataObjectAtPath; } }

        #endregion



        #region Methods

        /// <summary>
        /// Инициализирует отображение данных объекта.
        /// </summary>
        protected override void CustomInitControls() {
            // Связываем форму со связным объектом.
            Connect(DictionaryBaseFormForm);
            
            // Связаем отображение у элемента.
            SocialTypeLinkBox.SetDataPath(KVD_SOCIAL_GROUP.sipKvdSocialType);
            // Binds the group-type reference; the search paths below let the user find a type by
            // matching text against the dictionary code or name.
            Connect(SocialTypeLinkBox);
            // Добавляем поиск по имени и коду.
            SocialTypeLinkBox.SetSearchPath(new Path[] {
			    new Path(DICTIONARY_BASE.siaCode),
			    new Path(DICTIONARY_BASE.siaName)
            });
		}



		#endregion


    }
}
