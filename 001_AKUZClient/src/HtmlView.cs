/*
 * Hosts a WebBrowser that shows an HTML page built from an info block plus content, which is
 * either fetched whole or added portion by portion as the user scrolls. Content comes from an
 * optional IHtmlViewAdapter and from the Retrieve events, and any attached handler's result
 * replaces the adapter's. RefreshData rebuilds the page, waits for it to load, hooks link clicks
 * and scrolling, and restores the scroll position; in the infinite modes it then starts loading.
 * On each scroll or insert, TryAddContent arms a one-shot thread-pool timer. Its GetContent
 * callback fetches the next portion off the UI thread, and InsertContent moves it back onto the UI
 * thread through Invoke before checking again.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Windows.Forms.Design;
using System.Drawing;
using System.Web;
using PriteTra.Client;
using PriteTra.Common;

namespace AKUZ.Client
{
    public class HtmlView : UserControl
    {
        #region properties

        /// <summary>
        /// Set once the content source returns null or a fetch fails; after that no more portions
        /// are requested until RefreshData rebuilds the document.
        /// </summary>
        public bool stopAddContent;
        /// <summary>
        /// Sentinel stored in scrollTop that means "scroll to the bottom"; UpdateScroll replaces it
        /// with the document's real scroll height before scrolling.
        /// </summary>
        public const int GoToEndPosition = -1;

        /// <summary>
        /// One-shot timer, created on the first load request and rearmed with Change after that.
        /// Dispose sets it to null, and InsertContent and ReturnError treat that null as a signal
        /// to do nothing.
        /// </summary>
        private System.Threading.Timer timerAsyncGetContent;

        /// <summary>
        /// Last known vertical position. It is either recorded from browser scroll events or set as
        /// a target for UpdateScroll, and it may hold GoToEndPosition until that is resolved.
        /// </summary>
        private int scrollTop;
        public int ScrollTop
        {
            get
            {
                return scrollTop;
            }
        }

        private int scrollLeft;
        public int ScrollLeft
        {
            get
            {
                return scrollLeft;
            }
        }

        public enum HtmlViewMode
        {
            FullUp,
            FullDown,
            Pagination,
            InfinityLoopUp,
            InfinityLoopDown
        }
        private HtmlViewMode mode = HtmlViewMode.FullDown;
        public HtmlViewMode Mode
        {
            get
            {
                return mode;
            }
            set
            {
                // Choosing a mode also sets the starting scroll target: Up modes jump to the end,
                // Down modes go to the top, and Pagination keeps the current target. The target
                // takes effect on the next UpdateScroll.
                mode = value;
                if (mode == HtmlViewMode.FullUp || mode == HtmlViewMode.InfinityLoopUp)
                    scrollTop = GoToEndPosition;
                else if (mode == HtmlViewMode.FullDown || mode == HtmlViewMode.InfinityLoopDown)
                    scrollTop = 0;
            }
        }

        private IHtmlViewAdapter adapter;
        public IHtmlViewAdapter Adapter
        {
            get
            {
                return adapter;
            }
            set
            {
                // Gives the adapter a back-reference to this view. Setting null only detaches the
                // adapter here; the old adapter's reference is not cleared.
                adapter = value;
                if (adapter != null)
                {
                    adapter.HtmlView = this;
                }
            }
        }

        #endregion properties

        #region events

        /// <summary>
        /// Carries HTML in both directions: DocumentClick passes the clicked element's outer HTML,
        /// while Retrieve handlers write the content they supply into HtmlContent.
        /// </summary>
        public class HtmlViewArgs : EventArgs
        {
            public string HtmlContent;
        }

        public delegate void HtmlViewEventHandler(object sender, HtmlViewArgs e);

        public event HtmlViewEventHandler DocumentClick;
        public event HtmlViewEventHandler RetrieveFullHtmlContent;
        public event HtmlViewEventHandler RetrieveNextHtmlContent;

        #endregion

        /// <summary>
        /// Loads the embedded loader GIF once and keeps it as Base64, so RefreshData can inline it
        /// as a data URI.
        /// </summary>
        public HtmlView()
        {
            InitializeComponent();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                // The resource must be embedded under exactly this name. Otherwise
                // GetManifestResourceStream returns null, the read loop below throws, and
                // construction fails.
                string resourceName = assembly.GetName().Name + ".Resources.OperationBlock.hand_loader.gif";

                using (System.IO.Stream stream = assembly.GetManifestResourceStream(resourceName))
                {
                    byte[] buffer = new byte[16 * 1024];
                    using (System.IO.MemoryStream output = new System.IO.MemoryStream())
                    {
                        int read;
                        // Copies in 16 KB chunks until Read returns 0, because a single Read may
                        // return fewer bytes than the stream holds.
                        while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            output.Write(buffer, 0, read);
                        }
                        byte[] bytes = output.ToArray();
                        gifLoader = Convert.ToBase64String(bytes);
                    }
                }
            }
        }

        /// <summary>
        /// Makes FirstRefresh run only once per instance, before the first page is built.
        /// </summary>
        private bool firstRefresh = true;

        private string gifLoader = string.Empty;
        /// <summary>
        /// Raw HTML that is placed, unescaped, into the vc_info block at the top of every rebuilt
        /// page.
        /// </summary>
        public string InfoContent = string.Empty;

        #region public

        //обновляет представление
        public virtual void RefreshData()
        {
            if (firstRefresh)
            {
                firstRefresh = false;
                FirstRefresh();
            }
            if (WebBrowser != null)
            {
                if (Adapter != null)
                {
                    // Runs before any content is requested, so the adapter can reload its data
                    // before GetFullHtmlContent or the later portion requests.
                    Adapter.RefreshData();
                }

                StringBuilder sb = new StringBuilder();

                sb.AppendLine("<div class=\"vc_info\">");
                sb.AppendLine(InfoContent);
                sb.AppendLine("</div>");

                // Полный просмотр (вставка контента сразу полностью)
                if (Mode == HtmlViewMode.FullUp || Mode == HtmlViewMode.FullDown)
                {
                    // Full modes fetch all the content at once. Infinite modes instead write an
                    // empty vc_content container plus a vc_loader image, with the loader above the
                    // container for Up and below it for Down, and fill the container later.
                    sb.AppendLine("<div id=\"vc_content\">");
                    sb.AppendLine(GetFullHtmlContent());
                    sb.AppendLine("</div>");
                }
                else
                    // Инфинити скролл и пагинция (добавлением контента при скролле страницы)
                    if (Mode == HtmlViewMode.InfinityLoopUp)
                    {
                        // InsertContent looks elements up by the vc_loader and vc_content ids, so
                        // these ids must stay the same.
                        sb.AppendLine("<div id=\"vc_loader\" class=\"ultranonprint\" style=\"text-align: center\">");
                        sb.AppendLine("<img width=\"150\" height=\"150\" src=\"data:image/png;base64," + gifLoader + "\">");
                        sb.AppendLine("</div>");

                        sb.AppendLine("<div id=\"vc_content\">");
                        sb.AppendLine("</div>");
                    }
                    else if (Mode == HtmlViewMode.InfinityLoopDown)
                    {
                        sb.AppendLine("<div id=\"vc_content\">");
                        sb.AppendLine("</div>");

                        sb.AppendLine("<div id=\"vc_loader\" style=\"text-align: center\">");
                        sb.AppendLine("<img width=\"150\" height=\"150\" src=\"data:image/png;base64," + gifLoader + "\">");
                        sb.AppendLine("</div>");
                    }


                BrowserHtmlVisualizerExtension.SendContentInBrowser(ref WebBrowser, Name, sb.ToString());

                WebBrowser.Refresh();
                // Pumps the message loop until the page has loaded, so that Links, Window and Body
                // exist for the steps below. Dispose can run during DoEvents and set WebBrowser to
                // null, which is why the loop checks for null and abandons the refresh.
                while (WebBrowser.ReadyState != WebBrowserReadyState.Complete)
                {
                    Application.DoEvents();

                    if (WebBrowser == null)
                    {
                        return;
                    }
                }

                foreach (HtmlElement link in WebBrowser.Document.Links)
                {
                    // Removing the handler before adding it keeps a link from being wired twice if
                    // it already had the handler.
                    link.Click -= WebBrowser_ElementClick;
                    link.Click += WebBrowser_ElementClick;
                }

                // Uses the same unhook-then-hook pattern, so repeated refreshes leave only one
                // scroll handler on the window.
                WebBrowser.Document.Window.Scroll -= WebBrowser_Scroll;
                WebBrowser.Document.Window.Scroll += WebBrowser_Scroll;

                // Restores the saved or mode-chosen position; with GoToEndPosition this scrolls to
                // the bottom of the new page.
                UpdateScroll();

                if (Mode == HtmlViewMode.InfinityLoopUp || Mode == HtmlViewMode.InfinityLoopDown)
                {
                    // A rebuilt page starts loading again, even if an earlier page reached the end
                    // of the data or hit an error.
                    stopAddContent = false;
                    TryAddContent();
                }
            }
        }

        /// <summary>
        /// Выполняется только при первом обновлении представления.
        /// </summary>
        public virtual void FirstRefresh()
        {

        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (WebBrowser != null && WebBrowser.Document != null && WebBrowser.Document.Body != null && WebBrowser.Document.Window != null)
            {
                // Every resize pins the view to the bottom by setting scrollTop to the full scroll
                // height, whatever the mode or previous position.
                scrollTop = WebBrowser.Document.Body.ScrollRectangle.Height;
                WebBrowser.Document.Window.ScrollTo(scrollLeft, scrollTop);
            }
        }

        // Обновляет контент html по id
        public void UpdateContent(string elementID, string outerHtml, string innerHtml = null)
        {
            if (WebBrowser != null)
            {
                HtmlElement elementForInsert = WebBrowser.Document.GetElementById(elementID);
                if (elementForInsert != null)
                {
                    // outerHtml takes precedence and replaces the element itself; innerHtml is
                    // used only when outerHtml is null. An unknown id, or both arguments null,
                    // leaves the page unchanged.
                    if (outerHtml != null)
                    {
                        elementForInsert.OuterHtml = outerHtml;
                    }
                    else
                    {
                        if (innerHtml != null)
                        {
                            elementForInsert.InnerHtml = innerHtml;
                        }
                    }
                }
            }
        }

        //прокрутить контент
        private void UpdateScroll()
        {
            if (WebBrowser != null && WebBrowser.Document != null && WebBrowser.Document.Body != null && WebBrowser.Document.Window != null)
            {
                //если установлен признак перехода в конец
                if (scrollTop == HtmlView.GoToEndPosition)
                {
                    // Resolves the sentinel to a real pixel value, for example a 1800 px scroll
                    // height makes scrollTop 1800. Later calls then keep that position instead of
                    // seeking the end again.
                    scrollTop = WebBrowser.Document.Body.ScrollRectangle.Height;
                    WebBrowser.Document.Window.ScrollTo(scrollLeft, scrollTop);
                }
                else
                {
                    WebBrowser.Document.Window.ScrollTo(scrollLeft, scrollTop);
                }
            }
        }

        //обработка нажатия на документе
        protected virtual void Document_Click(string outerHTML)
        {
            // The adapter sees the click before any external DocumentClick subscribers.
            if (Adapter != null)
            {
                Adapter.Document_Click(outerHTML);
            }
            //вызов обработчиков нажатия на документе извне
            if (DocumentClick != null)
            {
                var args = new HtmlViewArgs();
                args.HtmlContent = outerHTML;
                DocumentClick.Invoke(this, args);
            }
        }

        //функция возвращает текст для отображения в браузере
        protected virtual string GetFullHtmlContent()
        {
            string content = null;
            if (Adapter != null)
            {
                content = Adapter.GetFullHtmlContent();
            }

            // When any handler is attached, its HtmlContent replaces the adapter's result, even if
            // the handler leaves it null. With neither an adapter nor a handler, the method
            // returns null.
            if (RetrieveFullHtmlContent != null)
            {
                //вызов обработчиков извне
                var args = new HtmlViewArgs();
                RetrieveFullHtmlContent(this, args);
                content = args.HtmlContent;
            }
            return content;
        }

        //функция получает следующий отрывок текста для отображения в браузере согласно выбранному режиму отображения (вверх или вниз)
        protected virtual string GetNextHtmlContent(int count = 1)
        {
            string content = null;
            if (Adapter != null)
            {
                content = Adapter.GetNextHtmlContent(count);
            }

            // Same precedence as GetFullHtmlContent. When called from GetContent, the adapter and
            // the handlers run on a thread-pool thread. A null result tells InsertContent that the
            // data has run out.
            if (RetrieveNextHtmlContent != null)
            {
                //вызов обработчиков извне
                var args = new HtmlViewArgs();
                RetrieveNextHtmlContent(this, args);
                content = args.HtmlContent;
            }
            return content;
        }

        //если в браузере появилась область для вставки контента, вставляем
        private void TryAddContent()
        {
            if (WebBrowser != null && WebBrowser.Document != null)
            {
                var doc = WebBrowser.Document;
                // Loading requires an adapter, even when the content actually comes from
                // RetrieveNextHtmlContent handlers, and a body with at least one child.
                if (adapter != null && doc.Body.FirstChild != null)
                {
                    //высота предыдущего сверху последнего контейнера с контентом
                    int prevUpContentBlockHeight = doc.Body.FirstChild.OffsetRectangle.Height;
                    if (doc.Body.FirstChild.NextSibling != null)
                    {
                        prevUpContentBlockHeight += doc.Body.FirstChild.NextSibling.OffsetRectangle.Height;
                    }

                    //высота предыдущего сверху последнего контейнера с контентом
                    prevUpContentBlockHeight = doc.Body.OffsetRectangle.Height;

                    //необходимо вставить новый контент, если при прокрутке вверх ScrollTop <= этой высоты,
                    //или если при прокрутке вниз оставшаяся до конца часть прокрутки <= этой высоты
                    bool needInsertBlock = false;
                    if (Mode == HtmlViewMode.InfinityLoopUp)
                    {
                        // Up mode requests a portion when the top is within the threshold; for
                        // example, ScrollTop 120 against a 600 px threshold triggers a request.
                        needInsertBlock = doc.Body.ScrollTop <= prevUpContentBlockHeight;
                    }
                    else
                    {
                        if (Mode == HtmlViewMode.InfinityLoopDown)
                        {
                            // Down mode measures the distance left to the bottom as scroll height
                            // minus visible height minus ScrollTop. For example, 2000 − 600 − 1300
                            // = 100, which is within a 600 px threshold, so a portion is
                            // requested.
                            needInsertBlock = doc.Body.ScrollRectangle.Height - doc.Body.ClientRectangle.Height - doc.Body.ScrollTop <= prevUpContentBlockHeight;
                        }
                    }
                    // Requests are debounced: the timer fires once, 250 ms later, on a thread-pool
                    // thread. A trigger that arrives before it fires restarts the wait instead of
                    // adding a second fetch.
                    if (!stopAddContent && needInsertBlock)
                    {
                        if (timerAsyncGetContent == null)
                        {
                            try
                            {
                                // A period of -1 turns off repetition, so each arming produces at
                                // most one GetContent call.
                                timerAsyncGetContent = new System.Threading.Timer(GetContent, null, 250, -1);
                            }
                            catch (Exception exc)
                            {
                                ExceptionHandler.Catch(exc);
                            }
                        }
                        else
                        {
                            try
                            {
                                timerAsyncGetContent.Change(250, -1);
                            }
                            catch (Exception exc)
                            {
                                ExceptionHandler.Catch(exc);
                            }
                        }
                    }
                }
            }
        }

        private void GetContent(object obj)
        {
            // Runs on a thread-pool thread and fetches exactly one portion there, then passes it
            // to InsertContent, which moves to the UI thread. An exception from either the fetch
            // or the insert stops further loading through ReturnError.
            try
            {
                //возвращаем контент и вставляем его в браузер
                string content = GetNextHtmlContent(1);
                InsertContent(content);
            }
            catch (Exception exc)
            {
                ReturnError();
                ExceptionHandler.Catch(exc);
            }
        }

        private void ReturnError()
        {
            // A null timer means the control has been disposed, so there is no UI left to update.
            if (timerAsyncGetContent == null) return;
            // This is reached from the timer thread, so the method calls itself again on the UI
            // thread before touching the flag or the DOM.
            if (InvokeRequired)
            {
                Invoke((VCLib.SDProcessing.Types.Action)(() => this.ReturnError()));
            }
            else
            {
                stopAddContent = true;
                if (WebBrowser != null && WebBrowser.Document != null && WebBrowser.Document.Body != null)
                {
                    // Replaces the whole body with an error message, which discards the portions
                    // already loaded.
                    WebBrowser.Document.Body.InnerHtml = "<p><b>Ошибка при отображении данных</b></p>";
                }
            }
        }

        //вставляем контент в браузер
        private void InsertContent(string content)
        {
            // Skipped once Dispose has set the timer to null, so a fetch that finishes after
            // disposal does not touch the browser.
            if (timerAsyncGetContent == null) return;
            //выполняем процедуру в главном потоке
            //если нет контента - записи кончились
            if (InvokeRequired)
            {
                Invoke((VCLib.SDProcessing.Types.Action)(() => this.InsertContent(content)));
            }
            else
            {
                // A null from the content source means there is no more data. Loading stops for
                // this page, and the loader's image and style are cleared while its element stays
                // in place.
                if (content == null)
                {
                    stopAddContent = true;
                    var loaderBlock = WebBrowser.Document.GetElementById("vc_loader");
                    if (loaderBlock != null)
                    {
                        loaderBlock.Style = string.Empty;
                        loaderBlock.InnerHtml = string.Empty;
                    }
                    return;
                }

                //получаем область для вставки контента
                var doc = WebBrowser.Document;
                var contentBlock = WebBrowser.Document.GetElementById("vc_content");
                if (contentBlock != null)
                {
                    // The portion is parsed inside a scratch div, and only its first top-level
                    // node is moved into vc_content, so each portion should have a single root
                    // element.
                    var insertedBlock = doc.CreateElement("div");
                    insertedBlock.InnerHtml = content;
                    if (Mode == HtmlViewMode.InfinityLoopUp)
                    {
                        //вставка блока в начало
                        contentBlock.InsertAdjacentElement(HtmlElementInsertionOrientation.AfterBegin, insertedBlock.FirstChild);
                        // Prepending pushes the existing content down. Scrolling by the new
                        // block's height plus the current offset keeps the same rows in view; for
                        // example, a 300 px block at ScrollTop 40 scrolls to 340.
                        WebBrowser.Document.Window.ScrollTo(scrollLeft, contentBlock.FirstChild.OffsetRectangle.Height + doc.Body.ScrollTop);
                    }
                    else
                        if (Mode == HtmlViewMode.InfinityLoopDown)
                        {
                            //вставка блока в конец
                            contentBlock.InsertAdjacentElement(HtmlElementInsertionOrientation.BeforeEnd, insertedBlock.FirstChild);
                        }
                }

                //обработчики нажатия нужно перевешать, т.к. появились новые ссылки
                foreach (HtmlElement link in WebBrowser.Document.Links)
                {
                    link.Click -= WebBrowser_ElementClick;
                    link.Click += WebBrowser_ElementClick;
                }

                // Checks again right away, so portions keep arriving until the threshold is no
                // longer met or the source returns null.
                TryAddContent();
            }
        }

        // Распечатывает html
        public virtual void Print()
        {
            WebBrowser.OpenPrintPreviewDialogFromWebBrowser();
        }

        public virtual void OpenWord()
        {
            if (WebBrowser != null && WebBrowser.Document != null && WebBrowser.Document.Body != null)
            {
                // Body.Parent is the html root element, so Word receives the whole document, head
                // included, not just the body.
                if (WebBrowser.Document.Body.Parent != null && WebBrowser.Document.Body.Parent.OuterHtml != null)
                {
                    WebBrowser.Document.Body.Parent.OuterHtml.OpenMicrosoftWordFromWebBrowser();
                }
            }
        }

        public void ScrollTo(int x, int y)
        {
            // Takes effect immediately, unlike SetScrollToEnd and SetScrollToBegin, which only set
            // the target for the next UpdateScroll from ScrollTo or RefreshData.
            scrollLeft = x;
            scrollTop = y;
            UpdateScroll();
        }

        public void SetScrollToEnd()
        {
            scrollTop = HtmlView.GoToEndPosition;
        }

        public void SetScrollToBegin()
        {
            scrollTop = 0;
        }

        #endregion public

        #region controls_events

        // Обновляет позицию вертикального скрола
        private void WebBrowser_Scroll(object sender, HtmlElementEventArgs e)
        {
            // Records the user's position so a later RefreshData can restore it. In the infinite
            // modes, each scroll is also the trigger to check for more content.
            var document = ((HtmlWindow)sender).Document;
            if (document != null && document.Body != null)
            {
                scrollTop = document.Body.ScrollTop;
                scrollLeft = document.Body.ScrollLeft;
                if (Mode == HtmlViewMode.InfinityLoopUp || Mode == HtmlViewMode.InfinityLoopDown)
                {
                    TryAddContent();
                }
            }
        }

        // Обработка нажатия на элемент html
        private void WebBrowser_ElementClick(object sender, HtmlElementEventArgs e)
        {

            var elt = sender as HtmlElement;
            if(elt != null)
            {
                Document_Click(elt.OuterHtml);
            }
            // Cancels the browser's default action, so clicking a link never navigates away from
            // the generated page; the click is only reported.
            e.ReturnValue = false;
        }

        #endregion controls_events

        protected override void Dispose(bool disposing)
        {
            // The timer is stopped and set to null first, which makes any pending InsertContent or
            // ReturnError call return early. Setting WebBrowser to null ends the wait loop in
            // RefreshData.
            if(timerAsyncGetContent != null)
            {
                timerAsyncGetContent.Change(Timeout.Infinite, Timeout.Infinite);
                timerAsyncGetContent.Dispose();
                timerAsyncGetContent = null;
            }

            if (WebBrowser != null)
            {
                WebBrowser.Dispose();
                WebBrowser = null;
            }
            
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.WebBrowser = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            //WebBrowser
            this.WebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebBrowser.Location = new System.Drawing.Point(0, 0);
            this.WebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebBrowser.Name = "webBrowser";
            this.WebBrowser.Size = new System.Drawing.Size(960, 609);
            this.WebBrowser.TabIndex = 0;
            this.Controls.Add(this.WebBrowser);
            this.Name = "BaseObjectHtmlView";
            this.Size = new System.Drawing.Size(960, 609);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;

        public WebBrowser WebBrowser;

        #endregion Windows Form Designer generated code

        /// <summary>
        /// Адаптер, использующий интерфейс отображения данных в качестве контента html-представления.
        /// </summary>
        public interface IHtmlViewAdapter
        {
            /// <summary>
            /// HtmlView sets this back-reference through its Adapter setter and calls RefreshData,
            /// GetFullHtmlContent, GetNextHtmlContent and Document_Click.
            /// </summary>
            HtmlView HtmlView { get; set; }

            void RefreshData();

            string GetFullHtmlContent();

            /// <summary>
            /// Returns the next portion, or null when there is no more; it may be called on a
            /// thread-pool thread.
            /// </summary>
            string GetNextHtmlContent(int count);

            void Document_Click(string outerHTML);

            void Update(BaseObject bo);

            void Delete(BaseObject bo);
        }
    }
}
