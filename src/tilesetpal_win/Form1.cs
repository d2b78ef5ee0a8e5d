/*
 * Main window of the program: two scrollable bitmap panels side by side, a 256-entry palette grid
 * drawn by i_palettePanelInterface, and a color editor with index, red, green and blue number
 * boxes. Mouse input on the palette grid goes to the interface object, and the form then reads
 * back its state (redrawNeeded, lastIndexSelected, selectedAll*) to repaint, move the index box
 * and set the mark radios. Changing the index box reads that entry from the shared palette memory
 * and fills the color boxes. Buttons and menu items that do the same job call one shared helper
 * each, and closing asks first while Globals.g_finalNotSaved is true.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace tilesetpal_win
	{
	public partial class Form1 : System.Windows.Forms.Form
		{
		// Variables
		private palettepanelinterface i_palettePanelInterface;
		/// <summary>
		/// Drawn by the left paint handler at the panel's scroll offset; while null, that panel
		/// paints nothing.
		/// </summary>
		private Bitmap i_leftBitmap;
		/// <summary>
		/// Drawn by the right paint handler at the panel's scroll offset; while null, that panel
		/// paints nothing.
		/// </summary>
		private Bitmap i_rightBitmap;
		/// <summary>
		/// Set true around the writes to the number boxes in color_value_changed,
		/// i_colorIndexNumber_ValueChanged and update_color_box, and false after them.
		/// </summary>
		private bool i_colorBoxUpdating;

		// Controls
		private bitmappanel i_leftBitmapPanel;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.GroupBox i_toolboxGroupBox;
		private System.Windows.Forms.Button i_loadButton;
		private System.Windows.Forms.Button i_saveButton;
		private System.Windows.Forms.Button i_reduceColorsButton;
		private System.Windows.Forms.GroupBox i_paletteGroupBox;
		private System.Windows.Forms.Panel i_palettePanel;
		private System.Windows.Forms.Label i_markSelectedLabel;
		private System.Windows.Forms.RadioButton i_markUnusableRadio;
		private System.Windows.Forms.RadioButton i_markFixedRadio;
		private System.Windows.Forms.RadioButton i_markOpenRadio;
		private System.Windows.Forms.GroupBox i_colorGroupBox;
		private System.Windows.Forms.Panel i_colorPreviewPanel;
		private System.Windows.Forms.Label i_colorRedLabel;
		private System.Windows.Forms.Label i_colorGreenLabel;
		private System.Windows.Forms.Label i_colorBlueLabel;
		private System.Windows.Forms.NumericUpDown i_colorRedNumber;
		private System.Windows.Forms.NumericUpDown i_colorGreenNumber;
		private System.Windows.Forms.NumericUpDown i_colorBlueNumber;
		private System.Windows.Forms.OpenFileDialog i_loadSourceDialog;
		private System.Windows.Forms.SaveFileDialog i_saveFinalDialog;
		private System.Windows.Forms.MainMenu i_mainMenu;
		private System.Windows.Forms.MenuItem i_menuFile;
		private System.Windows.Forms.MenuItem i_menuFileLoad;
		private System.Windows.Forms.MenuItem i_menuFileSave;
		private System.Windows.Forms.MenuItem i_menuFileExit;
		private System.Windows.Forms.MenuItem i_menuPalette;
		private System.Windows.Forms.MenuItem i_menuPaletteMerger;
		private System.Windows.Forms.MenuItem i_menuHelp;
		private System.Windows.Forms.MenuItem i_menuHelpAbout;
		private bitmappanel i_rightBitmapPanel;
		private System.Windows.Forms.Label i_colorIndexLabel;
		private System.Windows.Forms.NumericUpDown i_colorIndexNumber;
		private System.Windows.Forms.Button i_paletteMergerButton;
		private System.Windows.Forms.ColorDialog i_colorDialog;
		private System.Windows.Forms.MenuItem i_menuActions;
		private System.Windows.Forms.MenuItem i_menuActionsReduceColors;
		private System.Windows.Forms.CheckBox i_pickerButton;
		private System.Windows.Forms.MenuItem i_menuOptions;
		private System.Windows.Forms.MenuItem i_menuOptionsSimultaneousScrolling;
		private System.Windows.Forms.MenuItem i_menuActionsColorPicker;
		private System.Windows.Forms.GroupBox i_leftBitmapGroupBox;
		private System.Windows.Forms.GroupBox i_rightBitmapGroupBox;
		private System.ComponentModel.Container components;

		// called to clean up any resources being used
		protected override void Dispose(bool disposing)
            {
            // Components are disposed only on an explicit Dispose, not from a finalizer.
            if(disposing)
				{
                if(components != null)
                    {
                    components.Dispose();
                    }
				}
			base.Dispose(disposing);
            }

		/// <summary>
		/// Shows the given palette entry in the preview and the red, green and blue boxes, but does
		/// not change the index box. It then marks entry p_colorIndex for redraw, asks the
		/// interface to invalidate the palette panel, and calls update_right_bitmap_palette.
		/// </summary>
		private unsafe void color_value_changed(int p_colorIndex, tilesetpal.color* p_currentColor)
			{
			Color new_color = Color.FromArgb(p_currentColor->red, p_currentColor->green, p_currentColor->blue);

			i_colorPreviewPanel.BackColor = new_color;
			i_colorBoxUpdating = true;
			i_colorRedNumber.Value = new decimal(p_currentColor->red);
			i_colorGreenNumber.Value = new decimal(p_currentColor->green);
			i_colorBlueNumber.Value = new decimal(p_currentColor->blue);
			i_colorBoxUpdating = false;

			// The redraw mark is set before minimal_invalidate is called.
			Module.SetColorNeedRedraw(i_palettePanelInterface.palette, p_colorIndex, true);
			i_palettePanelInterface.minimal_invalidate(i_palettePanel);
			update_right_bitmap_palette();
			}

		// OnLoad
		private unsafe void Form1_Load(object sender, System.EventArgs e)
			{
			// Shift the width of the scrollbar to the right (scrollbar is docked right)
			Size source_size;
			Size target_size;

			// The panel is widened by the vertical scrollbar width, so the area left of the
			// scrollbar stays 320 wide. For example, with a 17-pixel scrollbar the client width
			// becomes 337.
			source_size = i_leftBitmapPanel.ClientSize;
			i_leftBitmapPanel.ClientSize= new Size(SystemInformation.VerticalScrollBarWidth + 320, source_size.Height);

			target_size = i_rightBitmapPanel.ClientSize;
			i_rightBitmapPanel.ClientSize= new Size(SystemInformation.VerticalScrollBarWidth + 320, target_size.Height);

			// These steps must run in this order, because each control is placed from the Right
			// edge of one already resized or moved: the right panel after the left panel, the
			// toolbox after the right panel, then the palette box, then the color box.
			i_rightBitmapPanel.Location= new Point(i_leftBitmapPanel.Right + 4, i_rightBitmapPanel.Top);

			// Each group box is 8 narrower than its panel and starts 4 to the right of it, giving
			// a 4-pixel inset on both sides. Both boxes take the right group box's Top.
			i_leftBitmapGroupBox.Size= new Size(i_leftBitmapPanel.Width-8, 24);
			i_leftBitmapGroupBox.Location= new Point(i_leftBitmapPanel.Left + 4, i_rightBitmapGroupBox.Top);

			i_rightBitmapGroupBox.Size= new Size(i_rightBitmapPanel.Width-8, 24);
			i_rightBitmapGroupBox.Location= new Point(i_rightBitmapPanel.Left + 4, i_rightBitmapGroupBox.Top);

			// Layout the extra buttons...
			i_toolboxGroupBox.Location= new Point(i_rightBitmapPanel.Right + 8, i_toolboxGroupBox.Top);
			i_paletteGroupBox.Location= new Point(i_toolboxGroupBox.Left, i_paletteGroupBox.Top);
			i_colorGroupBox.Location= new Point(i_paletteGroupBox.Left, i_colorGroupBox.Top);
			// The form is sized so that the color group box, placed last, has a 4-pixel margin on
			// the right and bottom.
			ClientSize= new Size(i_colorGroupBox.Right + 4, i_colorGroupBox.Bottom + 4);

			// Configure the initial state of the app
			i_reduceColorsButton.Enabled = false;
			i_menuActionsReduceColors.Enabled = false;
			i_saveButton.Enabled = false;
			i_menuFileSave.Enabled = false;

			// Every one of the 256 entries is passed to MakeColorChangeable before anything is
			// shown.
			for (int loop= 0; loop != 256; loop++)
				{
				Module.MakeColorChangeable(i_palettePanelInterface.palette, loop);
				}
			// The palette pointer itself is the address of entry 0, so the cast shows the first
			// color.
			color_value_changed(0, (tilesetpal.color*) i_palettePanelInterface.palette);
			}

		// click - the open button
		private void i_loadButton_Click(object sender, System.EventArgs e)
			{
			load_dialog();
			}

		// click - the save button
		private void i_saveButton_Click(object sender, System.EventArgs e)
			{
			save_dialog();
			}

		// paint - update the visual representation of the bitmap
		private void i_leftBitmapPanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
			{
			if (i_leftBitmap != null)
				{
				// AutoScrollPosition is negative once the panel has scrolled, so drawing at it
				// shifts the image up and left. For example, a vertical scroll of 100 draws the
				// image at y = -100.
				e.Graphics.DrawImageUnscaled(i_leftBitmap, i_leftBitmapPanel.AutoScrollPosition.X, i_leftBitmapPanel.AutoScrollPosition.Y);
				}
			}

		// paint - update the visual representation of the bitmap
		private void i_rightBitmapPanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
			{
			if (i_rightBitmap != null)
				{
				e.Graphics.DrawImageUnscaled(i_rightBitmap, i_rightBitmapPanel.AutoScrollPosition.X, i_rightBitmapPanel.AutoScrollPosition.Y);
				}
			}

		// Click - the load menu item
		private void i_menuFileLoad_Click(object sender, System.EventArgs e)
			{
			load_dialog();
			}

		// Click - the save menu item
		private void i_menuFileSave_Click(object sender, System.EventArgs e)
			{
			save_dialog();
			}

		// Click - the Close menu item
		private void i_menuFileExit_Click(object sender, System.EventArgs e)
			{
			Close();
			}

		// Click - the reduce colors button
		private void i_reduceColorsButton_Click(object sender, System.EventArgs e)
			{
			reduce_colors();
			}

		private void i_palettePanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
			{
			Rectangle source_rectangle;
			Rectangle target_rectangle;

			// A copy of the clip rectangle is passed by ref, so the interface can change its own
			// copy without touching the event's ClipRectangle.
			source_rectangle= e.ClipRectangle;
			
			target_rectangle= source_rectangle;
			i_palettePanelInterface.paint(e.Graphics, ref target_rectangle);
			}

		/// <summary>
		/// Only forwards the press. Repainting and the index box are handled on move and release.
		/// </summary>
		private void i_palettePanel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
			{
			i_palettePanelInterface.mouse_down(e);
			}

		private void i_palettePanel_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
			{
			i_palettePanelInterface.mouse_move(e);
			// The panel is invalidated only when the interface reports that something changed.
			if (i_palettePanelInterface.redrawNeeded)
				{
				i_palettePanelInterface.minimal_invalidate(i_palettePanel);
				}
			// While the left button is dragged, the index box follows the last index the interface
			// selected. The index box is written only when the value differs, which avoids setting
			// it again to the same number.
			if (e.Button == MouseButtons.Left)
				{
				if (i_palettePanelInterface.lastIndexSelected != i_colorIndexNumber.Value)
					i_colorIndexNumber.Value= new decimal(i_palettePanelInterface.lastIndexSelected);
				}
			}

		private void i_palettePanel_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
			{
			i_palettePanelInterface.mouse_up(e);
			// Each radio is checked only when every selected entry is in that state, so a mixed
			// selection leaves all three unchecked.
			i_markOpenRadio.Checked = i_palettePanelInterface.selectedAllOpen;
			i_markFixedRadio.Checked = i_palettePanelInterface.selectedAllFixed;
			i_markUnusableRadio.Checked = i_palettePanelInterface.selectedAllUnusable;
			if (i_palettePanelInterface.redrawNeeded)
				{
				i_palettePanelInterface.minimal_invalidate(i_palettePanel);
				}
			if (e.Button == MouseButtons.Left)
				{
				if (i_palettePanelInterface.lastIndexSelected != i_colorIndexNumber.Value)
					i_colorIndexNumber.Value= new decimal(i_palettePanelInterface.lastIndexSelected);
				}
			}

		// Click - the mark unusable button
		private unsafe void i_markUnusableRadio_Click(object sender, System.EventArgs e)
			{
			// Each of the 256 entries that IsColorSelected reports is passed to SetColorLocked and
			// marked for redraw. The panel is invalidated even when there is no palette.
			if (i_palettePanelInterface.palette != null)
				{
				for (int loop= 0; loop != 256; loop++)
					{
					if (Module.IsColorSelected(i_palettePanelInterface.palette, loop))
						{
						Module.SetColorLocked(i_palettePanelInterface.palette, loop);
						Module.SetColorNeedRedraw(i_palettePanelInterface.palette, loop, true);
						}
					}
				}
			i_palettePanelInterface.minimal_invalidate(i_palettePanel);
			}

		// Click - the mark fixed button
		private unsafe void i_markFixedRadio_Click(object sender, System.EventArgs e)
			{
			// Same loop as the unusable radio, but it calls SetColorFixed on each selected entry.
			if (i_palettePanelInterface.palette != null)
				{
				for (int loop= 0; loop != 256; loop++)
					{
					if (Module.IsColorSelected(i_palettePanelInterface.palette, loop))
						{
						Module.SetColorFixed(i_palettePanelInterface.palette, loop);
						Module.SetColorNeedRedraw(i_palettePanelInterface.palette, loop, true);
						}
					}
				}
			i_palettePanelInterface.minimal_invalidate(i_palettePanel);
			}

		// Click - the mark open button
		private unsafe void i_markOpenRadio_Click(object sender, System.EventArgs e)
			{
			// Same loop again, calling MakeColorChangeable, the call Form1_Load makes for all
			// entries.
			if (i_palettePanelInterface.palette != null)
				{
				for (int loop= 0; loop != 256; loop++)
					{
					if (Module.IsColorSelected(i_palettePanelInterface.palette, loop))
						{
						Module.MakeColorChangeable(i_palettePanelInterface.palette, loop);
						Module.SetColorNeedRedraw(i_palettePanelInterface.palette, loop, true);
						}
					}
				}
			i_palettePanelInterface.minimal_invalidate(i_palettePanel);
			}

		// Click - the palette merge menu item
		private void i_menuPaletteMerger_Click(object sender, System.EventArgs e)
			{
			palette_merger_dialag();
			}

		// OnChange - the palette color index
		private unsafe void i_colorIndexNumber_ValueChanged(object sender, System.EventArgs e)
            {
			// The range check comes before the pointer arithmetic, so no address is formed outside
			// the 256 entries.
			if ((i_palettePanelInterface.palette != null) && (i_colorIndexNumber.Value >= new decimal(0)) && (i_colorIndexNumber.Value < new decimal(256)))
				{
				// Entries are read as packed 3-byte records from the palette start. For example,
				// index 10 maps to byte offset 30.
				tilesetpal.color* current_color = (tilesetpal.color*) (((byte*) i_palettePanelInterface.palette) + Decimal.ToInt32(i_colorIndexNumber.Value)*3);

				i_colorBoxUpdating = true;
				i_colorRedNumber.Value = new decimal(current_color->red);
				i_colorGreenNumber.Value = new decimal(current_color->green);
				i_colorBlueNumber.Value = new decimal(current_color->blue);
				Color new_color = Color.FromArgb(current_color->red, current_color->green, current_color->blue);
				i_colorPreviewPanel.BackColor= new_color;
				i_colorBoxUpdating = false;
				}
            }

		private void i_colorIndexNumber_Enter(object sender, System.EventArgs e)
			{
			// Selects all the text on entry, so typing replaces the current number instead of
			// inserting into it.
			i_colorIndexNumber.Select(0, i_colorIndexNumber.Text.Length);
			}

		private void i_colorRedNumber_Enter(object sender, System.EventArgs e)
			{
			i_colorRedNumber.Select(0, i_colorRedNumber.Text.Length);
			}

		private void i_colorGreenNumber_Enter(object sender, System.EventArgs e)
			{
			i_colorGreenNumber.Select(0, i_colorGreenNumber.Text.Length);
			}

		private void i_colorBlueNumber_Enter(object sender, System.EventArgs e)
			{
			i_colorBlueNumber.Select(0, i_colorBlueNumber.Text.Length);
			}

		/// <summary>
		/// Reading Value and writing it back makes the control's text and Value agree when focus
		/// leaves. The red, green and blue Leave handlers do the same.
		/// </summary>
		private void i_colorIndexNumber_Leave(object sender, System.EventArgs e)
			{
			decimal current_value;

			current_value= i_colorIndexNumber.Value;
			i_colorIndexNumber.Value= current_value;
			}

		private void i_colorRedNumber_Leave(object sender, System.EventArgs e)
			{
			decimal current_value;
			
			current_value= i_colorRedNumber.Value;
			i_colorRedNumber.Value= current_value;
			}

		private void i_colorGreenNumber_Leave(object sender, System.EventArgs e)
			{
			decimal current_value;

			current_value= i_colorGreenNumber.Value;
			i_colorGreenNumber.Value= current_value;
			}

		private void i_colorBlueNumber_Leave(object sender, System.EventArgs e)
			{
			decimal current_value;

			current_value= i_colorBlueNumber.Value;
			i_colorBlueNumber.Value= current_value;
			}

		private void i_paletteMergerButton_Click(object sender, System.EventArgs e)
			{
			palette_merger_dialag();
			}

		private void i_colorPreviewPanel_DoubleClick(object sender, System.EventArgs e)
			{
			color_dialog();
			}

		private void i_palettePanel_DoubleClick(object sender, System.EventArgs e)
			{
			color_dialog();
			}

		/// <summary>
		/// Each bitmap panel keeps its width and stretches down to the bottom of the client area.
		/// For example, a client height of 600 and a panel Top of 40 give a height of 560.
		/// </summary>
		private void Form1_Resize(object sender, System.EventArgs e)
			{
			{
				Size source_size;

				source_size = ClientSize;
				i_leftBitmapPanel.Size= new Size(i_leftBitmapPanel.Width, source_size.Height - i_leftBitmapPanel.Top);
			}

			{
				Size source_size;

				source_size = ClientSize;
				i_rightBitmapPanel.Size= new Size(i_rightBitmapPanel.Width, source_size.Height - i_rightBitmapPanel.Top);
			}
			}

		private void i_menuHelpAbout_Click(object sender, System.EventArgs e)
			{
			aboutwindow about_window= new aboutwindow();
			about_window.ShowDialog(this);
			// A form shown with ShowDialog is not disposed when it closes, so it is disposed here
			// by hand.
			about_window.Dispose();
			}

		private void i_menuActionsReduceColors_Click(object sender, System.EventArgs e)
			{
			reduce_colors();
			}

		/// <summary>
		/// Wheel scrolling goes through the scroll handler, so it also keeps the two panels in step
		/// when that option is on.
		/// </summary>
		private void i_leftBitmapPanel_MouseWheel(object sender, MouseEventArgs e)
			{
			i_leftBitmapPanel_OnScroll(sender, e);
			}

		private void i_rightBitmapPanel_MouseWheel(object sender, MouseEventArgs e)
			{
			i_rightBitmapPanel_OnScroll(sender, e);
			}

		unsafe private void update_color_box(tilesetpal.color* p_currentColor, int p_currentIndex)
			{
			i_colorBoxUpdating= true;

			Color new_color= Color.FromArgb(p_currentColor->red, p_currentColor->green, p_currentColor->blue);
			i_colorPreviewPanel.BackColor= new_color;
			i_colorIndexNumber.Value= new decimal(p_currentIndex);
			i_colorRedNumber.Value= new decimal(p_currentColor->red);
			i_colorGreenNumber.Value= new decimal(p_currentColor->green);
			i_colorBlueNumber.Value= new decimal(p_currentColor->blue);

			i_colorBoxUpdating= false;
			}

		private void i_leftBitmapPanel_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
			{
			// Focusing the panel on hover sends mouse-wheel input to the panel under the pointer.
			i_leftBitmapPanel.Focus();
			pick_color_left_panel(e);
			}

		private void i_rightBitmapPanel_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
			{
			i_rightBitmapPanel.Focus();
			pick_color_right_panel(e);
			}

		private void i_leftBitmapPanel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
			{
			pick_color_left_panel(e);
			}

		private void i_rightBitmapPanel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
			{
			pick_color_right_panel(e);
			}

		private void i_rightBitmapPanel_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
			{
			}

		private void i_leftBitmapPanel_OnScroll(object sender, System.EventArgs e)
			{
			if (i_menuOptionsSimultaneousScrolling.Checked)
				{
				Point source_scroll_pos= i_leftBitmapPanel.AutoScrollPosition;
				// The getter returns negative offsets but the setter takes positive ones, so the
				// values are negated. For example, a left position of (0,-100) sets the right
				// panel to (0,100).
				i_rightBitmapPanel.AutoScrollPosition= new Point(-source_scroll_pos.X, -source_scroll_pos.Y);
				}
			}

		private void i_rightBitmapPanel_OnScroll(object sender, System.EventArgs e)
			{
			if (i_menuOptionsSimultaneousScrolling.Checked)
				{
				Point source_scroll_pos= i_rightBitmapPanel.AutoScrollPosition;
				i_leftBitmapPanel.AutoScrollPosition= new Point(-source_scroll_pos.X, -source_scroll_pos.Y);
				}
			}

		private void i_menuOptionsSimultaneousScrolling_Click(object sender, System.EventArgs e)
			{
			// MenuItem does not toggle its own check mark, so the click flips it; the scroll
			// handlers read it on each scroll.
			i_menuOptionsSimultaneousScrolling.Checked = i_menuOptionsSimultaneousScrolling.Checked ? false : true;
			}

		private void Form1_Closing(object sender, CancelEventArgs e)
			{
			// Any answer other than Yes cancels the close.
			if (Globals.g_finalNotSaved == true)
				{
				if (MessageBox.Show(this, "The final image has not been saved.  Are you sure you want to quit?",
						"Closing TilesetPal...", MessageBoxButtons.YesNo,
						MessageBoxIcon.Question) != DialogResult.Yes)
					{
					e.Cancel= true;
					}
				}
			}

		private void i_pickerButton_Click(object sender, System.EventArgs e)
			{
			// The menu item mirrors the check box's new state, and the menu click copies its state
			// back to the box. Setting Checked in code does not raise Click, so the two handlers
			// do not call each other.
			i_menuActionsColorPicker.Checked= i_pickerButton.Checked;
			}

		private void i_menuActionsColorPicker_Click(object sender, System.EventArgs e)
			{
			i_menuActionsColorPicker.Checked = i_menuActionsColorPicker.Checked ? false : true;
			i_pickerButton.Checked= i_menuActionsColorPicker.Checked;
			}
		}

	/// <summary>
	/// delegate definition for passing messages
	/// </summary>
	public delegate void delegate_workerthread_add_message(string p_message);
	/// <summary>
	/// delegate definition for signaling thread completion
	/// </summary>
	public delegate void delegate_workerthread_done();
	/// <summary>
	/// delegate definition for updating progress bar
	/// </summary>
	public delegate void delegate_workerthread_progress(int p_current, int p_total);
	}
