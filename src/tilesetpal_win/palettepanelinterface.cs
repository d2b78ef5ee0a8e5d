/*
 * Maps a 16 by 16 grid of the 256 palette entries onto a panel and turns left-button drags into
 * one contiguous range of selected indexes. Entry i is drawn at column i & 15 and row i >> 4, on a
 * 15-pixel pitch (12-pixel cell plus 3 spacing) from a 4-pixel margin. The mouse handlers and the
 * selectedStart and selectedLength setters all end in reselect, which writes per-entry selected
 * and need-redraw flags through Module on the shared palette pointer. minimal_invalidate turns
 * those redraw flags into one panel rectangle, and paint draws the cells and clears the flags.
 * paint, minimal_invalidate and the mouse handlers do nothing while the palette pointer is null.
 */
namespace tilesetpal_win
{
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Drawing.Imaging;
	using System.Windows.Forms;
	
	public class palettepanelinterface
	{	
		public const int COLOR_RECT_WIDTH = 12;
		public const int COLOR_RECT_HEIGHT = 12;
		public const int COLOR_RECT_SPACING = 3;

		unsafe private tilesetpal.palette* i_palette;

		bool i_mouseSelecting;
		/// <summary>
		/// Index under the press that began the drag, or -1 before any press; it can lie outside
		/// 0..255.
		/// </summary>
		int i_selectIndexStart;
		/// <summary>
		/// Index under the pointer at the last move or release. Both coordinates are clamped first,
		/// so once set it is 0..255; -1 means none yet.
		/// </summary>
		int i_selectLastIndexEnd;
		/// <summary>
		/// Set when the selection or its end index changes; it is cleared only from outside,
		/// through redrawNeeded.
		/// </summary>
		bool i_redrawNeeded;
		
		/// <summary>
		/// The selection is the half-open range [selectedStart, selectedStart + selectedLength).
		/// </summary>
		int i_selectedStart;
		int i_selectedLength;
		/// <summary>
		/// Each is true only when the selection is non-empty and every selected entry passes the
		/// matching Module test; reselect recomputes all three.
		/// </summary>
		bool i_selectedAllOpen;
		bool i_selectedAllFixed;
		bool i_selectedAllUnusable;

		unsafe public palettepanelinterface()
		{
			i_palette = null;
			i_mouseSelecting = false;
			i_selectIndexStart = -1;
			i_selectLastIndexEnd = -1;
			i_redrawNeeded = false;

			i_selectedStart = 0;
			i_selectedLength = 0;
			i_selectedAllOpen = false;
			i_selectedAllFixed = false;
			i_selectedAllUnusable = false;
		}
		
		unsafe public tilesetpal.palette* palette
		{
			get
			{
				return i_palette;
			}
			set
			{
				i_palette = value;
			}
		}
			
		public bool redrawNeeded
		{
			get
			{
				return i_redrawNeeded;
			}
			set
			{
				i_redrawNeeded = value;
			}
		}
		
		public bool selectedAllOpen
		{
			get
			{
				return i_selectedAllOpen;
			}
		}
		
		public bool selectedAllFixed
		{
			get
			{
				return i_selectedAllFixed;
			}
		}
		
		public bool selectedAllUnusable
		{
			get
			{
				return i_selectedAllUnusable;
			}
		}
		
		public int selectedStart
		{
			get
			{
				return i_selectedStart;
			}
			// A change reruns reselect at once, so setting both start and length makes two passes
			// over the palette.
			set
			{
				if (value != i_selectedStart)
				{
					i_redrawNeeded = true;
					i_selectedStart = value;
					reselect();
				}
			}
		}
		
		public int selectedLength
		{
			get
			{
				return i_selectedLength;
			}
			set
			{
				if (value != i_selectedLength)
				{
					i_redrawNeeded = true;
					i_selectedLength = value;
					reselect();
				}
			}
		}
		
		public int lastIndexSelected
		{
			get
			{
				int tempIndex;

				// Returns 0 before any move or release.
				if (i_selectLastIndexEnd < 0)
				{
					return 0;
				}
				
				tempIndex = i_selectLastIndexEnd;
				
				if (tempIndex > 255)
				{
					tempIndex = 255;
				}
				
				return tempIndex;
			}
		}
		
		/// <summary>
		/// Brings every entry's selected flag in line with the range and flags for redraw only the
		/// entries whose state flips, so an unchanged selection costs no repaint. The three
		/// all-flags start true and are ANDed over the range; with start 10 and length 3, only
		/// entries 10, 11 and 12 are tested.
		/// </summary>
		unsafe private void reselect()
		{
			i_selectedAllOpen = true;
			i_selectedAllFixed = true;
			i_selectedAllUnusable = true;
			
			for (int i = 0; i < 256; i++)
			{
				if (i >= i_selectedStart && i < i_selectedStart + i_selectedLength)
				{
					// Make sure its properly selected
					if (Module.IsColorSelected(i_palette, i) == false)
					{
						Module.SetColorSelected(i_palette, i, true);
						Module.SetColorNeedRedraw(i_palette, i, true);
					}
					
					i_selectedAllOpen = (i_selectedAllOpen && Module.IsColorChangeable(i_palette, i));
					i_selectedAllFixed = (i_selectedAllFixed && Module.IsColorFixed(i_palette, i));
					i_selectedAllUnusable = (i_selectedAllUnusable && Module.IsColorLocked(i_palette, i));
				}
				else
				{
					// Make sure its properly unselected
					if (Module.IsColorSelected(i_palette, i) == true)
					{
						Module.SetColorSelected(i_palette, i, false);
						Module.SetColorNeedRedraw(i_palette, i, true);
					}
				}
			}
			
			// With an empty range the ANDs never ran and the flags would stay true, so they are
			// forced false.
			if (i_selectedLength == 0)
			{
				i_selectedAllOpen = false;
				i_selectedAllFixed = false;
				i_selectedAllUnusable = false;
			}
		}

		/// <summary>
		/// Invalidates one bounding box around all flagged cells, not each cell, so flagging only
		/// entries 0 and 255 invalidates the whole grid.
		/// </summary>
		unsafe public void minimal_invalidate(Panel p_panel)
		{
			if (i_palette == null)
			{
				return;
			}
			
			int iteratorCol, iteratorRow, maxCol, maxRow, minCol, minRow, rectLeft, rectTop, rectRight, rectBottom;
			
			// Initialize the ranges
			minRow = minCol = 0xF;
			// Starting min at 15 and max at 0 lets the first flagged entry set both bounds.
			maxRow = maxCol = 0x0;
			
			// Get the range
			for (int i = 0; i < 256; i++)
			{
				if (Module.DoesColorNeedRedraw(i_palette, i) == true)
				{
					iteratorCol = i & 0x0F;
					iteratorRow = (i >> 4) & 0x0F;
					
					if (iteratorRow < minRow)
					{
						minRow = iteratorRow;
					}
					if (iteratorRow > maxRow)
					{
						maxRow = iteratorRow;
					}
					
					if (iteratorCol < minCol)
					{
						minCol = iteratorCol;
					}
					if (iteratorCol > maxCol)
					{
						maxCol = iteratorCol;
					}
				}
			}
			
			// Invalidate that range
			rectLeft = minCol * (COLOR_RECT_WIDTH + COLOR_RECT_SPACING) + 4;
			rectRight = (maxCol + 1) * (COLOR_RECT_WIDTH + COLOR_RECT_SPACING) + 1 + 4;
			
			rectTop = minRow * (COLOR_RECT_HEIGHT + COLOR_RECT_SPACING) + 4;
			rectBottom = (maxRow + 1) * (COLOR_RECT_HEIGHT + COLOR_RECT_SPACING) + 1 + 4;
			
			Rectangle tempRect = new Rectangle();
			
			tempRect.X = rectLeft;
			tempRect.Y = rectTop;
			tempRect.Width = rectRight - rectLeft;
			tempRect.Height = rectBottom - rectTop;
			
			p_panel.Invalidate(tempRect);
		}

		/// <summary>
		/// A left press clears every entry's selected flag and starts a drag; selectedStart and
		/// selectedLength keep their old values until the first move or release.
		/// </summary>
		unsafe public void mouse_down(MouseEventArgs e)
		{
			if (this.i_palette != null)
			{
				if (e.Button == MouseButtons.Left)
				{
					for (int i = 0; i < 256; i++)
					{
						if (Module.IsColorSelected(i_palette, i) == true)
						{
							Module.SetColorSelected(i_palette, i, false);
							Module.SetColorNeedRedraw(i_palette, i, true);
						}
					}
					
					this.i_mouseSelecting = true;
					// With e.X = 50 this gives (50 - 3) / 15 = 3, column 3. Integer division
					// truncates toward zero, so only X below -12 yields a negative column.
					int relativeColorX = (e.X - 2 - 1) / (COLOR_RECT_WIDTH + COLOR_RECT_SPACING);
					int relativeColorY = (e.Y - 2 - 1) / (COLOR_RECT_HEIGHT + COLOR_RECT_SPACING);
					// A press right of the grid starts at its row's last column. The row is not
					// clamped here, so a press above or below the grid can give a value outside
					// 0..255. That is clamped later, after the range is ordered.
					if (relativeColorX >= 16)
					{
						relativeColorX = 0xF;
					}
					this.i_selectIndexStart = relativeColorX + relativeColorY * 16;
					// Reset to -1 so the first move or release always counts as a change of end
					// index and sets redrawNeeded.
					this.i_selectLastIndexEnd = -1;
				}
			}
		}

		/// <summary>
		/// Acts only during a left-button drag begun by mouse_down; each move rebuilds the whole
		/// range from the press index to the current cell.
		/// </summary>
		unsafe public void mouse_move(MouseEventArgs e)
		{
			if (i_mouseSelecting == false)
			{
				return;
			}
			if (this.i_palette == null)
			{
				return;
			}
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			
			int relativeColorX = (e.X - 2 - 1) / (COLOR_RECT_WIDTH + COLOR_RECT_SPACING);
			int relativeColorY = (e.Y - 2 - 1) / (COLOR_RECT_HEIGHT + COLOR_RECT_SPACING);
			
			// Unlike the press, both coordinates are clamped, so the end index is always 0..255.
			if (relativeColorX < 0)
			{
				relativeColorX = 0;
			}
			else if (relativeColorX >= 16)
			{
				relativeColorX = 0xF;
			}
			if (relativeColorY < 0)
			{
				relativeColorY = 0;
			}
			else if (relativeColorY >= 16)
			{
				relativeColorY = 0xF;
			}
			
			// Get the range we are selecting
			int tempFirst = this.i_selectIndexStart;
			int tempLast = relativeColorX + relativeColorY * 16;
			// Ordering the two ends lets a drag run backwards: a press at 40 and the pointer at 35
			// give start 35, length 6.
			if (tempFirst > tempLast)
			{
				int tempSwap;
				
				tempSwap = tempFirst;
				tempFirst = tempLast;
				tempLast = tempSwap;
			}
			
			// Only the press index can be out of range here, so clamping after ordering keeps the
			// range inside 0..255 with a length of at least 1.
			if (tempFirst < 0)
			{
				tempFirst = 0;
			}
			if (tempLast > 255)
			{
				tempLast = 255;
			}
			
			// Process the selection
			this.i_selectedStart = tempFirst;
			this.i_selectedLength = (tempLast - tempFirst) + 1;
			this.reselect();
			
			// With the last index selected
			int newLast = relativeColorX + relativeColorY * 16;
			if (newLast != this.i_selectLastIndexEnd)
			{
				this.i_redrawNeeded = true;
				this.i_selectLastIndexEnd = newLast;
			}
		}

		/// <summary>
		/// Makes the same range update as mouse_move for the release point and ends the drag;
		/// releasing another button leaves the drag running.
		/// </summary>
		unsafe public void mouse_up(MouseEventArgs e)
		{
			if (i_mouseSelecting == false)
			{
				return;
			}
			if (this.i_palette == null)
			{
				return;
			}
			
			if (e.Button == MouseButtons.Left)
			{
				i_mouseSelecting = false;
				
				int relativeColorX = (e.X - 2 - 1) / (COLOR_RECT_WIDTH + COLOR_RECT_SPACING);
				int relativeColorY = (e.Y - 2 - 1) / (COLOR_RECT_HEIGHT + COLOR_RECT_SPACING);
				
				if (relativeColorX < 0)
				{
					relativeColorX = 0;
				}
				else if (relativeColorX >= 16)
				{
					relativeColorX = 0xF;
				}
				if (relativeColorY < 0)
				{
					relativeColorY = 0;
				}
				else if (relativeColorY >= 16)
				{
					relativeColorY = 0xF;
				}
				
				// Get the range we are selecting
				int tempFirst = this.i_selectIndexStart;
				int tempLast = relativeColorX + relativeColorY * 16;
				if (tempFirst > tempLast)
				{
					int tempSwap;
					
					tempSwap = tempFirst;
					tempFirst = tempLast;
					tempLast = tempSwap;
				}
				
				if (tempFirst < 0)
				{
					tempFirst = 0;
				}
				if (tempLast > 255)
				{
					tempLast = 255;
				}
				
				// Process the selection
				i_selectedStart = tempFirst;
				i_selectedLength = (tempLast - tempFirst) + 1;
				reselect();
				
				// With the last index selected
				int newLast = relativeColorX + relativeColorY * 16;
				if (newLast != this.i_selectLastIndexEnd)
				{
					this.i_redrawNeeded = true;
					this.i_selectLastIndexEnd = newLast;
				}
			}
		}

		/// <summary>
		/// Draws the cells of the grid that lie in the clip rectangle, each in its slot's colour:
		/// selected cells are outlined in red, fixed cells carry a small black and white square and
		/// unusable cells a cross. Each painted cell no longer needs a redraw.
		/// </summary>
		unsafe public void paint(Graphics p_graphics, ref Rectangle p_clipRectangle)
		{
			if (i_palette == null)
			{
				return;
			}
			
			for (int i = 0; i < 256; i++)
			{
				Rectangle cell = new Rectangle((i & 0x0F) * (COLOR_RECT_WIDTH + COLOR_RECT_SPACING) + 4, ((i >> 4) & 0x0F) * (COLOR_RECT_HEIGHT + COLOR_RECT_SPACING) + 4, COLOR_RECT_WIDTH, COLOR_RECT_HEIGHT);
				// The clip is widened by 2 pixels on each side, so a cell whose 1-pixel outline
				// alone touches the clip is still repainted.
				if (!cell.IntersectsWith(new Rectangle(p_clipRectangle.X - 2, p_clipRectangle.Y - 2, p_clipRectangle.Width + 4, p_clipRectangle.Height + 4)))
				{
					continue;
				}
				
				// Entry i is read as a colour struct at byte offset i * 3 from the palette
				// pointer.
				tilesetpal.color* color = (tilesetpal.color*) ((byte*) i_palette + i * 3);
				using (SolidBrush brush = new SolidBrush(Color.FromArgb(color->red, color->green, color->blue)))
				{
					p_graphics.FillRectangle(brush, cell);
				}
				p_graphics.DrawRectangle(Pens.Gray, cell);
				if (Module.IsColorFixed(i_palette, i))
				{
					p_graphics.FillRectangle(Brushes.White, cell.X + 1, cell.Y + 1, 5, 5);
					p_graphics.FillRectangle(Brushes.Black, cell.X + 2, cell.Y + 2, 3, 3);
				}
				else if (Module.IsColorLocked(i_palette, i))
				{
					p_graphics.DrawLine(Pens.White, cell.Left, cell.Top, cell.Right, cell.Bottom);
					p_graphics.DrawLine(Pens.Black, cell.Left, cell.Bottom, cell.Right, cell.Top);
				}
				Rectangle outline = new Rectangle(cell.X - 1, cell.Y - 1, cell.Width + 2, cell.Height + 2);
				// Unselected cells get an outline in the control colour, which paints over any red
				// outline left by an earlier selection.
				p_graphics.DrawRectangle(Module.IsColorSelected(i_palette, i) ? Pens.Red : SystemPens.Control, outline);
				// Clearing the flag keeps the next minimal_invalidate from covering this cell
				// again.
				Module.SetColorNeedRedraw(i_palette, i, false);
			}
		}
	}
}
