/*
 * A WinForms user control that shows one picture in a box, with three buttons and a context menu
 * to pick an image file, get one through a second dialog, clear it, view it full size, or save a
 * copy of its source file. The Image and DefaultImage setters both go through RefreshImage, which
 * chooses what the box shows, picks zoom or centering, and updates the delete button. The picture
 * box's Tag holds the path the current image was loaded from, and Save copies that file. The open,
 * scan and delete handlers raise ImageChanged and set AsMod. Sizes, locations and margins are
 * stored unscaled and pass through the GfxLib scale factor when read or applied.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;

namespace MiscCtrl {
    public class SelectImageCtrl:UserControl {
        #region CLASS VARIABLES:

        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        [Bindable(true)]
        private object _Tag = null;

        private String _Title = string.Empty;
        private Image _Image = null;
        private Image _DefaultImage = null;
        private Size _ImageSize = new Size(115, 115);
        private Point _ImageLocation = new Point(10, 11);
        private PictureBoxSizeMode _ImageSizeMode = PictureBoxSizeMode.CenterImage;
        private bool _ImageAutoSizeMode = true;
        private int _ButtonBottomMargin = 10;
        private bool _ShowContextMenuStrip = true;
        private string _DefaultImagesDir = "";
        /// <summary>
        /// Set to true by the open, scan and delete handlers; nothing in this class sets it back to
        /// false.
        /// </summary>
        public bool AsMod = false;

        private IContainer components = null;
        private PictureBox Img_Image;
        private ContextMenuStrip ContextMenu;
        private ToolStripMenuItem MenuStrip_Img_Open;
        private ToolStripMenuItem MenuStrip_Img_Scan;
        private ToolStripMenuItem MenuStrip_Img_Delete;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem MenuStrip_Img_Show;
        private ToolStripMenuItem MenuStrip_Img_Save;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem MenuStrip_Img_Email;
        private GlassCtrl.GlassBtn Btn_Delete;
        private GlassCtrl.GlassBtn Btn_Select;
        private ToolTip ToolTip_Std;
        private GlassCtrl.GlassBtn Btn_Scan;

        #endregion

        #region CLASS PROPERTIES:

        /// <summary>
        /// The picture box's Tag is the real store: the getter re-reads it, so the paths written
        /// there by open and scan, and the "-" written by delete, show up here.
        /// </summary>
        public object Tag {
            get {
                _Tag = Img_Image.Tag;
                return _Tag;
            }

            set {
                _Tag = value;
                Img_Image.Tag = _Tag;
            }
        }

        /// <summary>
        /// An empty string is replaced by "Sans titre"; null is kept as null. The title names the
        /// viewer window and is the suggested name in the save dialog.
        /// </summary>
        public String Title {
            get {
                return _Title;
            }

            set {
                _Title = value;
                if(value == string.Empty) {
                    _Title = "Sans titre";
                }
            }
        }

        /// <summary>
        /// Setting null makes RefreshImage fall back to DefaultImage, which is only shown and never
        /// counts as a loaded image.
        /// </summary>
        public Image Image {
            get {
                return _Image;
            }

            set {
                _Image = value;
                RefreshImage();
            }
        }

        public Image DefaultImage {
            get {
                return _DefaultImage;
            }

            set {
                _DefaultImage = value;
                RefreshImage();
            }
        }

        /// <summary>
        /// The getter returns the scaled size, not the stored value; the setter keeps the unscaled
        /// value and applies the scaled one to the picture box.
        /// </summary>
        public Size ImageSize {
            get {
                return GfxLib.Screen.Scale.Factor.ToSize(_ImageSize);
            }

            set {
                _ImageSize = value;
                Img_Image.Size = GfxLib.Screen.Scale.Factor.ToSize(value);
            }
        }

        public Point ImageLocation {
            get {
                return GfxLib.Screen.Scale.Factor.ToPoint(_ImageLocation);
            }

            set {
                _ImageLocation = value;
                Img_Image.Location = GfxLib.Screen.Scale.Factor.ToPoint(value);
            }
        }

        public PictureBoxSizeMode ImageSizeMode {
            get {
                return _ImageSizeMode;
            }

            set {
                _ImageSizeMode = value;
                Img_Image.SizeMode = value;
            }
        }

        /// <summary>
        /// Only read inside RefreshImage, so a change takes effect the next time Image or
        /// DefaultImage is set.
        /// </summary>
        public bool ImageAutoSizeMode {
            get {
                return _ImageAutoSizeMode;
            }

            set {
                _ImageAutoSizeMode = value;
            }
        }

        /// <summary>
        /// The setter moves the buttons at once; the getter gives the scaled margin that
        /// ControlsResize subtracts.
        /// </summary>
        public int ButtonBottomMargin {
            get {
                return GfxLib.Screen.Scale.Factor.ToInt(_ButtonBottomMargin);
            }

            set {
                _ButtonBottomMargin = value;
                ControlsResize();
            }
        }

        /// <summary>
        /// Switches the menu and all three buttons together, so the picture can't be changed from
        /// the control while this is false.
        /// </summary>
        public bool ShowContextMenuStrip {
            get {
                return _ShowContextMenuStrip;
            }

            set {
                _ShowContextMenuStrip = value;
                if(_ShowContextMenuStrip == true) Img_Image.ContextMenuStrip = ContextMenu;
                else Img_Image.ContextMenuStrip = null;

                Btn_Select.Visible = _ShowContextMenuStrip;
                Btn_Scan.Visible = _ShowContextMenuStrip;
                Btn_Delete.Visible = _ShowContextMenuStrip;
            }
        }

        /// <summary>
        /// Passed as the starting folder of the open dialog.
        /// </summary>
        public string DefaultImagesDir {
            get {
                return _DefaultImagesDir;
            }

            set {
                _DefaultImagesDir = value;
            }
        }

        /// <summary>
        /// Used by Save only when the picture box's Tag is null or empty.
        /// </summary>
        public string ImgFileName = string.Empty;

        #endregion

        #region CONSTRUCTORS:
        public SelectImageCtrl() {
            InitializeComponent();
            TabStop = false;
        }
        #endregion

        #region FORM EVENTS:
        /// <summary>
        /// Enables or disables the buttons first, then places them once the control has its final
        /// size.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            this.ControlsState();
            this.ControlsResize();
        }

        protected override void OnResize(EventArgs e) {
            base.OnResize(e);
            this.ControlsResize();
        }
        #endregion

        #region CONTROL EVENTS:

        #endregion

        #region EVENT HANDLERS:

        /// <summary>
        /// Only a real Image enables delete; a DefaultImage on show leaves it disabled.
        /// </summary>
        private void ControlsState() {
            // States:
            if(Image != null) Btn_Delete.Enabled = true;
            else Btn_Delete.Enabled = false;
        }

        /// <summary>
        /// Bottom-aligns the three buttons and spreads them 35 px apart around the middle, using
        /// Btn_Select's width for all three. At scale 1 with a 135x165 control, 30x20 buttons and
        /// margin 10: Top = 165-20-10 = 135; center 67 gives Left 17, 52 and 87.
        /// </summary>
        private void ControlsResize() {
            // Resize:
            Btn_Select.Top = this.Height - Btn_Select.Height - ButtonBottomMargin;
            Btn_Scan.Top = this.Height - Btn_Scan.Height - ButtonBottomMargin;
            Btn_Delete.Top = this.Height - Btn_Delete.Height - ButtonBottomMargin;
            int center = this.Width / 2;
            Btn_Select.Left = center - 35 - Btn_Select.Width / 2;
            Btn_Scan.Left = center - Btn_Select.Width / 2;
            Btn_Delete.Left = center + 35 - Btn_Select.Width / 2;
        }

        public event ImageChangedHandler ImageChanged;
        public delegate void ImageChangedHandler(object sender, System.EventArgs e);

        /// <summary>
        /// Raised only by the menu and button handlers, not by the Image setter, so setting Image
        /// from code fires no event.
        /// </summary>
        protected virtual void OnImageChanged(System.EventArgs e) {
            if(ImageChanged != null) {
                ImageChanged(this, e);
            }
        }
        #endregion

        #region EXTERNAL METHODS:
        #endregion

        #region INTERNAL METHODS:

        /// <summary>
        /// Zooms when the shown image is wider or taller than the box, else centers it: in a
        /// 115x115 box a 300x200 image zooms, a 100x80 one is centered.
        /// </summary>
        private void RefreshImage() {
            if(Image != null) Img_Image.Image = Image;
            else Img_Image.Image = DefaultImage;

            if(ImageAutoSizeMode == true && Img_Image.Image != null) {
                if(Img_Image.Image.Width > Img_Image.Width || Img_Image.Image.Height > Img_Image.Height) Img_Image.SizeMode = PictureBoxSizeMode.Zoom;
                else Img_Image.SizeMode = PictureBoxSizeMode.CenterImage;
            }

            ControlsState();
        }

        /// <summary>
        /// Open and Scan are always on; View, Save and Email follow whether an Image is set.
        /// </summary>
        private void ContextMenu_Img_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
            MenuStrip_Img_Open.Enabled = true;
            MenuStrip_Img_Scan.Enabled = MenuStrip_Img_Open.Enabled;
            if(Image != null) MenuStrip_Img_Delete.Enabled = true;
            else MenuStrip_Img_Delete.Enabled = false;
            MenuStrip_Img_Show.Enabled = MenuStrip_Img_Delete.Enabled;
            MenuStrip_Img_Save.Enabled = MenuStrip_Img_Delete.Enabled;
            MenuStrip_Img_Email.Enabled = MenuStrip_Img_Delete.Enabled;
        }

        /// <summary>
        /// An empty path means the dialog was cancelled. The file is loaded into a temporary bitmap
        /// and copied, so disposing it releases the file on disk; the old image is disposed only
        /// after the new one is on show.
        /// </summary>
        private void MenuStrip_Img_Open_Click(object sender, EventArgs e) {
            string path = CommonLib.Dialog.OpenImage("", "", DefaultImagesDir);
            if(path != "") {
                Image Old = this.Image;
                using(Bitmap Src = new Bitmap(path)) this.Image = new Bitmap(Src);
                if(Old != null) Old.Dispose();
                Img_Image.Tag = path;
                ControlsState();
                OnImageChanged(e);
                AsMod = true;
            }
        }

        /// <summary>
        /// Asks first; setting Image to null brings back DefaultImage and disables the delete
        /// button through RefreshImage.
        /// </summary>
        private void MenuStrip_Img_Delete_Click(object sender, EventArgs e) {
            if(MessageBox.Show("Souhaitez-vous supprimer cette image ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                this.Image = null;
                Img_Image.Tag = "-";
                OnImageChanged(e);
                AsMod = true;
            }
        }

        /// <summary>
        /// Also runs on a double-click of the picture box. The window's client area is capped at
        /// 1000x700, so a 2400x1600 image opens at 1000x700 with scroll bars.
        /// </summary>
        private void MenuStrip_Img_Show_Click(object sender, EventArgs e) {
            if(Image != null) {
                // The image at its full size, in a scrollable window closed by its close box or Esc. A 32-bit
                // copy is shown: Mono leaves a 24-bit image (a JPEG) blank when it is drawn unscaled.
                Bitmap Img = new Bitmap(Image);
                PictureBox Full = new PictureBox { Image = Img, SizeMode = PictureBoxSizeMode.AutoSize };
                using(Form Dlg = new Form { Text = Title, AutoScroll = true, KeyPreview = true, StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false,
                    ClientSize = new Size(Math.Min(Img.Width, 1000), Math.Min(Img.Height, 700)) }) {
                    Dlg.Controls.Add(Full);
                    Dlg.KeyDown += (s, a) => { if(a.KeyCode == Keys.Escape) Dlg.Close(); };
                    Dlg.ShowDialog(this.FindForm());
                }
            }
        }

        /// <summary>
        /// Deletes "_ImgTemp.jpg" in the temp folder before the dialog opens, then loads the
        /// returned path the same way as the open handler.
        /// </summary>
        private void MenuStrip_Img_Scan_Click(object sender, EventArgs e) {
            CommonLib.Files.DeleteExistingFile(Path.GetTempPath() + "_ImgTemp.jpg");

            string path = CommonForm.Dialog.SelectImage.Show();
            if(path != "") {
                Image Old = this.Image;
                using(Bitmap Src = new Bitmap(path)) this.Image = new Bitmap(Src);
                if(Old != null) Old.Dispose();
                Img_Image.Tag = path;
                ControlsState();
                OnImageChanged(e);
                AsMod = true;
            }
        }

        /// <summary>
        /// Copies the source file from disk, overwriting any target, rather than encoding the
        /// in-memory image. If the file is gone, an error box names the path.
        /// </summary>
        private void MenuStrip_Img_Save_Click(object sender, EventArgs e) {
            string path = ImgFileName;
            if(Img_Image.Tag != null && Img_Image.Tag.ToString().Length != 0) path = Img_Image.Tag.ToString();

            // The suggested name is Title with its special characters replaced by underscores; an
            // empty result from the save dialog means cancel.
            if(File.Exists(path)) {
                string filename = CommonLib.Strings.SpecCharReplaceByUnderScore(Title);
                filename = CommonLib.Dialog.SaveImage(filename);
                if(filename != "") File.Copy(path, filename, true);
            }
            else {
                MessageBox.Show("Le fichier '" + path + "' a sans doute été supprimé manuellement et n'est plus accessible.", "IMPOSSIBLE D''ENREGISTRER L''IMAGE !", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void MenuStrip_Img_Email_Click(object sender, EventArgs e) {
        }
        #endregion

        #region DESIGNER:

        /// <summary>
        /// The context menu and tooltip belong to components and are released with it.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each button's Click goes to the same handler as the matching menu item. The second
        /// separator and the Email item start hidden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SelectImageCtrl));
            this.Img_Image = new PictureBox();
            this.ContextMenu = new ContextMenuStrip(this.components);
            this.MenuStrip_Img_Open = new ToolStripMenuItem();
            this.MenuStrip_Img_Scan = new ToolStripMenuItem();
            this.MenuStrip_Img_Delete = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.MenuStrip_Img_Show = new ToolStripMenuItem();
            this.MenuStrip_Img_Save = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripSeparator();
            this.MenuStrip_Img_Email = new ToolStripMenuItem();
            this.ToolTip_Std = new ToolTip(this.components);
            this.Btn_Scan = new GlassCtrl.GlassBtn();
            this.Btn_Delete = new GlassCtrl.GlassBtn();
            this.Btn_Select = new GlassCtrl.GlassBtn();
            ((ISupportInitialize)this.Img_Image).BeginInit();
            this.ContextMenu.SuspendLayout();
            this.SuspendLayout();
            // Img_Image
            this.Img_Image.BackColor = Color.White;
            this.Img_Image.ContextMenuStrip = this.ContextMenu;
            this.Img_Image.ErrorImage = null;
            this.Img_Image.InitialImage = null;
            this.Img_Image.Location = new Point(10, 10);
            this.Img_Image.Margin = new Padding(0);
            this.Img_Image.Name = "Img_Image";
            this.Img_Image.Size = new Size(115, 115);
            this.Img_Image.SizeMode = PictureBoxSizeMode.CenterImage;
            this.Img_Image.TabIndex = 58;
            this.Img_Image.TabStop = false;
            this.Img_Image.DoubleClick += new EventHandler(this.MenuStrip_Img_Show_Click);
            // ContextMenu
            this.ContextMenu.Items.AddRange(new ToolStripItem[] {
                this.MenuStrip_Img_Open,
                this.MenuStrip_Img_Scan,
                this.MenuStrip_Img_Delete,
                this.toolStripMenuItem1,
                this.MenuStrip_Img_Show,
                this.MenuStrip_Img_Save,
                this.toolStripMenuItem2,
                this.MenuStrip_Img_Email});
            this.ContextMenu.Name = "ContextMenu_Img";
            this.ContextMenu.Size = new Size(170, 148);
            this.ContextMenu.Opening += new CancelEventHandler(this.ContextMenu_Img_Opening);
            // MenuStrip_Img_Open
            this.MenuStrip_Img_Open.Image = (Image)resources.GetObject("MenuStrip_Img_Open.Image");
            this.MenuStrip_Img_Open.ImageTransparentColor = Color.Transparent;
            this.MenuStrip_Img_Open.Name = "MenuStrip_Img_Open";
            this.MenuStrip_Img_Open.Size = new Size(169, 22);
            this.MenuStrip_Img_Open.Text = "&Sélectionner";
            this.MenuStrip_Img_Open.Click += new EventHandler(this.MenuStrip_Img_Open_Click);
            // MenuStrip_Img_Scan
            this.MenuStrip_Img_Scan.Image = (Image)resources.GetObject("MenuStrip_Img_Scan.Image");
            this.MenuStrip_Img_Scan.ImageTransparentColor = Color.Transparent;
            this.MenuStrip_Img_Scan.Name = "MenuStrip_Img_Scan";
            this.MenuStrip_Img_Scan.Size = new Size(169, 22);
            this.MenuStrip_Img_Scan.Text = "&Numériser";
            this.MenuStrip_Img_Scan.Click += new EventHandler(this.MenuStrip_Img_Scan_Click);
            // MenuStrip_Img_Delete
            this.MenuStrip_Img_Delete.Image = (Image)resources.GetObject("MenuStrip_Img_Delete.Image");
            this.MenuStrip_Img_Delete.ImageTransparentColor = Color.Transparent;
            this.MenuStrip_Img_Delete.Name = "MenuStrip_Img_Delete";
            this.MenuStrip_Img_Delete.Size = new Size(169, 22);
            this.MenuStrip_Img_Delete.Text = "S&upprimer";
            this.MenuStrip_Img_Delete.Click += new EventHandler(this.MenuStrip_Img_Delete_Click);
            // toolStripMenuItem1
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(166, 6);
            // MenuStrip_Img_Show
            this.MenuStrip_Img_Show.Image = (Image)resources.GetObject("MenuStrip_Img_Show.Image");
            this.MenuStrip_Img_Show.ImageTransparentColor = Color.Transparent;
            this.MenuStrip_Img_Show.Name = "MenuStrip_Img_Show";
            this.MenuStrip_Img_Show.Size = new Size(169, 22);
            this.MenuStrip_Img_Show.Text = "&Visualiser";
            this.MenuStrip_Img_Show.Click += new EventHandler(this.MenuStrip_Img_Show_Click);
            // MenuStrip_Img_Save
            this.MenuStrip_Img_Save.Image = (Image)resources.GetObject("MenuStrip_Img_Save.Image");
            this.MenuStrip_Img_Save.ImageTransparentColor = Color.Transparent;
            this.MenuStrip_Img_Save.Name = "MenuStrip_Img_Save";
            this.MenuStrip_Img_Save.Size = new Size(169, 22);
            this.MenuStrip_Img_Save.Text = "&Enregistrer sous ...";
            this.MenuStrip_Img_Save.Click += new EventHandler(this.MenuStrip_Img_Save_Click);
            // toolStripMenuItem2
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(166, 6);
            this.toolStripMenuItem2.Visible = false;
            // MenuStrip_Img_Email
            this.MenuStrip_Img_Email.Image = (Image)resources.GetObject("MenuStrip_Img_Email.Image");
            this.MenuStrip_Img_Email.ImageTransparentColor = Color.Transparent;
            this.MenuStrip_Img_Email.Name = "MenuStrip_Img_Email";
            this.MenuStrip_Img_Email.Size = new Size(169, 22);
            this.MenuStrip_Img_Email.Text = "Envoyer par e&mail";
            this.MenuStrip_Img_Email.Visible = false;
            this.MenuStrip_Img_Email.Click += new EventHandler(this.MenuStrip_Img_Email_Click);
            // Btn_Scan
            this.Btn_Scan.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Scan.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Scan.BackColor = Color.Transparent;
            this.Btn_Scan.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_Scan.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_Scan.BorderInnerWidth = 0;
            this.Btn_Scan.BorderMargin = 5;
            this.Btn_Scan.BorderOuterColor1 = Color.WhiteSmoke;
            this.Btn_Scan.BorderOuterColor2 = Color.Gainsboro;
            this.Btn_Scan.BorderOuterWidth = 1;
            this.Btn_Scan.BottomColor1 = Color.LightGray;
            this.Btn_Scan.BottomColor2 = Color.Gainsboro;
            this.Btn_Scan.BottomRound = true;
            this.Btn_Scan.Checked = true;
            this.Btn_Scan.CheckedToolTip = "";
            this.Btn_Scan.CompositingQuality = CompositingQuality.HighQuality;
            this.Btn_Scan.CornerAngle = 5;
            this.Btn_Scan.Cursor = Cursors.Hand;
            this.Btn_Scan.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_Scan.DisableImage = null;
            this.Btn_Scan.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Scan.GlowColor = Color.AliceBlue;
            this.Btn_Scan.Image = (Bitmap)resources.GetObject("Btn_Scan.Image");
            this.Btn_Scan.Image2TextSpacing = 1;
            this.Btn_Scan.ImageBlink = false;
            this.Btn_Scan.ImageBlinkInterval = 700;
            this.Btn_Scan.Location = new Point(49, 135);
            this.Btn_Scan.Margin = new Padding(0);
            this.Btn_Scan.Name = "Btn_Scan";
            this.Btn_Scan.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Scan.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
            this.Btn_Scan.Size = new Size(30, 20);
            this.Btn_Scan.SmoothingMode = SmoothingMode.AntiAlias;
            this.Btn_Scan.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Scan.SubText = "";
            this.Btn_Scan.SubTextColor = Color.Black;
            this.Btn_Scan.SubTextFont = new Font("Arial", 10F);
            this.Btn_Scan.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_Scan.SubTextShadowDepth = 0;
            this.Btn_Scan.TabIndex = 65;
            this.Btn_Scan.TabStop = false;
            this.Btn_Scan.Tag = "BottomForm";
            this.Btn_Scan.Text2SubTextSpacing = 0;
            this.Btn_Scan.TextBlink = false;
            this.Btn_Scan.TextBlinkInterval = 700;
            this.Btn_Scan.TextImageRelation = TextImageRelation.Overlay;
            this.Btn_Scan.TextRendering = TextRenderingHint.ClearTypeGridFit;
            this.Btn_Scan.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_Scan.TextShadowDepth = 0;
            this.ToolTip_Std.SetToolTip(this.Btn_Scan, "Numériser\r\nune image");
            this.Btn_Scan.TopColor1 = Color.White;
            this.Btn_Scan.TopColor2 = Color.Gainsboro;
            this.Btn_Scan.TopRound = true;
            this.Btn_Scan.UnCheckedToolTip = "";
            this.Btn_Scan.UnChekedImage = null;
            this.Btn_Scan.Click += new EventHandler(this.MenuStrip_Img_Scan_Click);
            // Btn_Delete
            this.Btn_Delete.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Delete.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Delete.BackColor = Color.Transparent;
            this.Btn_Delete.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_Delete.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_Delete.BorderInnerWidth = 0;
            this.Btn_Delete.BorderMargin = 1;
            this.Btn_Delete.BorderOuterColor1 = Color.WhiteSmoke;
            this.Btn_Delete.BorderOuterColor2 = Color.Gainsboro;
            this.Btn_Delete.BorderOuterWidth = 1;
            this.Btn_Delete.BottomColor1 = Color.LightGray;
            this.Btn_Delete.BottomColor2 = Color.Gainsboro;
            this.Btn_Delete.BottomRound = true;
            this.Btn_Delete.Checked = true;
            this.Btn_Delete.CheckedToolTip = "";
            this.Btn_Delete.CompositingQuality = CompositingQuality.HighQuality;
            this.Btn_Delete.CornerAngle = 5;
            this.Btn_Delete.Cursor = Cursors.Hand;
            this.Btn_Delete.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_Delete.DisableImage = null;
            this.Btn_Delete.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Delete.GlowColor = Color.AliceBlue;
            this.Btn_Delete.Image = (Bitmap)resources.GetObject("Btn_Delete.Image");
            this.Btn_Delete.Image2TextSpacing = 0;
            this.Btn_Delete.ImageBlink = false;
            this.Btn_Delete.ImageBlinkInterval = 700;
            this.Btn_Delete.Location = new Point(87, 135);
            this.Btn_Delete.Margin = new Padding(0);
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Delete.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
            this.Btn_Delete.Size = new Size(30, 20);
            this.Btn_Delete.SmoothingMode = SmoothingMode.AntiAlias;
            this.Btn_Delete.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Delete.SubText = "";
            this.Btn_Delete.SubTextColor = Color.Black;
            this.Btn_Delete.SubTextFont = new Font("Arial", 10F);
            this.Btn_Delete.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_Delete.SubTextShadowDepth = 0;
            this.Btn_Delete.TabIndex = 63;
            this.Btn_Delete.TabStop = false;
            this.Btn_Delete.Tag = "BottomForm";
            this.Btn_Delete.Text2SubTextSpacing = 0;
            this.Btn_Delete.TextBlink = false;
            this.Btn_Delete.TextBlinkInterval = 700;
            this.Btn_Delete.TextImageRelation = TextImageRelation.Overlay;
            this.Btn_Delete.TextRendering = TextRenderingHint.ClearTypeGridFit;
            this.Btn_Delete.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_Delete.TextShadowDepth = 0;
            this.ToolTip_Std.SetToolTip(this.Btn_Delete, "Supprimer\r\nl'image");
            this.Btn_Delete.TopColor1 = Color.White;
            this.Btn_Delete.TopColor2 = Color.Gainsboro;
            this.Btn_Delete.TopRound = true;
            this.Btn_Delete.UnCheckedToolTip = "";
            this.Btn_Delete.UnChekedImage = null;
            this.Btn_Delete.Click += new EventHandler(this.MenuStrip_Img_Delete_Click);
            // Btn_Select
            this.Btn_Select.Alignment = GlassCtrl.TAlignment.MiddleCenter;
            this.Btn_Select.Appearance = GlassCtrl.GlassBtn.Appearances.Origin;
            this.Btn_Select.BackColor = Color.Transparent;
            this.Btn_Select.BorderInnerColor1 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_Select.BorderInnerColor2 = Color.FromArgb(100, 255, 255, 255);
            this.Btn_Select.BorderInnerWidth = 0;
            this.Btn_Select.BorderMargin = 5;
            this.Btn_Select.BorderOuterColor1 = Color.WhiteSmoke;
            this.Btn_Select.BorderOuterColor2 = Color.Gainsboro;
            this.Btn_Select.BorderOuterWidth = 1;
            this.Btn_Select.BottomColor1 = Color.LightGray;
            this.Btn_Select.BottomColor2 = Color.Gainsboro;
            this.Btn_Select.BottomRound = true;
            this.Btn_Select.Checked = true;
            this.Btn_Select.CheckedToolTip = "";
            this.Btn_Select.CompositingQuality = CompositingQuality.HighQuality;
            this.Btn_Select.CornerAngle = 5;
            this.Btn_Select.Cursor = Cursors.Hand;
            this.Btn_Select.DefaultRendering = GlassCtrl.TDefaultRendering.ImageText;
            this.Btn_Select.DisableImage = null;
            this.Btn_Select.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Select.GlowColor = Color.AliceBlue;
            this.Btn_Select.Image = (Bitmap)resources.GetObject("Btn_Select.Image");
            this.Btn_Select.Image2TextSpacing = 1;
            this.Btn_Select.ImageBlink = false;
            this.Btn_Select.ImageBlinkInterval = 700;
            this.Btn_Select.Location = new Point(13, 135);
            this.Btn_Select.Margin = new Padding(0);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.Orientation = GlassCtrl.TOrientation.Horizontal;
            this.Btn_Select.OverRendering = GlassCtrl.TOverRendering.DrawAllWithGlow;
            this.Btn_Select.Size = new Size(30, 20);
            this.Btn_Select.SmoothingMode = SmoothingMode.AntiAlias;
            this.Btn_Select.Style = GlassCtrl.TStyle.Vista;
            this.Btn_Select.SubText = "";
            this.Btn_Select.SubTextColor = Color.Black;
            this.Btn_Select.SubTextFont = new Font("Arial", 10F);
            this.Btn_Select.SubTextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_Select.SubTextShadowDepth = 0;
            this.Btn_Select.TabIndex = 64;
            this.Btn_Select.TabStop = false;
            this.Btn_Select.Tag = "BottomForm";
            this.Btn_Select.Text2SubTextSpacing = 0;
            this.Btn_Select.TextBlink = false;
            this.Btn_Select.TextBlinkInterval = 700;
            this.Btn_Select.TextImageRelation = TextImageRelation.Overlay;
            this.Btn_Select.TextRendering = TextRenderingHint.ClearTypeGridFit;
            this.Btn_Select.TextShadowColor = Color.FromArgb(50, 0, 0, 0);
            this.Btn_Select.TextShadowDepth = 0;
            this.ToolTip_Std.SetToolTip(this.Btn_Select, "Sélectionner\r\nune image");
            this.Btn_Select.TopColor1 = Color.White;
            this.Btn_Select.TopColor2 = Color.Gainsboro;
            this.Btn_Select.TopRound = true;
            this.Btn_Select.UnCheckedToolTip = "";
            this.Btn_Select.UnChekedImage = null;
            this.Btn_Select.Click += new EventHandler(this.MenuStrip_Img_Open_Click);
            // SelectImageCtrl
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.Transparent;
            this.BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
            this.BackgroundImageLayout = ImageLayout.None;
            this.Controls.Add(this.Btn_Scan);
            this.Controls.Add(this.Btn_Delete);
            this.Controls.Add(this.Btn_Select);
            this.Controls.Add(this.Img_Image);
            this.Margin = new Padding(0);
            this.Name = "SelectImageCtrl";
            this.Size = new Size(135, 165);
            ((ISupportInitialize)this.Img_Image).EndInit();
            this.ContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
