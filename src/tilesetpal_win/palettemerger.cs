/*
 * Shows two palettes side by side in a dialog: external on the left and internal on the right.
 * Each panel forwards its paint and mouse events to its own palettepanelinterface. After a move or
 * a release in one panel, that panel's selection length is copied to the other side. The start
 * position is copied too when "Link selection position" is checked. Each side is invalidated only
 * when its interface reports redrawNeeded. OK, Cancel and File > Close set DialogResult and close
 * the dialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using tilesetpal;

namespace tilesetpal_win
{
	public partial class palettemerger : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu i_mainMenu;
		private System.Windows.Forms.MenuItem i_menuFile;
		private System.Windows.Forms.MenuItem i_menuFileLoad;
		private System.Windows.Forms.MenuItem i_menuFileSave;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem i_menuFileClose;
		private System.Windows.Forms.Panel i_leftPalettePanel;
		private System.Windows.Forms.Panel i_rightPalettePanel;
		private System.Windows.Forms.Button i_copyRightButton;
		private System.Windows.Forms.Button i_copyLeftButton;
		private System.Windows.Forms.Label i_leftPaletteLabel;
		private System.Windows.Forms.Label i_rightPaletteLabel;
		/// <summary>
		/// Not created in InitializeComponent. The handlers below use them without null checks, so
		/// they must be assigned before the panels paint or receive mouse input.
		/// </summary>
		private palettepanelinterface i_leftPaletteInterface;
		private palettepanelinterface i_rightPaletteInterface;
		private System.Windows.Forms.Button i_okButton;
		private System.Windows.Forms.Button i_cancelButton;
		private System.Windows.Forms.OpenFileDialog i_loadPaletteDialog;
		private System.Windows.Forms.SaveFileDialog i_savePaletteDialog;
		/// <summary>
		/// Checked from the start, so selection start positions begin linked.
		/// </summary>
		private System.Windows.Forms.CheckBox i_linkSelPosCheck;

		private System.ComponentModel.Container components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			i_mainMenu = new System.Windows.Forms.MainMenu();
			i_menuFile = new System.Windows.Forms.MenuItem();
			i_menuFileLoad = new System.Windows.Forms.MenuItem();
			i_menuFileSave = new System.Windows.Forms.MenuItem();
			menuItem4 = new System.Windows.Forms.MenuItem();
			i_menuFileClose = new System.Windows.Forms.MenuItem();
			i_leftPalettePanel = new System.Windows.Forms.Panel();
			i_rightPalettePanel = new System.Windows.Forms.Panel();
			i_copyRightButton = new System.Windows.Forms.Button();
			i_copyLeftButton = new System.Windows.Forms.Button();
			i_leftPaletteLabel = new System.Windows.Forms.Label();
			i_rightPaletteLabel = new System.Windows.Forms.Label();
			i_okButton = new System.Windows.Forms.Button();
			i_cancelButton = new System.Windows.Forms.Button();
			i_loadPaletteDialog = new System.Windows.Forms.OpenFileDialog();
			i_savePaletteDialog = new System.Windows.Forms.SaveFileDialog();
			i_linkSelPosCheck = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			//
			// i_mainMenu
			//
			this.i_mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.i_menuFile});
			//
			// i_menuFile
			//
			this.i_menuFile.Index = 0;
			this.i_menuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.i_menuFileLoad,
																					   this.i_menuFileSave,
																					   this.menuItem4,
																					   this.i_menuFileClose});
			this.i_menuFile.Text = "&File";
			//
			// i_menuFileLoad
			//
			this.i_menuFileLoad.Index = 0;
			this.i_menuFileLoad.Shortcut = System.Windows.Forms.Shortcut.CtrlL;
			this.i_menuFileLoad.Text = "&Load Palette...";
			this.i_menuFileLoad.Click += new System.EventHandler(this.i_menuFileLoad_Click);
			//
			// i_menuFileSave
			//
			this.i_menuFileSave.Index = 1;
			this.i_menuFileSave.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
			this.i_menuFileSave.Text = "&Save Palette...";
			this.i_menuFileSave.Click += new System.EventHandler(this.i_menuFileSave_Click);
			//
			// menuItem4
			//
			this.menuItem4.Index = 2;
			this.menuItem4.Text = "-";
			//
			// i_menuFileClose
			//
			this.i_menuFileClose.Index = 3;
			this.i_menuFileClose.Text = "&Close";
			this.i_menuFileClose.Click += new System.EventHandler(this.i_menuFileClose_Click);
			//
			// i_leftPalettePanel
			//
			this.i_leftPalettePanel.BorderStyle = BorderStyle.FixedSingle;
			this.i_leftPalettePanel.Location = new System.Drawing.Point(8, 24);
			this.i_leftPalettePanel.Name = "i_leftPalettePanel";
			this.i_leftPalettePanel.Size = new System.Drawing.Size(248, 248);
			this.i_leftPalettePanel.TabIndex = 0;
			this.i_leftPalettePanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.i_leftPalettePanel_MouseUp);
			this.i_leftPalettePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.i_leftPalettePanel_Paint);
			this.i_leftPalettePanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.i_leftPalettePanel_MouseMove);
			this.i_leftPalettePanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.i_leftPalettePanel_MouseDown);
			//
			// i_rightPalettePanel
			//
			this.i_rightPalettePanel.BorderStyle = BorderStyle.FixedSingle;
			this.i_rightPalettePanel.Location = new System.Drawing.Point(296, 24);
			this.i_rightPalettePanel.Name = "i_rightPalettePanel";
			this.i_rightPalettePanel.Size = new System.Drawing.Size(248, 248);
			this.i_rightPalettePanel.TabIndex = 0;
			this.i_rightPalettePanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.i_rightPalettePanel_MouseUp);
			this.i_rightPalettePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.i_rightPalettePanel_Paint);
			this.i_rightPalettePanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.i_rightPalettePanel_MouseMove);
			this.i_rightPalettePanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.i_rightPalettePanel_MouseDown);
			//
			// i_copyRightButton
			//
			this.i_copyRightButton.Location = new System.Drawing.Point(264, 80);
			this.i_copyRightButton.Name = "i_copyRightButton";
			this.i_copyRightButton.Size = new System.Drawing.Size(24, 56);
			this.i_copyRightButton.TabIndex = 1;
			this.i_copyRightButton.Text = "->";
			this.i_copyRightButton.Click += new System.EventHandler(this.i_copyRightButton_Click);
			//
			// i_copyLeftButton
			//
			this.i_copyLeftButton.Location = new System.Drawing.Point(264, 144);
			this.i_copyLeftButton.Name = "i_copyLeftButton";
			this.i_copyLeftButton.Size = new System.Drawing.Size(24, 56);
			this.i_copyLeftButton.TabIndex = 2;
			this.i_copyLeftButton.Text = "<-";
			this.i_copyLeftButton.Click += new System.EventHandler(this.i_copyLeftButton_Click);
			//
			// i_leftPaletteLabel
			//
			this.i_leftPaletteLabel.Location = new System.Drawing.Point(8, 8);
			this.i_leftPaletteLabel.Name = "i_leftPaletteLabel";
			this.i_leftPaletteLabel.Size = new System.Drawing.Size(88, 16);
			this.i_leftPaletteLabel.TabIndex = 3;
			this.i_leftPaletteLabel.Text = "External Palette:";
			//
			// i_rightPaletteLabel
			//
			this.i_rightPaletteLabel.Location = new System.Drawing.Point(296, 8);
			this.i_rightPaletteLabel.Name = "i_rightPaletteLabel";
			this.i_rightPaletteLabel.Size = new System.Drawing.Size(88, 16);
			this.i_rightPaletteLabel.TabIndex = 4;
			this.i_rightPaletteLabel.Text = "Internal Palette:";
			//
			// i_okButton
			//
			this.i_okButton.Location = new System.Drawing.Point(392, 280);
			this.i_okButton.Name = "i_okButton";
			this.i_okButton.TabIndex = 6;
			this.i_okButton.Text = "OK";
			this.i_okButton.Click += new System.EventHandler(this.i_okButton_Click);
			//
			// i_cancelButton
			//
			this.i_cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.i_cancelButton.Location = new System.Drawing.Point(472, 280);
			this.i_cancelButton.Name = "i_cancelButton";
			this.i_cancelButton.TabIndex = 7;
			this.i_cancelButton.Text = "Cancel";
			this.i_cancelButton.Click += new System.EventHandler(this.i_cancelButton_Click);
			//
			// i_loadPaletteDialog
			//
			this.i_loadPaletteDialog.Filter = "Known files (*.pal; *.act; *.bmp; *.pcx)|*.pal;*.act;*.bmp;*.pcx|JASC Palette files, Microsoft Palette files (*.pal)|*.pal|Adobe Color Table files (*.act)|*.act|Bitmap files (*.bmp)|*.bmp|PCX files (*.pcx)|*.pcx|All files|*.*";
			this.i_loadPaletteDialog.Title = "Load Palette";
			//
			// i_savePaletteDialog
			//
			this.i_savePaletteDialog.DefaultExt = "pal";
			this.i_savePaletteDialog.Filter = "As a JASC Palette file (*.pal)|*.pal|As a Microsoft Palette file (*.pal)|*.pal|As an Adobe Color Table (*.act)|*.act|As a Bitmap file (*.bmp)|*.bmp|As a PCX file (*.pcx)|*.pcx|All files|*.*";
			this.i_savePaletteDialog.Title = "Save Palette";
			//
			// i_linkSelPosCheck
			//
			this.i_linkSelPosCheck.Checked = true;
			this.i_linkSelPosCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.i_linkSelPosCheck.Location = new System.Drawing.Point(24, 280);
			this.i_linkSelPosCheck.Name = "i_linkSelPosCheck";
			this.i_linkSelPosCheck.Size = new System.Drawing.Size(136, 24);
			this.i_linkSelPosCheck.TabIndex = 5;
			this.i_linkSelPosCheck.Text = "Link selection position";
			//
			// palettemerger
			//
			this.AcceptButton = this.i_okButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.i_cancelButton;
			this.ClientSize = new System.Drawing.Size(554, 313);
			this.Controls.Add(this.i_linkSelPosCheck);
			this.Controls.Add(this.i_cancelButton);
			this.Controls.Add(this.i_okButton);
			this.Controls.Add(this.i_rightPaletteLabel);
			this.Controls.Add(this.i_leftPaletteLabel);
			this.Controls.Add(this.i_copyLeftButton);
			this.Controls.Add(this.i_copyRightButton);
			this.Controls.Add(this.i_leftPalettePanel);
			this.Controls.Add(this.i_rightPalettePanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Menu = this.i_mainMenu;
			this.MinimizeBox = false;
			this.Name = "palettemerger";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Palette Merger";
			this.Load += new System.EventHandler(this.palettemerger_Load);
			this.ResumeLayout(false);
		}
		#endregion //Windows Form Designer generated code

		/// <summary>
		/// ClipRectangle is a property and cannot be passed by ref, so it is copied to a local
		/// first.
		/// </summary>
		private void i_leftPalettePanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Rectangle clippingRectangle = e.ClipRectangle;
			this.i_leftPaletteInterface.paint(e.Graphics, ref clippingRectangle);
		}
		private void i_rightPalettePanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Rectangle clippingRectangle = e.ClipRectangle;
			this.i_rightPaletteInterface.paint(e.Graphics, ref clippingRectangle);
		}
		/// <summary>
		/// A press is only forwarded. No redraw and no mirroring happen until the mouse moves or is
		/// released.
		/// </summary>
		private void i_leftPalettePanel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.i_leftPaletteInterface.mouse_down(e);
		}
		private void i_rightPalettePanel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.i_rightPaletteInterface.mouse_down(e);
		}
		/// <summary>
		/// The source side updates and redraws first, then its selection is copied to the other
		/// side, and only then is the other side checked for redrawNeeded. For example, if 4
		/// entries starting at 16 are selected on the left while linked, the right side gets start
		/// 16 and length 4. When unlinked, the right side keeps its start but still takes length 4.
		/// </summary>
		private void i_leftPalettePanel_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.i_leftPaletteInterface.mouse_move(e);
			if(this.i_leftPaletteInterface.redrawNeeded)
				this.i_leftPaletteInterface.minimal_invalidate(this.i_leftPalettePanel);
			if(this.i_linkSelPosCheck.Checked)
				this.i_rightPaletteInterface.selectedStart = this.i_leftPaletteInterface.selectedStart;
			this.i_rightPaletteInterface.selectedLength = this.i_leftPaletteInterface.selectedLength;
			if(this.i_rightPaletteInterface.redrawNeeded)
				this.i_rightPaletteInterface.minimal_invalidate(this.i_rightPalettePanel);
		}
		/// <summary>
		/// Mirror of the left handler, with the roles of the two panels swapped.
		/// </summary>
		private void i_rightPalettePanel_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.i_rightPaletteInterface.mouse_move(e);
			if(this.i_rightPaletteInterface.redrawNeeded)
				this.i_rightPaletteInterface.minimal_invalidate(this.i_rightPalettePanel);
			if(this.i_linkSelPosCheck.Checked)
				this.i_leftPaletteInterface.selectedStart = this.i_rightPaletteInterface.selectedStart;
			this.i_leftPaletteInterface.selectedLength = this.i_rightPaletteInterface.selectedLength;
			if(this.i_leftPaletteInterface.redrawNeeded)
				this.i_leftPaletteInterface.minimal_invalidate(this.i_leftPalettePanel);
		}
		/// <summary>
		/// Same sequence as the move handler, run when the button is released.
		/// </summary>
		private void i_leftPalettePanel_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.i_leftPaletteInterface.mouse_up(e);
			if(this.i_leftPaletteInterface.redrawNeeded)
				this.i_leftPaletteInterface.minimal_invalidate(this.i_leftPalettePanel);
			if(this.i_linkSelPosCheck.Checked)
				this.i_rightPaletteInterface.selectedStart = this.i_leftPaletteInterface.selectedStart;
			this.i_rightPaletteInterface.selectedLength = this.i_leftPaletteInterface.selectedLength;
			if(this.i_rightPaletteInterface.redrawNeeded)
				this.i_rightPaletteInterface.minimal_invalidate(this.i_rightPalettePanel);
		}
		private void i_rightPalettePanel_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.i_rightPaletteInterface.mouse_up(e);
			if(this.i_rightPaletteInterface.redrawNeeded)
				this.i_rightPaletteInterface.minimal_invalidate(this.i_rightPalettePanel);
			if(this.i_linkSelPosCheck.Checked)
				this.i_leftPaletteInterface.selectedStart = this.i_rightPaletteInterface.selectedStart;
			this.i_leftPaletteInterface.selectedLength = this.i_rightPaletteInterface.selectedLength;
			if(this.i_leftPaletteInterface.redrawNeeded)
				this.i_leftPaletteInterface.minimal_invalidate(this.i_leftPalettePanel);
		}
		/// <summary>
		/// DialogResult is set before Close so that ShowDialog returns OK to the caller.
		/// </summary>
		private unsafe void i_okButton_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}
		private unsafe void i_cancelButton_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}
		/// <summary>
		/// Acts the same as the Cancel button.
		/// </summary>
		private void i_menuFileClose_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}
	}
}
