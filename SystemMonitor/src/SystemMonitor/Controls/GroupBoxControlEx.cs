/*
 * Paints a group box background as an 8-pixel white band above a BackColor fill, after the base
 * paint.
 */
using System.Windows.Forms;
using System.Drawing;

namespace SystemMonitor.Controls {
	public class GroupBoxControlEx : GroupBox {

		protected override void OnPaintBackground(PaintEventArgs e) {
			base.OnPaintBackground(e);
			int tagHeight = 8;
			Rectangle tagRect = new Rectangle(0, 0, e.ClipRectangle.Width, tagHeight);
			e.Graphics.FillRectangle(Brushes.White, tagRect);
			// With a 200×100 clip, white covers y 0–7 and BackColor starts at y 8. Both rectangles
			// start at origin 0,0, not at the clip's position.
			tagRect = new Rectangle(0, tagHeight, e.ClipRectangle.Width, e.ClipRectangle.Height);
			using (SolidBrush backbrush = new SolidBrush(this.BackColor)) {
				e.Graphics.FillRectangle(backbrush, tagRect);
				}
			}
		}
	}
