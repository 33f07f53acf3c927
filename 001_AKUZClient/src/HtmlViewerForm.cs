/*
 * Shows one or more HTML articles, each on its own tab with a browser, a close button and back and
 * forward buttons. The constructor reads the ArticlesList list from the passed data object: a
 * single article fills the designer's tab, while any other count replaces it with generated tabs.
 * SetBrowserText writes HTML into a tab's browser, hooks Document_Click onto every link and
 * enables the navigation buttons from the history stacks held in each button's Tag. A link
 * carrying a local-base_id attribute fetches the listed articles, one process run per id, and
 * opens them in a new form of this type. A "#" link scrolls within the page, and back and forward
 * move pages between the tab's two stacks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Processes.UI;
using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма просмотра статей
	/// </summary>
	public partial class HtmlViewerForm : BaseForm
	{
		/// <summary>
		/// html страницы
		/// </summary>
		public string html = string.Empty;
		/// <summary>
		/// заголовок страницы
		/// </summary>
		public string title = string.Empty;
		public bool DiscardData = false;
		/// <summary>
		/// Заголовок окна
		/// </summary>
		public override string Caption 
		{
			// Returns the default caption unless the constructor received a non-empty title.
			get
			{
				return _title;
			}
		}
		/// <summary>
		/// Вертикальная позиция скролла
		/// </summary>
		private int scrollTop = 0;
		/// <summary>
		/// Горизонтальная позиция скролла
		/// </summary>
		private int scrollLeft = 0;
		/// <summary>
		/// СНИЛС текущего врача
		/// </summary>
		private string snils = string.Empty;
		/// <summary>
		/// Заголовок по умолчанию формы
		/// </summary>
		private string _title = "Просмотр статей";

		/// <summary>
		/// Если True, отображаются кнопки навигации
		/// </summary>
		public bool EnableNavigateButtons = false;

		/// <summary>
		/// Пост для которого проверяем какие статьи уже выбраны
		/// </summary>
		POST CurrentPost;

		/// <summary>
		/// Конструктор формы
		/// </summary>
		public HtmlViewerForm(AKUZ.Entities.POST currentPost,VCLib.SDProcessing.DataObject dataObject, string title = null)
		{
			// CurrentPost is passed on to forms opened from links. snils is the worker's SNILS
			// with spaces and hyphens removed, so "12-34 5" becomes "12345", and it is sent with
			// every article fetch.
			CurrentPost = currentPost;
			snils = CurrentPost.Worker.Snils.Value.Replace(" ",
                string.Empty).Replace("-", string.Empty);
			if (!string.IsNullOrEmpty(title)) _title = title;
			InitializeComponent();
			// Visibility is read from EnableNavigateButtons at this point in construction, so a
			// value assigned through an object initializer is applied only after these two buttons
			// are set.
			Backbutton.Visible = EnableNavigateButtons;
			Forwardbutton.Visible = EnableNavigateButtons;
			// Each navigation button keeps its tab's page history as a Stack<string> of HTML in
			// Tag; the click handlers and SetBrowserText cast Tag to this type.
			Backbutton.Tag = new Stack<string>();
			Forwardbutton.Tag = new Stack<string>();
			// Document_Click builds its data under the same list name before opening a new form.
			VCLib.SDProcessing.DataObjectList Articles = dataObject.GetList("ArticlesList");
			// Exactly one article reuses the designer's tab, titled by the article; zero or
			// several go to the other branch, where zero leaves the form with no tabs.
			if (Articles.Count == 1)
			{
			  VCLib.SDProcessing.DataObject Article = Articles[0];
			  tabPage1.Text = Article.GetString("title");
			  WebBrowser currentwebBrowser = webBrowser1;
			  SetBrowserText(tabPage1, currentwebBrowser,
			    Article.GetString("html"));
				currentwebBrowser.IsWebBrowserContextMenuEnabled = true;
      	         // Document is non-null here because SetBrowserText waits for the first load to
      	         // finish.
      	         currentwebBrowser.Document.Window.Scroll += new
      	           HtmlElementEventHandler(WebBrowser_Document_Window_Scroll);
			}
			else
			{
			  // Удаляем заранее созданную вкладку
			  tabControl1.TabPages.Remove(tabPage1);
			  // Tabs are numbered from 1 in list order, so three articles give "Источник 1" to
			  // "Источник 3".
			  int i = 1;
			  foreach (VCLib.SDProcessing.DataObject Article in Articles)
			  {
			    TabPage tb = CreateNewTabpage();
			    tabControl1.TabPages.Add(tb);
			    tb.Text = "Источник " + i.ToString();
			    WebBrowser currentwebBrowser = GetBrowser(tb);
			    SetBrowserText(tb, currentwebBrowser, Article.GetString("html"));
				currentwebBrowser.IsWebBrowserContextMenuEnabled = true;
                 currentwebBrowser.Document.Window.Scroll += new
      	           HtmlElementEventHandler(WebBrowser_Document_Window_Scroll);
			    i++;
			  }
			}
		}

	    /// <summary>
		/// Возвращает ссылку на браузер
		/// </summary>
		WebBrowser GetBrowser(TabPage tp)
		{
		   // Returns the first WebBrowser placed directly on the tab, or null if there is none.
		   foreach (Control ctr in tp.Controls)
		   {
		     WebBrowser wb = ctr as WebBrowser;
		     if (wb != null)
		       return wb;
		   }
		   return null;
	    }

		/// <summary>
		/// Возвращает ссылку на кнопку
		/// </summary>
		Button GetButton(TabPage tp, string text)
		{
		   // Buttons are told apart by Text alone: "." marks back and "," marks forward. These
		   // texts must stay unique per tab and match the ones set when the tab is built; null is
		   // returned when nothing matches.
		   foreach (Control ctr in tp.Controls)
		   {
		     Button wb = ctr as Button;
		     if ((wb != null) && (wb.Text == text))
		       return wb;
		   }
		   return null;
	    }

		/// <summary>
		/// Загрузка формы
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
		}

		/// <summary>
		/// Обработка клавиш
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Escape closes the form through CloseFormProcess, and the key is still handed on to
			// the base handler.
			if (keyData == Keys.Escape)
				CloseFormProcess.Run(this, false);
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Обработка нажатия кнопки закрыть
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			// With one tab left the whole form closes; otherwise only the tab holding the clicked
			// close button is removed.
			if (tabControl1.TabPages.Count == 1)
				CloseFormProcess.Run(this, false);
			else
			{
          var tb = ((Button)sender).Parent as TabPage;
          tabControl1.TabPages.Remove(tb);
			}
		}

		/// <summary>
		/// Устанавливает html текст конкретного браузера
		/// на конкретной вкладке
		/// </summary>
		void SetBrowserText(TabPage tp,WebBrowser browser,string s)
		{
			// A browser that has never loaded has no Document, so DocumentText is set and
			// Application.DoEvents pumps messages until loading ends; OpenNew below needs a
			// non-null Document.
			if (browser.Document == null)
			{
				browser.DocumentText = s;
				// Ждем завершения загрузки браузера
				while (browser.IsBusy || browser.Document == null) { Application.DoEvents(); }
			}
			// OpenNew and Write replace the content synchronously, so the Links collection read
			// below already holds the new anchors.
			browser.Document.OpenNew(false);
			browser.Document.Write(s);
			browser.Visible = true;
			browser.ScriptErrorsSuppressed = true;
			browser.AllowNavigation = true;

      Button backButton = GetButton(tp,".");
      Button ForwardButton = GetButton(tp,",");
      //Назначаем обработчик события на ссылки
      foreach (HtmlElement ct in browser.Document.Links)
      {
        // Handlers are attached after every write because each write creates new link elements
        // without the earlier handlers.
        ct.Click += Document_Click;
      }
      // Each button is enabled only while its stack holds pages, which keeps the handlers' Pop off
      // an empty stack.
      if (((Stack<string>)backButton.Tag).Count > 0)
      {
        backButton.Enabled = true;
      }
      else
      {
        backButton.Enabled = false;
      }

      if (((Stack<string>)ForwardButton.Tag).Count > 0)
      {
        ForwardButton.Enabled = true;
      }
      else
      {
      	ForwardButton.Enabled = false;
      }
		}

        /// <summary>
        /// Отлавливает запоминание вертикальной и горизонтальной
        /// позиции
        /// </summary>
        void WebBrowser_Document_Window_Scroll(object sender, 
          HtmlElementEventArgs e)
        {
          // Positions go into form-level fields shared by all tabs, so they hold whichever browser
          // scrolled last.
          HtmlDocument doc = ((HtmlWindow)sender).Document;
      
  	if ((doc != null) && (doc.Body != null))
  	{
          scrollTop = doc.Body.ScrollTop;
          scrollLeft = doc.Body.ScrollLeft;
  	}
        }

		/// <summary>
		/// Клик по ссылке в статье. Запоминает предыдущую страницу
		/// в стек и забирает статью уже не из текста html, а из таблицы 
		/// Статей
		/// </summary>
		void Document_Click(object sender, HtmlElementEventArgs e)
		{
			// Ссылка на таб
			TabPage tp = tabControl1.SelectedTab;
			// Ссылка на браузер
			WebBrowser wb = GetBrowser(tp);
		  //переносим документ в буфер для возможности 
		  //навигации по истории
          ((Stack<string>)(GetButton(tp, ".").Tag)).Push(
			    wb.DocumentText);
		  //Если у нас интересует ссылка
		  mshtml.HTMLAnchorElementClass En = ((HtmlElement)sender).DomElement as 
		    mshtml.HTMLAnchorElementClass;
		  // By this point the current page has already been pushed onto the back stack for every
		  // clicked element. Elements whose DOM element is not an anchor reach the final else,
		  // which leaves the browser's default action on. An anchor without the attribute whose
		  // hash does not start with "#" leaves ReturnValue unchanged.
		  if (En != null)
		  {
		    // The attribute holds one or more article ids separated by commas.
		    string s = En.getAttribute("local-base_id", 0) as string;
		    // Если это - атрибут
		    if (s != null)
		    {
          try
          {
		      // For "12,34" two processes run and the new form shows two numbered tabs; a single
		      // id gives one tab named after that article.
		      string[] arr = s.Split(',');
		      VCLib.SDProcessing.DataObject Data = 
		        VCLib.SDProcessing.DataObject.GetNewInstance("German");
		      VCLib.SDProcessing.DataObjectList l = Data.SetList("ArticlesList");
		      foreach (string id in arr)
		      {
		        // Each id is fetched with the SNILS, the current user id and the id. The run's
		        // result for p is read as XML and appended to ArticlesList.
		        VCLib.Common.Process p = new VCLib.Common.Process("GetLanletiaArticle");
                p.SetParameterValue("currentUserSnils", snils);
                p.SetParameterValue("userId", 
                  LocalConfiguration.CurrentUser.UserID.Value);
                p.SetParameterValue("base_id", id);
		        string xml = p.Run()[p] as string;
		        l.AddFromXml(xml);
              }
              // The anchor's text becomes the new form's caption, and the schema component is
              // taken from this form.
              HtmlViewerForm form = new HtmlViewerForm(CurrentPost,
                Data, En.innerText)
              {
                SchemaComponent = PriteTra.UI.Common.UIHelper.
                  GetSchemaComponent(this),
                AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font
              };
              OpenFormProcess.Run(form, true);
              // False cancels the link's own navigation, so this browser keeps the current page.
              e.ReturnValue = false;
            }
            catch (Exception ex)
            {
              // Any failure while fetching or opening is shown with the form caption, and
              // navigation is still cancelled.
              e.ReturnValue = false;
              MessageBox.Show(ex.Message, _title, MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            }
          }
	      // Если это якорь на странице
  		  else if (En.IHTMLAnchorElement_get_hash() != null )
  		  // Пробуем перейти
		    if (En.IHTMLAnchorElement_get_hash().StartsWith("#"))
		    {
		      // The text after "#" is used as an element id. For "#part2", the element with id
		      // part2 is scrolled into view if it exists.
		      HtmlElement En1 = wb.Document.GetElementById(
		        En.IHTMLAnchorElement_get_hash().Substring(1));
		      if (En1 != null)
		        En1.ScrollIntoView(true);
		      e.ReturnValue = false;
		      return;
		    }
		    }
		  else
  		    e.ReturnValue = true;
		}

		TabPage CreateNewTabpage()
		{
        // Builds a tab with the same layout as the designer's tabPage1, with its own browser,
        // buttons and empty history stacks; the click handlers are shared with the rest of the
        // form.
        TabPage tp = new TabPage();
	    Button button1 = new Button();
	    WebBrowser webBrowser1 = new WebBrowser();
	    Button Backbutton = new Button();
	    Button Forwardbutton = new Button();
	    tp.Padding = new Padding(3);
	    tp.Size = new System.Drawing.Size(684, 341);
	    tp.UseVisualStyleBackColor = true;
            button1.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
            button1.FlatAppearance.BorderColor = System.Drawing.
              SystemColors.Control;
            button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button1.Location = new System.Drawing.Point(606, 307);
            button1.Size = new System.Drawing.Size(75, 31);
            button1.Text = "Закрыть";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(this.button1_Click);
            webBrowser1.Anchor = (((AnchorStyles)(((AnchorStyles.Top 
              | AnchorStyles.Bottom)
              | AnchorStyles.Left) | AnchorStyles.Right)));
            webBrowser1.Location = new System.Drawing.Point(5, 5);
            webBrowser1.Size = new System.Drawing.Size(674, 298);
            Backbutton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom 
              | AnchorStyles.Left)));
            Backbutton.BackgroundImage = global::AKUZ.Client.Properties.
              Resources._1leftarrow;
            Backbutton.BackgroundImageLayout = System.Windows.Forms.
              ImageLayout.Center;
            Backbutton.FlatAppearance.BorderColor = System.Drawing.
              SystemColors.Control;
            Backbutton.FlatAppearance.BorderSize = 0;
            Backbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Backbutton.Location = new System.Drawing.Point(4, 307);
            Backbutton.Size = new System.Drawing.Size(51, 31);
            Backbutton.UseVisualStyleBackColor = true;
            Backbutton.Visible = EnableNavigateButtons;
            Backbutton.ForeColor = System.Drawing.Color.Transparent;
            // These texts are how GetButton finds the buttons later.
            Backbutton.Text = ".";
            Backbutton.Tag = new Stack<string>();
            Backbutton.Click += new EventHandler(Backbutton_Click);
            Forwardbutton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom 
              | AnchorStyles.Left)));
            Forwardbutton.BackgroundImage = global::AKUZ.Client.
              Properties.Resources._1rightarrow;
            Forwardbutton.BackgroundImageLayout = System.Windows.Forms.
              ImageLayout.Center;
            Forwardbutton.FlatAppearance.BorderColor = System.Drawing.
              SystemColors.Control;
            Forwardbutton.FlatAppearance.BorderSize = 0;
            Forwardbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Forwardbutton.Location = new System.Drawing.Point(61, 307);
            Forwardbutton.Size = new System.Drawing.Size(48, 31);
            Forwardbutton.UseVisualStyleBackColor = true;
            Forwardbutton.Visible = EnableNavigateButtons;
            Forwardbutton.ForeColor = System.Drawing.Color.Transparent;
            Forwardbutton.Text = ",";
            Forwardbutton.Tag = new Stack<string>();
            Forwardbutton.Click += new EventHandler(Forwardbutton_Click);
            tp.Controls.Add(button1);
            tp.Controls.Add(webBrowser1);
            tp.Controls.Add(Forwardbutton);
            tp.Controls.Add(Backbutton);
		    return tp;
		}
		void Backbutton_Click(object sender, EventArgs e)
		{
		    // The sender's Tag is its own tab's back history, and the forward stack is looked up
		    // on the same tab, so tabs navigate independently.
		    Stack<string> ss = ((Button)sender).Tag as Stack<string>;
            var tb = ((Control)sender).Parent as TabPage;
		    Button forwardbutton = GetButton(tb, ",");
            Stack<string> fwss = forwardbutton.Tag as Stack<string>;
            // The current page is saved to the opposite stack before the popped page replaces it.
            // Ссылка на браузер
            WebBrowser wb = GetBrowser(tb);
            fwss.Push(wb.DocumentText);
            string page = ss.Pop();
		    // Once the back history is used up, the forward history is dropped as well, before
		    // SetBrowserText sets the buttons from the stacks.
		    if (ss.Count == 0) fwss.Clear();
            // Back stack [A, B] with B on top and current page C: Back pushes C onto forward and
            // shows B. A second Back pushes B, shows A, empties the back stack and so clears
            // forward, which disables both buttons.
            SetBrowserText(tb, wb, page);
		}

		/// <summary>
		/// Mirrors Backbutton_Click with the stacks swapped: the current page goes onto the back
		/// history and the top forward page is shown.
		/// </summary>
		void Forwardbutton_Click(object sender, EventArgs e)
		{
		    Stack<string> ss = ((Button)sender).Tag as Stack<string>;
            var tb = ((Control)sender).Parent as TabPage;
		    Button backbutton = GetButton(tb, ".");
            Stack<string> bwss = backbutton.Tag as Stack<string>;
            // Ссылка на браузер
            WebBrowser wb = GetBrowser(tb);
            bwss.Push(wb.DocumentText);
            string page = ss.Pop();
		    // Once the forward history is used up, the back history is dropped as well, before
		    // SetBrowserText sets the buttons from the stacks.
		    if (ss.Count == 0) bwss.Clear();
            // Forward stack [X] with current page Y: Y is pushed onto back and X is shown. Forward
            // is now empty, so the back history, Y included, is cleared and both buttons are
            // disabled.
            SetBrowserText(tb, wb, page);
		}
	}
}
