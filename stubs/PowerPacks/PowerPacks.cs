// Stand-in for Microsoft.VisualBasic.PowerPacks (no registry serves it here): only the members
// NewPasswordForm uses. A ShapeContainer is a transparent control that draws its line shapes.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public abstract class Shape
    {
        public string Name { get; set; }

        internal abstract void Draw(Graphics graphics);
    }

    public class LineShape : Shape
    {
        public int X1 { get; set; }
        public int X2 { get; set; }
        public int Y1 { get; set; }
        public int Y2 { get; set; }

        internal override void Draw(Graphics graphics)
        {
            // Every line is drawn one pixel wide in the control text colour; a PowerPacks
            // LineShape takes its pen from its BorderColor, BorderWidth and BorderStyle
            // properties, which this stub lacks.
            graphics.DrawLine(SystemPens.ControlText, X1, Y1, X2, Y2);
        }
    }

    public class ShapeCollection
    {
        private readonly ShapeContainer _owner;
        private readonly List<Shape> _shapes = new List<Shape>();

        internal ShapeCollection(ShapeContainer owner)
        {
            _owner = owner;
        }

        internal IEnumerable<Shape> Items
        {
            get { return _shapes; }
        }

        public void AddRange(Shape[] shapes)
        {
            _shapes.AddRange(shapes);
            _owner.Invalidate();
        }
    }

    public class ShapeContainer : UserControl
    {
        public ShapeContainer()
        {
            Shapes = new ShapeCollection(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        public ShapeCollection Shapes { get; private set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape shape in Shapes.Items)
                shape.Draw(e.Graphics);
        }
    }
}
