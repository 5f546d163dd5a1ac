// Stand-in for the Visual Basic PowerPacks shapes, which no registry serves: only the members
// that FormInit calls. A ShapeContainer fills its parent and draws its shapes behind the controls.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
	public abstract class Shape
	{
		internal abstract void Draw(Graphics graphics);
	}

	public class RectangleShape : Shape
	{
		private readonly Rectangle bounds;

		public RectangleShape(int left, int top, int width, int height)
		{
			bounds = new Rectangle(left, top, width, height);
		}

		internal override void Draw(Graphics graphics)
		{
			graphics.DrawRectangle(Pens.Gray, bounds);
		}
	}

	public class LineShape : Shape
	{
		private readonly Point start, end;

		public LineShape(int x1, int y1, int x2, int y2)
		{
			start = new Point(x1, y1);
			end = new Point(x2, y2);
		}

		internal override void Draw(Graphics graphics)
		{
			graphics.DrawLine(Pens.Gray, start, end);
		}
	}

	public class ShapeContainer : Control
	{
		public readonly List<Shape> Shapes = new List<Shape>();

		public ShapeContainer()
		{
			Dock = DockStyle.Fill;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			foreach (Shape shape in Shapes)
				shape.Draw(e.Graphics);
		}
	}
}
