/*
 * Hosts a ContentForm as a borderless, non-top-level child pinned at the top-left of a dark,
 * auto-scrolling container, so a child larger than the client area brings up scrollbars. The child
 * is created only in the Load handler. Until then, every public notification method except
 * setContentFormSize returns without doing anything. Each notification forwards to the child:
 * redraws use ConfigData.frameIndex and ieNone, while printing, page setup and saving are handed
 * over as they are. Sizing reads ConfigData width, height and scale. setContentFormSize expects
 * the child to exist, and contentFormSizeChanged is the guarded way to call it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace PerfectFrame
{
    /**
     * ｺﾝﾃﾝﾂ(写真、説明文等)の表示ﾌｫｰﾑ。
     * - ﾌｫｰﾑの表示ｻｲｽﾞを大きく設定すると、スクロールバーが表示され、
     *   設定したﾌｫｰﾑｻｲｽﾞのﾌｫｰﾑを表示するｺﾝﾃﾝﾂﾌｫｰﾑのｻｲｽﾞとするが、
     *   ｺﾝﾃﾝﾂﾌｫｰﾑは設定した表示サイズよりもスクロールバーの表示分小さく表示される。
     */
    internal class ContentContainerForm : Form
    {
        /// <summary>
        /// Dispose releases this only when it is non-null.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Stays null until Load runs loadContentForm, and the public methods check it before
        /// forwarding.
        /// </summary>
        public ContentForm _contentForm = null;

        public ContentContainerForm()
        {
            InitializeComponent();
        }

        /**
         * 初期化
         */
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.AutoScroll = true;

            //━ﾌｫｰﾑ
            this.BackColor = Color.FromArgb(64, 64, 64);
            this.ClientSize = new Size(999, 540);
            this.DoubleBuffered = true;
            this.Name = "ContentContainerForm";
            this.Text = "ContentContainerForm";
            this.Load += new EventHandler(this.ContentContainerForm_Load);

            this.ResumeLayout(false);
        }

        /**
         * ｺﾝﾃﾝﾂﾌｫｰﾑを読み込む
         */
        private void loadContentForm()
        {
            //━ｺﾝﾃﾝﾂﾌｫｰﾑ
            this._contentForm = new ContentForm();

            //━ﾌｫｰﾑを本ﾌｫｰﾑの子ｺﾝﾄﾛｰﾙにする
            this._contentForm.TopLevel = false;
            // TopLevel must be false before Parent is set, because WinForms refuses to add a
            // top-level form as a child control.
            this._contentForm.Parent = this;
            this._contentForm.FormBorderStyle = FormBorderStyle.None;

            //━ﾌｫｰﾑｻｲｽﾞを調整
            this.setContentFormSize();

            //━ﾌｫｰﾑ位置を調整
            this._contentForm.Top = 0;
            this._contentForm.Left = 0;
            // Pinned at the origin with Left|Top anchoring, so the container's scroll range
            // follows the child's size and not its position.
            this._contentForm.Anchor = (AnchorStyles.Left | AnchorStyles.Top);

            //━ﾌｫｰﾑを表示
            this._contentForm.Show();
        }

        /**
         * (EVENT)ﾌｫｰﾑ読込み
         */
        private void ContentContainerForm_Load(object sender, EventArgs e)
        {
            //━ｽｸﾛｰﾙﾊﾞｰを表示するようｺﾝﾃﾝﾂﾌｫｰﾑを合わせて表示する
            this.AutoScroll = true;

            // Creating the child here means it does not exist yet when the constructor returns.
            this.loadContentForm();
        }

        /**
         * 破棄
         */
        protected override void Dispose(bool aDisposing)
        {
            if (aDisposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(aDisposing);
        }

        /**
         * ﾌｫｰﾑのｻｲｽﾞ変更
         */
        public void contentFormSizeChanged()
        {
            if (this._contentForm == null)
            {
                return;
            }
           // Resizing also redraws the background and the content, through setContentFormSize.
           this.setContentFormSize();
        }

        /**
         * 背景が変更された
         */
        public void contentFormBackgroundChanged()
        {
            if (this._contentForm == null)
            {
                return;
            }
            // The background is drawn first and the current frame's content after it.
            this._contentForm.drawBackground(ImageExportData.ieNone);
            this._contentForm.drawContent(ConfigData.frameIndex, -1, ImageExportData.ieNone, false);
        }

        /**
         * 写真が変更された
         */
        public void contentFormPhotoChanged()
        {
            if (this._contentForm == null)
            {
                return;
            }
            // A photo change redraws only the content and leaves the background as it is.
            this._contentForm.drawContent(ConfigData.frameIndex, -1, ImageExportData.ieNone, false);
        }

        /**
         * 説明文が変更された
         */
        public void contentFormDescriptionChanged()
        {
            if (this._contentForm == null)
            {
                return;
            }
            this._contentForm.drawBackground(ImageExportData.ieNone);
            this._contentForm.drawContent(ConfigData.frameIndex, -1, ImageExportData.ieNone, false);
        }

        /**
         * 表示枠が切り替えられた
         */
        public void frameIndexChanged()
        {
            if (this._contentForm == null)
            {
                return;
            }
            // The dynamic trackbar is closed before the newly selected frame is drawn.
            this._contentForm.closeDynamicTrackbar();
            this._contentForm.drawContent(ConfigData.frameIndex, -1, ImageExportData.ieNone, false);
        }

        /**
         * 印刷プレビュー表示
         */
        public void printPreviewImage()
        {
            if (this._contentForm == null)
            {
                return;
            }
            // Print preview is handed to the child unchanged.
            this._contentForm.printPreviewImage();
        }

        /**
         * 印刷
         */
        public void printImage()
        {
            if (this._contentForm == null)
            {
                return;
            }
            this._contentForm.printImage();
        }

        /**
         * ページ設定ダイアログを表示
         */
        public void pageSetupDialog()
        {
            if (this._contentForm == null)
            {
                return;
            }
            this._contentForm.pageSetupDialog();
        }

        /**
         * ｺﾝﾃﾝﾂﾌｫｰﾑwidth/heightを設定
         * */
        public void setContentFormSize()
        {
            //━ﾌｫｰﾑﾃﾞｰﾀから拡大率を計算してｻｲｽﾞを変更する
            this._contentForm.Width = Convert.ToInt32(ConfigData.width * ConfigData.scale);
            // For example, width 800, height 600 and scale 1.5 give 1200 by 900. Convert.ToInt32
            // rounds a .5 result to the nearest even number, so 2.5 becomes 2.
            this._contentForm.Height = Convert.ToInt32(ConfigData.height * ConfigData.scale);
            // Repeats the same size on the native window handle with repaint enabled. Reading
            // Handle creates the handle if it does not exist yet.
            Win32Methods.MoveWindow(this._contentForm.Handle, 0, 0, Convert.ToInt32(ConfigData.width * ConfigData.scale), Convert.ToInt32(ConfigData.height * ConfigData.scale), true);

            //━ﾌｫｰﾑの背景描画
            this._contentForm.drawBackground(ImageExportData.ieNone);

            //━写真描画
            this._contentForm.drawContent(ConfigData.frameIndex, -1, ImageExportData.ieNone, false);
        }

        /**
         * ｺﾝﾃﾝﾂ保存
         */
        public void saveContent(string path, string fileExt)
        {
            if (this._contentForm == null)
            {
                return;
            }
            // Saving is handed to the child together with the path and extension.
            this._contentForm.saveContent(path, fileExt);
        }
    }
}
