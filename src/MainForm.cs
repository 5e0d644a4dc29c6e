/*
 * Hosts the main window of an editor that arranges photos, a background and description text into
 * one picture. A fixed-width tab strip on the left holds embedded settings panels: size,
 * background, photo and description on the General tab, and a photo-count picker with a layout
 * panel on the Layout tab. A title bar and a content container fill the space to the right of the
 * strip. MainForm_Load builds these in a fixed order, because each panel's position comes from the
 * panel placed before it. Settings live in the static ConfigData, which the File menu writes to or
 * reads from a .pfj binary file on a worker thread and then pushes back into the panels through
 * updateData_ThreadSafe. Export, printing and email are handed to the content container, and a
 * message filter sends mouse-wheel input to the control under the cursor.
 */
using System;
using System.Threading;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Diagnostics;


namespace PerfectFrame
{
	/// <summary>
	/// The constructor also registers this form as an application message filter, so messages on
	/// the UI thread's queue pass through PreFilterMessage before they are dispatched.
	/// </summary>
	internal class MainForm : System.Windows.Forms.Form, System.Windows.Forms.IMessageFilter
	{
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bmpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gifToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem jpgToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pngToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tiffToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem savePhotoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shareToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem byEmailToolStripMenuItem;
        private System.Windows.Forms.ComboBox photoCountComboBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem printPreviewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pageSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        /// <summary>
        /// Embedded child forms created in MainForm_Load and parented inside this window. Each
        /// stays null until then, which is what the null checks in the helpers and handlers below
        /// test for.
        /// </summary>
        private SizeForm _sizeForm = null;
        private BackGroundForm _backGroundForm = null;
        private PhotoForm _photoForm = null;
        private DescriptionForm _descriptionForm = null;
        private LayoutForm _layoutForm = null;
        private ContentContainerForm _contentContainerForm = null;
        private ContentTitleBarForm _contentTitleBarForm = null;
        /// <summary>
        /// Set to true only as the last step of MainForm_Load, after every panel exists.
        /// </summary>
        private bool formReady = false;

		public MainForm()
		{
			// Runs before InitializeComponent, so ConfigData is filled before any control or panel
			// is created.
			ConfigData.setupData();

			InitializeComponent();

            // The filter applies to the whole application: from here on PreFilterMessage sees
            // queued messages for every window on this thread, not just this form.
            Application.AddMessageFilter(this);
		}

        /// <summary>
        /// Designer-generated layout. The tab strip sits at (0, 24), just under the 24-pixel menu.
        /// It is 310 wide and anchored top, bottom and left only, so its width stays fixed while
        /// its height follows the form. At the designed size this leaves 1075 - 310 = 765 pixels on
        /// the right for the content forms created at load time.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.photoCountComboBox = new System.Windows.Forms.ComboBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.savePhotoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bmpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gifToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jpgToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tiffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.pageSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.shareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.byEmailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(0, 24);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(310, 666);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(302, 640);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "General";
            this.tabPage1.ClientSizeChanged += new System.EventHandler(this.tabPage1_ClientSizeChanged);
            this.tabPage1.SizeChanged += new System.EventHandler(this.tabPage1_SizeChanged);
            this.tabPage1.Resize += new System.EventHandler(this.tabPage1_Resize);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage2.Controls.Add(this.photoCountComboBox);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(302, 640);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Layout";
            // 
            // photoCountComboBox
            // 
            this.photoCountComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.photoCountComboBox.Items.AddRange(new object[] {
            "1 Photo",
            "2 Photos",
            "3 Photos",
            "4 Photos",
            "5 Photos",
            "6 Photos",
            "7 Photos",
            "8 Photos",
            "9 Photos",
            "10 Photos",
            "Show All"});
            this.photoCountComboBox.Location = new System.Drawing.Point(3, 3);
            this.photoCountComboBox.Name = "photoCountComboBox";
            this.photoCountComboBox.Size = new System.Drawing.Size(296, 21);
            this.photoCountComboBox.TabIndex = 1;
            this.photoCountComboBox.SelectedIndexChanged += new System.EventHandler(this.photoCountComboBox_SelectedIndexChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1075, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openProjectToolStripMenuItem,
            this.saveProjectToolStripMenuItem,
            this.savePhotoToolStripMenuItem,
            this.toolStripSeparator1,
            this.pageSetupToolStripMenuItem,
            this.printToolStripMenuItem,
            this.printPreviewToolStripMenuItem,
            this.toolStripSeparator2,
            this.shareToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openProjectToolStripMenuItem
            // 
            this.openProjectToolStripMenuItem.Name = "openProjectToolStripMenuItem";
            this.openProjectToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.openProjectToolStripMenuItem.Text = "Open Project...";
            this.openProjectToolStripMenuItem.Click += new System.EventHandler(this.openProjectToolStripMenuItem_Click);
            // 
            // saveProjectToolStripMenuItem
            // 
            this.saveProjectToolStripMenuItem.Name = "saveProjectToolStripMenuItem";
            this.saveProjectToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.saveProjectToolStripMenuItem.Text = "Save Project...";
            this.saveProjectToolStripMenuItem.Click += new System.EventHandler(this.saveProjectToolStripMenuItem_Click);
            // 
            // savePhotoToolStripMenuItem
            // 
            this.savePhotoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bmpToolStripMenuItem,
            this.gifToolStripMenuItem,
            this.jpgToolStripMenuItem,
            this.pngToolStripMenuItem,
            this.tiffToolStripMenuItem});
            this.savePhotoToolStripMenuItem.Name = "savePhotoToolStripMenuItem";
            this.savePhotoToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.savePhotoToolStripMenuItem.Text = "Save Photo";
            // 
            // bmpToolStripMenuItem
            // 
            this.bmpToolStripMenuItem.Name = "bmpToolStripMenuItem";
            this.bmpToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.bmpToolStripMenuItem.Text = "BMP";
            this.bmpToolStripMenuItem.Click += new System.EventHandler(this.bmpToolStripMenuItem_Click);
            // 
            // gifToolStripMenuItem
            // 
            this.gifToolStripMenuItem.Name = "gifToolStripMenuItem";
            this.gifToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.gifToolStripMenuItem.Text = "GIF";
            this.gifToolStripMenuItem.Click += new System.EventHandler(this.gifToolStripMenuItem_Click);
            // 
            // jpgToolStripMenuItem
            // 
            this.jpgToolStripMenuItem.Name = "jpgToolStripMenuItem";
            this.jpgToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.jpgToolStripMenuItem.Text = "JPG";
            this.jpgToolStripMenuItem.Click += new System.EventHandler(this.jpgToolStripMenuItem_Click);
            // 
            // pngToolStripMenuItem
            // 
            this.pngToolStripMenuItem.Name = "pngToolStripMenuItem";
            this.pngToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.pngToolStripMenuItem.Text = "PNG";
            this.pngToolStripMenuItem.Click += new System.EventHandler(this.pngToolStripMenuItem_Click);
            // 
            // tiffToolStripMenuItem
            // 
            this.tiffToolStripMenuItem.Name = "tiffToolStripMenuItem";
            this.tiffToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.tiffToolStripMenuItem.Text = "TIFF";
            this.tiffToolStripMenuItem.Click += new System.EventHandler(this.tiffToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // pageSetupToolStripMenuItem
            // 
            this.pageSetupToolStripMenuItem.Name = "pageSetupToolStripMenuItem";
            this.pageSetupToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.pageSetupToolStripMenuItem.Text = "Page Setup...";
            this.pageSetupToolStripMenuItem.Click += new System.EventHandler(this.pageSetupToolStripMenuItem_Click);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.printToolStripMenuItem.Text = "Print...";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // printPreviewToolStripMenuItem
            // 
            this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
            this.printPreviewToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.printPreviewToolStripMenuItem.Text = "Print Preview...";
            this.printPreviewToolStripMenuItem.Click += new System.EventHandler(this.printPreviewToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(149, 6);
            // 
            // shareToolStripMenuItem
            // 
            this.shareToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.byEmailToolStripMenuItem});
            this.shareToolStripMenuItem.Name = "shareToolStripMenuItem";
            this.shareToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.shareToolStripMenuItem.Text = "Share";
            // 
            // byEmailToolStripMenuItem
            // 
            this.byEmailToolStripMenuItem.Name = "byEmailToolStripMenuItem";
            this.byEmailToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.byEmailToolStripMenuItem.Text = "By email";
            this.byEmailToolStripMenuItem.Click += new System.EventHandler(this.byEmailToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.aboutToolStripMenuItem.Text = "About PerfectFrame";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.helpToolStripMenuItem1.Text = "Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(1075, 689);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "DalleTor PerfectFrame";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ClientSizeChanged += new System.EventHandler(this.MainForm_ClientSizeChanged);
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void MainForm_ClientSizeChanged(object sender, System.EventArgs e)
        {
            // Repaints the tab strip whenever the client area changes size; the strip only
            // stretches vertically.
            tabControl1.Refresh();
        }

        private void MainForm_Load(object sender, System.EventArgs e)
        {
            // Opens on the Layout tab (index 1).
            tabControl1.SelectedIndex = 1;

            // Order matters: each General-tab panel takes its Top from the previous panel's Top
            // plus Height, so size, background, photo and description must load in this sequence.
            loadSizeForm();
            loadBackGroundForm();
            loadPhotoForm();
            loadDescriptionForm();
            // Built once here, then rebuilt by the SelectedIndex assignment below, because setting
            // the index fires photoCountComboBox_SelectedIndexChanged.
            loadLayoutForm();
            
            // Lets the General tab scroll when the stacked panels are taller than the page.
            tabPage1.AutoScroll = true;

            // Index 3 is "4 Photos"; updateLayoutForm turns it into a count of 4.
            this.photoCountComboBox.SelectedIndex = 3;
            
            // The title bar must come first: loadContentContainerForm returns early without it,
            // and it places the container below the title bar's height.
            loadContentTitleBarForm();
            loadContentContainerForm();
            
            formReady = true;
        }

        /// <summary>
        /// Embeds a borderless, non-top-level form at the top of the General tab. It is as wide as
        /// the page and anchored to stretch sideways. setHeight runs after the width is set, so the
        /// panel can size itself for that width. The other General-tab loaders follow the same
        /// pattern.
        /// </summary>
        private void loadSizeForm()
		{
			this._sizeForm = new SizeForm();
			// TopLevel must be false before a form can be given a parent control; WinForms rejects
			// a top-level form as a child.
			this._sizeForm.TopLevel = false;
			this._sizeForm.Parent = this.tabPage1;
			// Hands the panel a reference to this form, whose public content...Changed methods
			// forward to the content container.
			this._sizeForm.mainControl = this;
			this._sizeForm.FormBorderStyle = FormBorderStyle.None;
			this._sizeForm.Width = this._sizeForm.Parent.Width;
			this._sizeForm.Top = 0;
			this._sizeForm.Left = 0;
			this._sizeForm.setHeight();
			this._sizeForm.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this._sizeForm.Show();
		}

        private void loadBackGroundForm()
		{
			this._backGroundForm = new BackGroundForm();
			this._backGroundForm.TopLevel = false;
			this._backGroundForm.Parent = this.tabPage1;
			this._backGroundForm.mainControl = this;
			this._backGroundForm.FormBorderStyle = FormBorderStyle.None;
			this._backGroundForm.Width = this._backGroundForm.Parent.Width;
			// Stacks directly under the size panel, so _sizeForm must already be loaded and sized.
			this._backGroundForm.Top = this._sizeForm.Top + this._sizeForm.Height;
			this._backGroundForm.Left = 0;
			this._backGroundForm.setHeight();
			this._backGroundForm.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this._backGroundForm.Show();
			}

        private void loadPhotoForm()
		{
			this._photoForm = new PhotoForm();
			this._photoForm.TopLevel = false;
			this._photoForm.Parent = this.tabPage1;
			this._photoForm.mainControl = this;
			this._photoForm.FormBorderStyle = FormBorderStyle.None;
			this._photoForm.Width = this._photoForm.Parent.Width;
			// Stacks under the background panel, using its Top plus Height at load time.
			this._photoForm.Top = this._backGroundForm.Top + this._backGroundForm.Height;
			this._photoForm.Left = 0;
			this._photoForm.setHeight();
			this._photoForm.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this._photoForm.Show();
		}

        private void loadDescriptionForm()
		{
			this._descriptionForm = new DescriptionForm();
			this._descriptionForm.TopLevel = false;
			this._descriptionForm.Parent = this.tabPage1;
			this._descriptionForm.mainControl = this;
			this._descriptionForm.FormBorderStyle = FormBorderStyle.None;
			this._descriptionForm.Width = this._descriptionForm.Parent.Width;
			this._descriptionForm.Top = this._photoForm.Top + this._photoForm.Height;
			this._descriptionForm.Left = 0;
			// The description panel's height depends on ConfigData.numOfLine, the number of
			// description lines.
			this._descriptionForm.setHeight(ConfigData.numOfLine);
			this._descriptionForm.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this._descriptionForm.Show();
		}

        /// <summary>
        /// Places the layout panel just under the combo box, which is docked at the top of the
        /// Layout tab, and fills the rest of the tab. Unlike the General panels it is anchored on
        /// all four sides, so it also grows in height.
        /// </summary>
        private void loadLayoutForm()
		{
			this._layoutForm = new LayoutForm();
			this._layoutForm.TopLevel = false;
			this._layoutForm.Parent = this.tabPage2;
			this._layoutForm.mainControl = this;
			this._layoutForm.FormBorderStyle = FormBorderStyle.None;
			this._layoutForm.Width = this._layoutForm.Parent.Width;
			// With the designed sizes the combo box starts at 3 and is 21 high, so Top is 24 and
			// the height below becomes 640 - 24 = 616.
			this._layoutForm.Top = this.photoCountComboBox.Top + this.photoCountComboBox.Height;
			this._layoutForm.Left = 0;
			this._layoutForm.Height = tabPage2.Height - this._layoutForm.Top;
			this._layoutForm.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this._layoutForm.Show();
		}

        /// <summary>
        /// Fills the form to the right of the tab strip and below the title bar. With the designed
        /// sizes Left is 0 + 310 = 310, Width is 1075 - 310 = 765, and Top is 24 plus the title
        /// bar's height.
        /// </summary>
        private void loadContentContainerForm()
		{
            if (this._contentTitleBarForm == null)
                return;

			this._contentContainerForm = new ContentContainerForm();
			this._contentContainerForm.TopLevel = false;
			// Parented to the form itself rather than a tab page, so it sits beside the tab strip.
			this._contentContainerForm.Parent = this;
			this._contentContainerForm.FormBorderStyle = FormBorderStyle.None;
            this._contentContainerForm.Top = this.tabControl1.Top + this._contentTitleBarForm.Height;
            this._contentContainerForm.Left = this.tabControl1.Left + this.tabControl1.Width;
            this._contentContainerForm.Width = this.ClientSize.Width - this._contentContainerForm.Left;
            this._contentContainerForm.Height = this.ClientSize.Height - this._contentContainerForm.Top;
            this._contentContainerForm.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this._contentContainerForm.Show();
		}

        /// <summary>
        /// Sits at the same Top as the tab strip and spans from the strip's right edge to the
        /// form's right edge. Its height is whatever ContentTitleBarForm gives itself.
        /// </summary>
        private void loadContentTitleBarForm() {
            this._contentTitleBarForm = new ContentTitleBarForm();
            this._contentTitleBarForm.TopLevel = false;
            this._contentTitleBarForm.Parent = this;
            this._contentTitleBarForm.FormBorderStyle = FormBorderStyle.None;
            this._contentTitleBarForm.Width = this.ClientSize.Width - (this.tabControl1.Left + this.tabControl1.Width);
            this._contentTitleBarForm.Top = this.tabControl1.Top;
            this._contentTitleBarForm.Left = this.tabControl1.Left + this.tabControl1.Width;
            this._contentTitleBarForm.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this._contentTitleBarForm.Show();
        }

        /// <summary>
        /// Asks for a target file, starting in the Pictures folder, and hands the path and the
        /// extension token (such as "png") to the content container, which writes the picture.
        /// Nothing happens before the container exists or when the dialog is cancelled.
        /// </summary>
        private void savePhoto(string filter, string fileExt) {
            if (this._contentContainerForm == null) return;

            SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog();
			dlg.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyPictures);
			dlg.Filter = filter;
			dlg.FilterIndex = 1 ;
			dlg.Title = "Save Photo";

			if (dlg.ShowDialog() == DialogResult.OK)
				this._contentContainerForm.saveContent(dlg.FileName, fileExt);
		}

        private void updateLayoutForm() {
            // re-create a new layout form for avoiding slow rendering
            if (this._layoutForm != null) this._layoutForm.Dispose();

            // The new panel takes its place below the combo box exactly as in MainForm_Load.
            loadLayoutForm();

            // The index is zero-based, so index 3 ("4 Photos") becomes 4. The last entry, "Show
            // All" at index 10, gives 11, which equals the item count of 11 and is turned into -1
            // below.
            int selectIndex = this.photoCountComboBox.SelectedIndex + 1;

            // show all number of photo if selected index is "Show All" in the combo box
            if (selectIndex == this.photoCountComboBox.Items.Count) selectIndex = -1;

            // Passes the tab's width so the panel can lay its content out across it.
            this._layoutForm.showContent(selectIndex, this.tabPage2.Width);
        }

        /// <summary>
        /// Runs on a worker thread started from the menu handler, which disables the menus and tabs
        /// before it starts, so the user cannot edit ConfigData while it is being overwritten.
        /// </summary>
        private void openProject(object fileName) {
            // From this worker thread the disable is posted to the UI thread and takes effect
            // later; the menu handler has already disabled the controls once.
            this.changeControlItemsStat(false);
            this._contentContainerForm._contentForm.showProgressBar();

            // The thread start passes the path as object. "as" yields null for anything that is
            // not a string, and FileStream then throws into the catch below.
            string openFileName = fileName as string;

            FileStream fs = null;
            BinaryReader br = null;

            int value;
            MemoryStream ms;

            try {
                // FileMode.Open throws if the file does not exist, and the catch reports it.
                fs = new FileStream(openFileName, FileMode.Open);
                br = new BinaryReader(fs);

                // load data from the formbinaryData
                ConfigData.frameIndex = br.ReadInt32();
				// Every read below mirrors a write in saveProject, in the same order and width.
				// Adding, dropping or reordering one field on either side shifts every later read.
				ConfigData.format = (FormatData)br.ReadInt32();
				ConfigData.width = br.ReadInt32();
				ConfigData.height = br.ReadInt32();
				ConfigData.aspectRatio = (AspectRatioData)br.ReadInt32();
                // Progress steps 10, 30, 50, 70 and 90 mark the end of each field group; 100 is
                // set after the UI refresh.
                this._contentContainerForm._contentForm.updateProgressBarValue(10);

				ConfigData.backgroundColorType = br.ReadInt32();
				// Colors are stored as the 32-bit ARGB value from ToArgb and rebuilt with
				// FromArgb, alpha included.
				ConfigData.backgroundColor1 = Color.FromArgb(br.ReadInt32());
				ConfigData.backgroundColor2 = Color.FromArgb(br.ReadInt32());

				// A length prefix of 0 means no image; a positive length is followed by that many
				// PNG bytes.
				value = br.ReadInt32();
				if (value > 0) {
					ms = new MemoryStream(br.ReadBytes(value));
					// The stream stays open: GDI+ reads an image from its stream for as long as the
					// image lives.
					ConfigData.backgroundPattern = Image.FromStream(ms);
				}
				else ConfigData.backgroundPattern = null;

				value = br.ReadInt32();
				if (value > 0) {
					ms = new MemoryStream(br.ReadBytes(value));
					ConfigData.backgroundImage = Image.FromStream(ms);
				}
				else ConfigData.backgroundImage = null;
				// Read after both images, which is where saveProject writes it.
				ConfigData.backgroundImagePosition = (BackgroundImagePositionData)br.ReadInt32();
                this._contentContainerForm._contentForm.updateProgressBarValue(30);

				ConfigData.margin = br.ReadInt32();
				ConfigData.spacing = br.ReadInt32();
				ConfigData.roundCorners = br.ReadInt32();
				ConfigData.photoBackgroundColorType = br.ReadInt32();
				ConfigData.photoBackgroundColor1 = Color.FromArgb(br.ReadInt32());
				ConfigData.photoBackgroundColor2 = Color.FromArgb(br.ReadInt32());
				ConfigData.dropShadow = br.ReadInt32();
                this._contentContainerForm._contentForm.updateProgressBarValue(50);

				ConfigData.showDescription = br.ReadInt32();
				ConfigData.alignment = (AlignmentData)br.ReadInt32();
				ConfigData.descTextColorType = br.ReadInt32();
				ConfigData.descTextColor1 = Color.FromArgb(br.ReadInt32());
				ConfigData.descTextColor2 = Color.FromArgb(br.ReadInt32());
				// Strings use BinaryWriter's length-prefixed encoding, so an empty string reads
				// back as empty.
				ConfigData.descTextShadowColor = br.ReadString();
				ConfigData.fontName = br.ReadString();
				ConfigData.fontSize = br.ReadInt32();
				ConfigData.numOfLine = br.ReadInt32();
				ConfigData.line1 = br.ReadString();
				ConfigData.line2 = br.ReadString();
				ConfigData.line3 = br.ReadString();
                this._contentContainerForm._contentForm.updateProgressBarValue(70);

				// When a slot's length is 0, nothing further is read for it, and the slot is emptied.
				for (int i = 0; i < ConfigData.maxPhoto; i++) {
					// Each slot starts with the byte length of its main image.
					value = br.ReadInt32();
					if (value > 0) {
						ms = new MemoryStream(br.ReadBytes(value));
						ConfigData.photo[i].image = Image.FromStream(ms);

						// A present photo carries a second length, for its scaled bitmap, which is
						// 0 when there was none.
						value = br.ReadInt32();
						if (value > 0) {
							ms = new MemoryStream(br.ReadBytes(value));
							ConfigData.photo[i].scaledBitmap = Image.FromStream(ms) as Bitmap;
						}

						// Stored as doubles and narrowed back to float for the position.
						ConfigData.photo[i].position.X = (float)br.ReadDouble();
						ConfigData.photo[i].position.Y = (float)br.ReadDouble();
						ConfigData.photo[i].scale = br.ReadDouble();
						ConfigData.photo[i].scaleWidth = br.ReadDouble();
						ConfigData.photo[i].scaleHeight = br.ReadDouble();
						ConfigData.photo[i].fileFormat = br.ReadString();
					}
					else ConfigData.photo[i] = new ImageData();
				}
                this._contentContainerForm._contentForm.updateProgressBarValue(90);
            }
            catch (Exception ex) {
                // A file that cannot be opened or read to its end (locked, cut short, of another
                // format) is reported, and what was read before the failure stays loaded.
                this.BeginInvoke(new ChangeControl(delegate() {
                    MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }));
            }
            finally {
                // Closing the reader also closes the FileStream it wraps; the later Close on fs
                // then has nothing left to do.
                if (br != null) br.Close();
                if (fs != null) fs.Close();
            }

			// update UI
            this.updateData_ThreadSafe();

            // Reached after a failed read as well, so the controls are enabled again once the
            // panels have been told to reload.
            this.changeControlItemsStat(true);

            this._contentContainerForm._contentForm.updateProgressBarValue(100);
            this._contentContainerForm._contentForm.hideProgressBar();
		}

        /// <summary>
        /// Worker-thread counterpart of openProject. It writes every ConfigData field in the order
        /// openProject reads it. Each image is first encoded as PNG into a memory buffer, so its
        /// byte length can be written ahead of the bytes.
        /// </summary>
        private void saveProject(object fileName) {
            this.changeControlItemsStat(false);
            this._contentContainerForm._contentForm.showProgressBar();

            // As in openProject, a non-string argument becomes null and FileStream throws into the
            // catch.
            string saveFileName = fileName as string;

            FileStream fs = null;
            BinaryWriter bw = null;

            byte[] buffer;
            MemoryStream ms;

            try {
                // FileMode.Create makes a new file or truncates an existing one.
                fs = new FileStream(saveFileName, FileMode.Create);
                bw = new BinaryWriter(fs);

                // save data into the formbinaryData
                bw.Write(ConfigData.frameIndex);
                // Written as 32-bit ints, matching the ReadInt32 calls in openProject.
                bw.Write((int)ConfigData.format);
                bw.Write((int)ConfigData.width);
                bw.Write((int)ConfigData.height);
                bw.Write((int)ConfigData.aspectRatio);
                this._contentContainerForm._contentForm.updateProgressBarValue(10);

				bw.Write(ConfigData.backgroundColorType);
				// ToArgb packs alpha, red, green and blue into one int.
				bw.Write(ConfigData.backgroundColor1.ToArgb());
				bw.Write(ConfigData.backgroundColor2.ToArgb());

				if (ConfigData.backgroundPattern == null) {
					// A lone 0 length marks a missing pattern; openProject then sets the pattern
					// to null.
					bw.Write(0);
				}
                else {
					// Re-encoded as PNG whatever format the image was loaded from.
					buffer = new byte[0];
					using (ms = new MemoryStream()) {
						// Images are encoded on the UI thread, which draws them too: GDI+ lets one
						// thread at a time use an image.
						this.Invoke(new MethodInvoker(delegate() { ConfigData.backgroundPattern.Save(ms, ImageFormat.Png); }));
						// MemoryStream.ToArray still returns the contents after Close.
						ms.Close();
						buffer = ms.ToArray();
					}
					// The length goes first so the reader knows how many bytes to ask ReadBytes
					// for.
					bw.Write(buffer.Length);
					bw.Write(buffer);
				}

				if (ConfigData.backgroundImage == null) {
					bw.Write(0);
                }
                else {
					buffer = new byte[0];
					using(ms = new MemoryStream()){
						this.Invoke(new MethodInvoker(delegate() { ConfigData.backgroundImage.Save(ms, ImageFormat.Png); }));
						ms.Close();
						buffer = ms.ToArray();
					}
					bw.Write(buffer.Length);
					bw.Write(buffer);
				}

				// Written after both images, where openProject expects it.
				bw.Write((int)ConfigData.backgroundImagePosition);
                this._contentContainerForm._contentForm.updateProgressBarValue(30);

				bw.Write((int)ConfigData.margin);
				bw.Write((int)ConfigData.spacing);
				bw.Write((int)ConfigData.roundCorners);
				bw.Write(ConfigData.photoBackgroundColorType);
				bw.Write(ConfigData.photoBackgroundColor1.ToArgb());
				bw.Write(ConfigData.photoBackgroundColor2.ToArgb());
				bw.Write(ConfigData.dropShadow);
                this._contentContainerForm._contentForm.updateProgressBarValue(50);

				bw.Write(ConfigData.showDescription);
				bw.Write((int)ConfigData.alignment);
				bw.Write(ConfigData.descTextColorType);
				bw.Write(ConfigData.descTextColor1.ToArgb());
				bw.Write(ConfigData.descTextColor2.ToArgb());
				bw.Write(ConfigData.descTextShadowColor);
				bw.Write(ConfigData.fontName);
				bw.Write(ConfigData.fontSize);
				bw.Write(ConfigData.numOfLine);
				bw.Write(ConfigData.line1);
				bw.Write(ConfigData.line2);
				bw.Write(ConfigData.line3);
                this._contentContainerForm._contentForm.updateProgressBarValue(70);

				// Always maxPhoto slots, used or not, so the reader's loop over as many stays aligned.
				// An empty slot is a single 0, with no scaled bitmap, position or scale after it.
				for (int i = 0; i < ConfigData.maxPhoto; i++) {
					if (ConfigData.photo[i].image == null) {
						bw.Write(0);
                    }
                    else {
						buffer = new byte[0];
						using(ms = new MemoryStream()){
							// Invoke blocks until the UI thread has saved into ms, so the loop
							// variable i captured by the delegate still holds the current index.
							this.Invoke(new MethodInvoker(delegate() { ConfigData.photo[i].image.Save(ms, ImageFormat.Png); }));
							ms.Close();
							buffer = ms.ToArray();
						}
						bw.Write(buffer.Length);
						bw.Write(buffer);

						// The scaled bitmap is optional even when the photo is present; 0 stands
						// for none.
						if (ConfigData.photo[i].scaledBitmap == null) {
							bw.Write(0);
						}
                        else {
							buffer = new byte[0];
							using(ms = new MemoryStream()){
								this.Invoke(new MethodInvoker(delegate() { ConfigData.photo[i].scaledBitmap.Save(ms, ImageFormat.Png); }));
								ms.Close();
								buffer = ms.ToArray();
							}
							bw.Write(buffer.Length);
							bw.Write(buffer);
						}

						// Position is float in memory but written as double; openProject narrows
						// it back.
						bw.Write((double)ConfigData.photo[i].position.X);
						bw.Write((double)ConfigData.photo[i].position.Y);
						bw.Write(ConfigData.photo[i].scale);
						bw.Write(ConfigData.photo[i].scaleWidth);
						bw.Write(ConfigData.photo[i].scaleHeight);
						bw.Write(ConfigData.photo[i].fileFormat);
					}
				}
                this._contentContainerForm._contentForm.updateProgressBarValue(90);
            }
            catch (Exception ex) {
                // A file that cannot be written or a picture that cannot be encoded is reported.
                this.BeginInvoke(new ChangeControl(delegate() {
                    MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }));
            }
            finally {
                // Closing the writer flushes its buffer to fs and then closes the stream.
                if (bw != null) bw.Close();
                if (fs != null) fs.Close();
            }

			this._contentContainerForm._contentForm.updateProgressBarValue(100);
            this._contentContainerForm._contentForm.hideProgressBar();
            this.changeControlItemsStat(true);
		}

        /// <summary>
        /// Parameterless delegate type for the anonymous methods given to BeginInvoke, which needs
        /// a concrete delegate type rather than an anonymous method on its own.
        /// </summary>
        private delegate void ChangeControl();

        /// <summary>
        /// Enables or disables the menu bar and the tab strip together. Called from a worker
        /// thread, each change is posted with BeginInvoke and applies later; called on the UI
        /// thread, it applies at once.
        /// </summary>
        private void changeControlItemsStat(bool enable) {
            if (this.menuStrip1.InvokeRequired)
                this.menuStrip1.BeginInvoke(
                    new ChangeControl(delegate() {
                        this.menuStrip1.Enabled = enable;
                    }));
            else this.menuStrip1.Enabled = enable;

            if (this.tabControl1.InvokeRequired)
                this.tabControl1.BeginInvoke(
                    new ChangeControl(delegate() {
                        this.tabControl1.Enabled = enable;
                    }));
            else this.tabControl1.Enabled = enable;
        }

        /// <summary>
        /// Same shape as ChangeControl; used for the panel refresh calls below.
        /// </summary>
        private delegate void UpdateInformation();

        /// <summary>
        /// Makes each General-tab panel re-read ConfigData through getData, then rebuilds the
        /// layout panel and refreshes the content size. It does nothing until all four panels
        /// exist. Each call is moved to the control's own thread when needed, so openProject can
        /// call it from its worker.
        /// </summary>
        private void updateData_ThreadSafe() {
            if (this._sizeForm == null) return;
            if (this._backGroundForm == null) return;
            if (this._photoForm == null) return;
            if (this._descriptionForm == null) return;

            if (this._sizeForm.InvokeRequired)
                this._sizeForm.BeginInvoke(
                    new UpdateInformation(delegate() {
                        this._sizeForm.getData();
                    }));
            else this._sizeForm.getData();

            if (this._backGroundForm.InvokeRequired)
                this._backGroundForm.BeginInvoke(
                    new UpdateInformation(delegate() {
                        this._backGroundForm.getData();
                    }));
            else this._backGroundForm.getData();

            if (this._photoForm.InvokeRequired)
                this._photoForm.BeginInvoke(
                    new UpdateInformation(delegate() {
                        this._photoForm.getData();
                    }));
            else this._photoForm.getData();

            if (this._descriptionForm.InvokeRequired)
                this._descriptionForm.BeginInvoke(
                    new UpdateInformation(delegate() {
                        this._descriptionForm.getData();
                    }));
            else this._descriptionForm.getData();

            // Posted after the panels' getData calls, so the layout and content size follow the
            // freshly loaded settings.
            if (this.InvokeRequired)
                this.BeginInvoke(
                    new UpdateInformation(delegate() {
                        this.updateLayoutForm();
                        this.contentFormSizeChanged();
                    }));
            else {
                this.updateLayoutForm();
                this.contentFormSizeChanged();
            }
        }

        /// <summary>
        /// Wired to tabPage1's ClientSizeChanged in InitializeComponent. Like the two size handlers
        /// after it and menuStrip1_ItemClicked, it has no body.
        /// </summary>
        private void tabPage1_ClientSizeChanged(object sender, System.EventArgs e)
        {
        }

        private void tabPage1_Resize(object sender, System.EventArgs e)
        {
        }

        private void tabPage1_SizeChanged(object sender, System.EventArgs e)
        {
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Each format item passes a one-entry save-dialog filter and the matching extension token
        /// to savePhoto.
        /// </summary>
        private void bmpToolStripMenuItem_Click(object sender, EventArgs e) {
            savePhoto("Bitmap File (*.bmp)|*.bmp;", "bmp");
        }

        private void gifToolStripMenuItem_Click(object sender, EventArgs e) {
            savePhoto("Gif File (*.gif)|*.gif;", "gif");
        }

        private void jpgToolStripMenuItem_Click(object sender, EventArgs e) {
            savePhoto("JPEG File (*.jpg)|*.jpg;", "jpg");
        }

        private void pngToolStripMenuItem_Click(object sender, EventArgs e) {
            savePhoto("PNG File (*.png)|*.png;", "png");
        }

        private void tiffToolStripMenuItem_Click(object sender, EventArgs e) {
            savePhoto("TIFF File (*.tiff)|*.tiff;", "tiff");
        }

        /// <summary>
        /// Print preview, print and page setup are all handed to the content container.
        /// </summary>
        private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e) {
            this._contentContainerForm.printPreviewImage();
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e) {
            this._contentContainerForm.printImage();
        }

        private void pageSetupToolStripMenuItem_Click(object sender, EventArgs e) {
            this._contentContainerForm.pageSetupDialog();
        }

        /// <summary>
        /// Rebuilds the layout panel each time the count changes, including the selection made in
        /// MainForm_Load.
        /// </summary>
        private void photoCountComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            updateLayoutForm();
        }

        /// <summary>
        /// Opens a modal email dialog bound to the current content form. ShowDialog does not
        /// dispose the form when it closes, hence the explicit Dispose.
        /// </summary>
        private void byEmailToolStripMenuItem_Click(object sender, EventArgs e) {
            if (this._contentContainerForm._contentForm == null)
                return;

            SendEmailForm sendEmailForm = new SendEmailForm();

            sendEmailForm.TopLevel = true;
            sendEmailForm.Owner = this;
            sendEmailForm._contentForm = this._contentContainerForm._contentForm;
            sendEmailForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            sendEmailForm.ShowDialog();

            sendEmailForm.Dispose();
        }

        /// <summary>
        /// The dialog's title is taken from the menu item's own text.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e) {
            AboutForm aboutForm = new AboutForm();

            aboutForm.TopLevel = true;
            aboutForm.Owner = this;
            aboutForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            aboutForm.Text = this.aboutToolStripMenuItem.Text;

            aboutForm.ShowDialog();

            aboutForm.Dispose();
        }

        /// <summary>
        /// Requires both the container and its content form, because saveProject drives the content
        /// form's progress bar. The file dialog runs on this thread; only the file writing moves to
        /// the new thread.
        /// </summary>
        private void saveProjectToolStripMenuItem_Click(object sender, EventArgs e) {
            if (this._contentContainerForm == null)
                return;

            if (this._contentContainerForm._contentForm == null)
                return;

            SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog();
            dlg.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            dlg.Filter = "Project Files(*.pfj)|*.pfj";
            dlg.FilterIndex = 1;

            if (dlg.ShowDialog() == DialogResult.OK) {
                // A new Thread is a foreground thread by default, so the application stays alive
                // until the save finishes. The menus and tabs are disabled before it starts.
                this.changeControlItemsStat(false);
                // ParameterizedThreadStart delivers the path as object; saveProject casts it back
                // to string.
                Thread t = new Thread(new ParameterizedThreadStart(saveProject));
                t.Start(dlg.FileName);
            }
        }

        /// <summary>
        /// Same checks and flow as the save handler, but it reads a .pfj file on a new foreground
        /// thread through openProject.
        /// </summary>
        private void openProjectToolStripMenuItem_Click(object sender, EventArgs e) {
            if (this._contentContainerForm == null)
                return;

            if (this._contentContainerForm._contentForm == null)
                return;

            OpenFileDialog dlg = new OpenFileDialog();
            dlg.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            dlg.Filter = "Project Files(*.pfj)|*.pfj";
            dlg.FilterIndex = 1;

            if (dlg.ShowDialog() == DialogResult.OK) {
                this.changeControlItemsStat(false);
                Thread t = new Thread(new ParameterizedThreadStart(openProject));
                t.Start(dlg.FileName);
            }
        }

        /// <summary>
        /// Process.Start hands the .chm path to the shell, which opens it with the viewer
        /// associated with that file type.
        /// </summary>
        private void helpToolStripMenuItem1_Click(object sender, EventArgs e) {
            // help.chm lies beside the program, whatever the current directory.
            Process.Start(Path.Combine(Application.StartupPath, "help.chm"));
        }

        /// <summary>
        /// Sends mouse-wheel messages to the window under the cursor instead of the focused one.
        /// LParam holds screen coordinates, x in the low 16 bits and y in the high 16 bits, both
        /// signed (negative on a monitor left of or above the primary one). For example, 0x01F40064
        /// gives x = 100 and y = 500.
        /// </summary>
        protected bool PreFilterMessage(ref Message m) {
            // 522 is WM_MOUSEWHEEL
            if (m.Msg == 522) {
                // Sign extension matters here: the cast to short keeps a negative x, and the
                // arithmetic shift of the int keeps a negative y.
                Point p = new Point((short)(m.LParam.ToInt32() & 0xFFFF), m.LParam.ToInt32() >> 16);
                // Finds the window at that screen point.
                IntPtr control = Win32Methods.WindowFromPoint(p);

                // Reroutes only when a window is there, it differs from the message's own target,
                // and it is a control of this application; otherwise the message is dispatched as
                // usual.
                if (control != IntPtr.Zero && control != m.HWnd && Control.FromHandle(control) != null){
                    Win32Methods.SendMessage(control, m.Msg, m.WParam, m.LParam);
                    // Returning true swallows the original message, so the focused control does
                    // not also scroll.
                    return true;
                }
            }

            return false;
        }

        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer components are released only on explicit disposal; the base class then
			// disposes the child controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Forwards a content change to the container. It does nothing until MainForm_Load has
        /// created the container; updateData_ThreadSafe also calls it after a project is loaded.
        /// </summary>
        public void contentFormSizeChanged()
        {
            if (this._contentContainerForm == null)
                return;

            this._contentContainerForm.contentFormSizeChanged();
        }

        /// <summary>
        /// Forwards a background change to the container, with the same null guard.
        /// </summary>
        public void contentFormBackgroundChanged()
        {
            if (this._contentContainerForm == null)
                return;

            this._contentContainerForm.contentFormBackgroundChanged();
        }

        /// <summary>
        /// Forwards a photo change to the container, with the same null guard.
        /// </summary>
        public void contentFormPhotoChanged()
        {
            if (this._contentContainerForm == null)
                return;

            this._contentContainerForm.contentFormPhotoChanged();
        }

        /// <summary>
        /// Forwards a description change to the container, with the same null guard.
        /// </summary>
        public void contentFormDescriptionChanged()
        {
            if (this._contentContainerForm == null)
                return;

            this._contentContainerForm.contentFormDescriptionChanged();
        }

        /// <summary>
        /// Forwards a frame selection change to the container, with the same null guard.
        /// </summary>
        public void frameIndexChanged()
        {
            if (this._contentContainerForm == null)
                return;

            this._contentContainerForm.frameIndexChanged();
        }

        /// <summary>
        /// F1 opens the same help file as the Help menu item. Returning true marks the key as
        /// handled, so it goes no further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            if (keyData == Keys.F1) {
                Process.Start(Path.Combine(Application.StartupPath, "help.chm"));
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region IMessageFilter Members

        /// <summary>
        /// Explicit interface implementation that forwards to the protected PreFilterMessage; this
        /// is the method the filter registered in the constructor calls.
        /// </summary>
        bool IMessageFilter.PreFilterMessage(ref Message m) {
            return this.PreFilterMessage(ref m);
        }

        #endregion
    }
}
