using System;
using System.Drawing;
using System.Windows.Forms;

namespace tilesetpal_win
	{
	public partial class Form1
		{
		public unsafe Form1()
			{
			InitializeComponent();

			i_palettePanelInterface = new palettepanelinterface();
			i_palettePanelInterface.palette = (tilesetpal.palette*) Module.@new(1024);
			Module.PaletteConstructor(i_palettePanelInterface.palette);
			i_sourceBitmap = (tilesetpal.bitmap*) Module.memset(Module.@new(20), 0, 20);
			i_finalBitmap = (tilesetpal.tilesetbitmap*) Module.memset(Module.@new(24), 0, 24);
			*(int*) ((byte*) i_finalBitmap + 20) = (int) i_palettePanelInterface.palette;
			}

		#region Windows Form Designer generated code
		private void InitializeComponent()
			{
			this.components = new System.ComponentModel.Container();
			this.i_mainMenu = new System.Windows.Forms.MainMenu();
			this.i_menuFile = new System.Windows.Forms.MenuItem();
			this.i_menuFileLoad = new System.Windows.Forms.MenuItem();
			this.i_menuFileSave = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.i_menuFileExit = new System.Windows.Forms.MenuItem();
			this.i_menuActions = new System.Windows.Forms.MenuItem();
			this.i_menuActionsReduceColors = new System.Windows.Forms.MenuItem();
			this.i_menuActionsColorPicker = new System.Windows.Forms.MenuItem();
			this.i_menuPalette = new System.Windows.Forms.MenuItem();
			this.i_menuPaletteMerger = new System.Windows.Forms.MenuItem();
			this.i_menuOptions = new System.Windows.Forms.MenuItem();
			this.i_menuOptionsSimultaneousScrolling = new System.Windows.Forms.MenuItem();
			this.i_menuHelp = new System.Windows.Forms.MenuItem();
			this.i_menuHelpAbout = new System.Windows.Forms.MenuItem();
			this.i_leftBitmapGroupBox = new System.Windows.Forms.GroupBox();
			this.i_rightBitmapGroupBox = new System.Windows.Forms.GroupBox();
			this.i_leftBitmapPanel = new bitmappanel();
			this.i_rightBitmapPanel = new bitmappanel();
			this.i_toolboxGroupBox = new System.Windows.Forms.GroupBox();
			this.i_loadButton = new System.Windows.Forms.Button();
			this.i_saveButton = new System.Windows.Forms.Button();
			this.i_reduceColorsButton = new System.Windows.Forms.Button();
			this.i_paletteMergerButton = new System.Windows.Forms.Button();
			this.i_pickerButton = new System.Windows.Forms.CheckBox();
			this.i_paletteGroupBox = new System.Windows.Forms.GroupBox();
			this.i_palettePanel = new System.Windows.Forms.Panel();
			this.i_markSelectedLabel = new System.Windows.Forms.Label();
			this.i_markOpenRadio = new System.Windows.Forms.RadioButton();
			this.i_markFixedRadio = new System.Windows.Forms.RadioButton();
			this.i_markUnusableRadio = new System.Windows.Forms.RadioButton();
			this.i_colorGroupBox = new System.Windows.Forms.GroupBox();
			this.i_colorPreviewPanel = new System.Windows.Forms.Panel();
			this.i_colorIndexLabel = new System.Windows.Forms.Label();
			this.i_colorRedLabel = new System.Windows.Forms.Label();
			this.i_colorGreenLabel = new System.Windows.Forms.Label();
			this.i_colorBlueLabel = new System.Windows.Forms.Label();
			this.i_colorIndexNumber = new System.Windows.Forms.NumericUpDown();
			this.i_colorRedNumber = new System.Windows.Forms.NumericUpDown();
			this.i_colorGreenNumber = new System.Windows.Forms.NumericUpDown();
			this.i_colorBlueNumber = new System.Windows.Forms.NumericUpDown();
			this.i_loadSourceDialog = new System.Windows.Forms.OpenFileDialog();
			this.i_saveFinalDialog = new System.Windows.Forms.SaveFileDialog();
			this.i_colorDialog = new System.Windows.Forms.ColorDialog();
			this.SuspendLayout();
			//
			// i_mainMenu
			//
			this.i_mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.i_menuFile,
																					   this.i_menuActions,
																					   this.i_menuPalette,
																					   this.i_menuOptions,
																					   this.i_menuHelp});
			this.i_menuFile.Index = 0;
			this.i_menuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.i_menuFileLoad,
																					   this.i_menuFileSave,
																					   this.menuItem5,
																					   this.i_menuFileExit});
			this.i_menuFile.Text = "&File";
			this.i_menuFileLoad.Index = 0;
			this.i_menuFileLoad.Shortcut = System.Windows.Forms.Shortcut.CtrlL;
			this.i_menuFileLoad.Text = "&Load...";
			this.i_menuFileLoad.Click += new System.EventHandler(this.i_menuFileLoad_Click);
			this.i_menuFileSave.Index = 1;
			this.i_menuFileSave.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
			this.i_menuFileSave.Text = "&Save...";
			this.i_menuFileSave.Click += new System.EventHandler(this.i_menuFileSave_Click);
			this.menuItem5.Index = 2;
			this.menuItem5.Text = "-";
			this.i_menuFileExit.Index = 3;
			this.i_menuFileExit.Text = "E&xit";
			this.i_menuFileExit.Click += new System.EventHandler(this.i_menuFileExit_Click);
			this.i_menuActions.Index = 1;
			this.i_menuActions.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.i_menuActionsReduceColors,
																						  this.i_menuActionsColorPicker});
			this.i_menuActions.Text = "&Actions";
			this.i_menuActionsReduceColors.Index = 0;
			this.i_menuActionsReduceColors.Text = "&Reduce Colors...";
			this.i_menuActionsReduceColors.Click += new System.EventHandler(this.i_menuActionsReduceColors_Click);
			this.i_menuActionsColorPicker.Index = 1;
			this.i_menuActionsColorPicker.Text = "Color &Picker";
			this.i_menuActionsColorPicker.Click += new System.EventHandler(this.i_menuActionsColorPicker_Click);
			this.i_menuPalette.Index = 2;
			this.i_menuPalette.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.i_menuPaletteMerger});
			this.i_menuPalette.Text = "&Palette";
			this.i_menuPaletteMerger.Index = 0;
			this.i_menuPaletteMerger.Text = "&Merger...";
			this.i_menuPaletteMerger.Click += new System.EventHandler(this.i_menuPaletteMerger_Click);
			this.i_menuOptions.Index = 3;
			this.i_menuOptions.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.i_menuOptionsSimultaneousScrolling});
			this.i_menuOptions.Text = "&Options";
			this.i_menuOptionsSimultaneousScrolling.Index = 0;
			this.i_menuOptionsSimultaneousScrolling.Text = "&Simultaneous scrolling";
			this.i_menuOptionsSimultaneousScrolling.Click += new System.EventHandler(this.i_menuOptionsSimultaneousScrolling_Click);
			this.i_menuHelp.Index = 4;
			this.i_menuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.i_menuHelpAbout});
			this.i_menuHelp.Text = "&Help";
			this.i_menuHelpAbout.Index = 0;
			this.i_menuHelpAbout.Text = "&About...";
			this.i_menuHelpAbout.Click += new System.EventHandler(this.i_menuHelpAbout_Click);
			//
			// the image panels and their titles
			//
			this.i_leftBitmapGroupBox.Location = new System.Drawing.Point(4, 0);
			this.i_leftBitmapGroupBox.Size = new System.Drawing.Size(320, 24);
			this.i_leftBitmapGroupBox.Text = "Source image";
			this.i_rightBitmapGroupBox.Location = new System.Drawing.Point(340, 0);
			this.i_rightBitmapGroupBox.Size = new System.Drawing.Size(320, 24);
			this.i_rightBitmapGroupBox.Text = "Final image";
			this.i_leftBitmapPanel.AutoScroll = true;
			this.i_leftBitmapPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.i_leftBitmapPanel.Location = new System.Drawing.Point(0, 28);
			this.i_leftBitmapPanel.Name = "i_leftBitmapPanel";
			this.i_leftBitmapPanel.Size = new System.Drawing.Size(340, 468);
			this.i_leftBitmapPanel.OnScroll = new bitmappanel.delegate_OnScroll(this.i_leftBitmapPanel_OnScroll);
			this.i_leftBitmapPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.i_leftBitmapPanel_Paint);
			this.i_leftBitmapPanel.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.i_leftBitmapPanel_MouseWheel);
			this.i_leftBitmapPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.i_leftBitmapPanel_MouseMove);
			this.i_leftBitmapPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.i_leftBitmapPanel_MouseDown);
			this.i_rightBitmapPanel.AutoScroll = true;
			this.i_rightBitmapPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.i_rightBitmapPanel.Location = new System.Drawing.Point(344, 28);
			this.i_rightBitmapPanel.Name = "i_rightBitmapPanel";
			this.i_rightBitmapPanel.Size = new System.Drawing.Size(340, 468);
			this.i_rightBitmapPanel.OnScroll = new bitmappanel.delegate_OnScroll(this.i_rightBitmapPanel_OnScroll);
			this.i_rightBitmapPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.i_rightBitmapPanel_Paint);
			this.i_rightBitmapPanel.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.i_rightBitmapPanel_MouseWheel);
			this.i_rightBitmapPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.i_rightBitmapPanel_MouseMove);
			this.i_rightBitmapPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.i_rightBitmapPanel_MouseDown);
			this.i_rightBitmapPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.i_rightBitmapPanel_MouseUp);
			//
			// i_toolboxGroupBox
			//
			this.i_toolboxGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																							this.i_loadButton,
																							this.i_saveButton,
																							this.i_reduceColorsButton,
																							this.i_paletteMergerButton,
																							this.i_pickerButton});
			this.i_toolboxGroupBox.Location = new System.Drawing.Point(688, 0);
			this.i_toolboxGroupBox.Size = new System.Drawing.Size(264, 80);
			this.i_toolboxGroupBox.Text = "Tools";
			this.i_loadButton.Location = new System.Drawing.Point(8, 16);
			this.i_loadButton.Size = new System.Drawing.Size(80, 24);
			this.i_loadButton.Text = "Load...";
			this.i_loadButton.Click += new System.EventHandler(this.i_loadButton_Click);
			this.i_saveButton.Location = new System.Drawing.Point(92, 16);
			this.i_saveButton.Size = new System.Drawing.Size(80, 24);
			this.i_saveButton.Text = "Save...";
			this.i_saveButton.Click += new System.EventHandler(this.i_saveButton_Click);
			this.i_reduceColorsButton.Location = new System.Drawing.Point(176, 16);
			this.i_reduceColorsButton.Size = new System.Drawing.Size(80, 24);
			this.i_reduceColorsButton.Text = "Reduce...";
			this.i_reduceColorsButton.Click += new System.EventHandler(this.i_reduceColorsButton_Click);
			this.i_paletteMergerButton.Location = new System.Drawing.Point(8, 46);
			this.i_paletteMergerButton.Size = new System.Drawing.Size(122, 24);
			this.i_paletteMergerButton.Text = "Palette Merger...";
			this.i_paletteMergerButton.Click += new System.EventHandler(this.i_paletteMergerButton_Click);
			this.i_pickerButton.Appearance = System.Windows.Forms.Appearance.Button;
			this.i_pickerButton.Location = new System.Drawing.Point(134, 46);
			this.i_pickerButton.Size = new System.Drawing.Size(122, 24);
			this.i_pickerButton.Text = "Color Picker";
			this.i_pickerButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.i_pickerButton.Click += new System.EventHandler(this.i_pickerButton_Click);
			//
			// i_paletteGroupBox
			//
			this.i_paletteGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																							this.i_palettePanel,
																							this.i_markSelectedLabel,
																							this.i_markOpenRadio,
																							this.i_markFixedRadio,
																							this.i_markUnusableRadio});
			this.i_paletteGroupBox.Location = new System.Drawing.Point(688, 84);
			this.i_paletteGroupBox.Size = new System.Drawing.Size(264, 300);
			this.i_paletteGroupBox.Text = "Palette";
			this.i_palettePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.i_palettePanel.Location = new System.Drawing.Point(8, 16);
			this.i_palettePanel.Name = "i_palettePanel";
			this.i_palettePanel.Size = new System.Drawing.Size(248, 248);
			this.i_palettePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.i_palettePanel_Paint);
			this.i_palettePanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.i_palettePanel_MouseDown);
			this.i_palettePanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.i_palettePanel_MouseMove);
			this.i_palettePanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.i_palettePanel_MouseUp);
			this.i_palettePanel.DoubleClick += new System.EventHandler(this.i_palettePanel_DoubleClick);
			this.i_markSelectedLabel.Location = new System.Drawing.Point(8, 272);
			this.i_markSelectedLabel.Size = new System.Drawing.Size(44, 20);
			this.i_markSelectedLabel.Text = "Mark:";
			this.i_markOpenRadio.Location = new System.Drawing.Point(52, 270);
			this.i_markOpenRadio.Size = new System.Drawing.Size(60, 24);
			this.i_markOpenRadio.Text = "Open";
			this.i_markOpenRadio.Click += new System.EventHandler(this.i_markOpenRadio_Click);
			this.i_markFixedRadio.Location = new System.Drawing.Point(114, 270);
			this.i_markFixedRadio.Size = new System.Drawing.Size(60, 24);
			this.i_markFixedRadio.Text = "Fixed";
			this.i_markFixedRadio.Click += new System.EventHandler(this.i_markFixedRadio_Click);
			this.i_markUnusableRadio.Location = new System.Drawing.Point(176, 270);
			this.i_markUnusableRadio.Size = new System.Drawing.Size(84, 24);
			this.i_markUnusableRadio.Text = "Unusable";
			this.i_markUnusableRadio.Click += new System.EventHandler(this.i_markUnusableRadio_Click);
			//
			// i_colorGroupBox
			//
			this.i_colorGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.i_colorPreviewPanel,
																						  this.i_colorIndexLabel,
																						  this.i_colorIndexNumber,
																						  this.i_colorRedLabel,
																						  this.i_colorRedNumber,
																						  this.i_colorGreenLabel,
																						  this.i_colorGreenNumber,
																						  this.i_colorBlueLabel,
																						  this.i_colorBlueNumber});
			this.i_colorGroupBox.Location = new System.Drawing.Point(688, 388);
			this.i_colorGroupBox.Size = new System.Drawing.Size(264, 108);
			this.i_colorGroupBox.Text = "Color";
			this.i_colorPreviewPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.i_colorPreviewPanel.Location = new System.Drawing.Point(8, 20);
			this.i_colorPreviewPanel.Name = "i_colorPreviewPanel";
			this.i_colorPreviewPanel.Size = new System.Drawing.Size(80, 80);
			this.i_colorPreviewPanel.DoubleClick += new System.EventHandler(this.i_colorPreviewPanel_DoubleClick);
			this.i_colorIndexLabel.Location = new System.Drawing.Point(100, 20);
			this.i_colorIndexLabel.Size = new System.Drawing.Size(64, 20);
			this.i_colorIndexLabel.Text = "Index:";
			this.i_colorIndexNumber.Location = new System.Drawing.Point(168, 18);
			this.i_colorIndexNumber.Maximum = new decimal(255);
			this.i_colorIndexNumber.Name = "i_colorIndexNumber";
			this.i_colorIndexNumber.Size = new System.Drawing.Size(88, 20);
			this.i_colorIndexNumber.ValueChanged += new System.EventHandler(this.i_colorIndexNumber_ValueChanged);
			this.i_colorIndexNumber.Enter += new System.EventHandler(this.i_colorIndexNumber_Enter);
			this.i_colorIndexNumber.Leave += new System.EventHandler(this.i_colorIndexNumber_Leave);
			this.i_colorRedLabel.Location = new System.Drawing.Point(100, 40);
			this.i_colorRedLabel.Size = new System.Drawing.Size(64, 20);
			this.i_colorRedLabel.Text = "Red:";
			this.i_colorRedNumber.Location = new System.Drawing.Point(168, 38);
			this.i_colorRedNumber.Maximum = new decimal(255);
			this.i_colorRedNumber.Name = "i_colorRedNumber";
			this.i_colorRedNumber.Size = new System.Drawing.Size(88, 20);
			this.i_colorRedNumber.ValueChanged += new System.EventHandler(this.i_colorRedNumber_ValueChanged);
			this.i_colorRedNumber.Enter += new System.EventHandler(this.i_colorRedNumber_Enter);
			this.i_colorRedNumber.Leave += new System.EventHandler(this.i_colorRedNumber_Leave);
			this.i_colorGreenLabel.Location = new System.Drawing.Point(100, 60);
			this.i_colorGreenLabel.Size = new System.Drawing.Size(64, 20);
			this.i_colorGreenLabel.Text = "Green:";
			this.i_colorGreenNumber.Location = new System.Drawing.Point(168, 58);
			this.i_colorGreenNumber.Maximum = new decimal(255);
			this.i_colorGreenNumber.Name = "i_colorGreenNumber";
			this.i_colorGreenNumber.Size = new System.Drawing.Size(88, 20);
			this.i_colorGreenNumber.ValueChanged += new System.EventHandler(this.i_colorGreenNumber_ValueChanged);
			this.i_colorGreenNumber.Enter += new System.EventHandler(this.i_colorGreenNumber_Enter);
			this.i_colorGreenNumber.Leave += new System.EventHandler(this.i_colorGreenNumber_Leave);
			this.i_colorBlueLabel.Location = new System.Drawing.Point(100, 80);
			this.i_colorBlueLabel.Size = new System.Drawing.Size(64, 20);
			this.i_colorBlueLabel.Text = "Blue:";
			this.i_colorBlueNumber.Location = new System.Drawing.Point(168, 78);
			this.i_colorBlueNumber.Maximum = new decimal(255);
			this.i_colorBlueNumber.Name = "i_colorBlueNumber";
			this.i_colorBlueNumber.Size = new System.Drawing.Size(88, 20);
			this.i_colorBlueNumber.ValueChanged += new System.EventHandler(this.i_colorBlueNumber_ValueChanged);
			this.i_colorBlueNumber.Enter += new System.EventHandler(this.i_colorBlueNumber_Enter);
			this.i_colorBlueNumber.Leave += new System.EventHandler(this.i_colorBlueNumber_Leave);
			//
			// the dialogs
			//
			this.i_loadSourceDialog.Filter = "Image files (*.bmp; *.png; *.gif; *.jpg)|*.bmp;*.png;*.gif;*.jpg;*.jpeg|All files|*.*";
			this.i_loadSourceDialog.Title = "Load Source Image";
			this.i_saveFinalDialog.DefaultExt = "bmp";
			this.i_saveFinalDialog.Filter = "Bitmap files (*.bmp)|*.bmp";
			this.i_saveFinalDialog.Title = "Save Final Image";
			this.i_colorDialog.FullOpen = true;
			//
			// Form1
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(956, 500);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.i_colorGroupBox,
																		  this.i_paletteGroupBox,
																		  this.i_toolboxGroupBox,
																		  this.i_rightBitmapPanel,
																		  this.i_leftBitmapPanel,
																		  this.i_rightBitmapGroupBox,
																		  this.i_leftBitmapGroupBox});
			this.Menu = this.i_mainMenu;
			this.Name = "Form1";
			this.Text = "TilesetPal";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Form1_Closing);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Resize += new System.EventHandler(this.Form1_Resize);
			this.ResumeLayout(false);
			}
		#endregion
		}
	}
