/*
 * Wraps an IP text box in a Panel that paints a skinned border behind it from sliced images. Mouse
 * events on the panel or on the inner box move `_State` between 0, 1 and 2.
 * `UpdateBackgroundImage` then rebuilds a cached bitmap for that state and invalidates, and
 * `OnPaint` draws the bitmap. No bitmap is built until the first paint sets `_StartPaint`. Text,
 * Font and validity are forwarded to the inner box, and its TextChanged is re-raised with the
 * panel as sender.
 */
using System;

using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace CustomControls
{
    public class CustomIPInputBox : Panel
    {
        /// <summary>
        /// Declares a new TextChanged that hides the inherited one; it is raised only from
        /// `txtIpBox_TextChanged`.
        /// </summary>
        public event EventHandler TextChanged;

        /// <summary>
        /// Indexes 0, 1 and 2 are the left, middle and right strips, each holding four state frames
        /// side by side. Index 3 is a single image used when any of 0 to 2 is null, so that case
        /// needs at least four elements.
        /// </summary>
        private Image[] _BackgroundImageSet;
        /// <summary>
        /// Indexed by `_State`, so it needs at least three entries; the disabled frame 3 is never
        /// used to pick a colour.
        /// </summary>
        private Color[] _ForeColorSet;
        public CustomControls.SpecialTextBox.IPTextBox txtIpBox;
        /// <summary>
        /// Set to 0 on MouseLeave, 1 on MouseEnter or MouseUp, and 2 on MouseDown.
        /// </summary>
        private int _State = 0;
        /// <summary>
        /// Stays false until the first `OnPaint`; before that, `UpdateBackgroundImage` returns
        /// without drawing.
        /// </summary>
        private bool _StartPaint = false;
        private Image _ControlImage;
        private IContainer components;

        public CustomIPInputBox()
            : base()
        {
            InitializeComponent();
        }

        public CustomControls.SpecialTextBox.IPTextBox TxtIPBox
        {
            get { return this.txtIpBox; }
            set { this.txtIpBox = value; }
        }

        public bool TextFocus()
        {
            return this.txtIpBox.TextFocus();
        }

        public Image[] BackgroundImageSet
        {
            get
            {
                return this._BackgroundImageSet;
            }
            set
            {
                this._BackgroundImageSet = value;
                UpdateBackgroundImage();
            }
        }

        public Color[] ForeColorSet
        {
            get
            {
                return this._ForeColorSet;
            }
            set
            {
                this._ForeColorSet = value;
                UpdateBackgroundImage();
            }
        }

        /// <summary>
        /// The setter also pushes the font to the inner box; the size handler uses `Font.Height` to
        /// centre that box vertically.
        /// </summary>
        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
                this.txtIpBox.Font = value;
            }
        }

        public override string Text
        {
            get
            {
                return this.txtIpBox.Text;
            }
            set
            {
                this.txtIpBox.Text = value;
            }
        }

        public bool IsValid()
        {
            return this.txtIpBox.IsValid();
        }

        /// <summary>
        /// Pinned to `SystemColors.Window`; any assigned colour is ignored.
        /// </summary>
        public override Color BackColor
        {
            get
            {
                return SystemColors.Window;
            }
            set
            {
                base.BackColor = SystemColors.Window;
            }
        }

        public void txtIpBox_TextChanged(object sender, EventArgs e)
        {
            if (this.TextChanged != null)
            {
                this.TextChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The first paint, or any paint while no bitmap exists, draws nothing. It enables updates
        /// and builds the bitmap, and the `Invalidate` at the end of that build brings a second
        /// paint that draws it. With a null `BackgroundImageSet` the bitmap stays null, so every
        /// paint returns early.
        /// </summary>
        protected override void OnPaint (PaintEventArgs e)
        {
            if (this._StartPaint == false || this._ControlImage == null)
            {
                this._StartPaint = true;
                this.UpdateBackgroundImage();
                return;
            }

            base.OnPaintBackground(e);
            e.Graphics.DrawImage(this._ControlImage, 0, 0);

        }

        private void UpdateBackgroundImage()
        {
            if (this._StartPaint == false || this._BackgroundImageSet == null)
            {
                return ;
            }
             this._ControlImage = new Bitmap(this.Width, this.Height);
            Graphics grp = Graphics.FromImage(this._ControlImage);
            if (this._BackgroundImageSet[0] != null && this._BackgroundImageSet[1] != null && this._BackgroundImageSet[2] != null)
            {
                // Divided by 4 because each strip holds four equal frames. A 40 px wide left image
                // gives 10 px frames, and pressed state 2 reads source x 20 to 30.
                int m_Width_LR = this._BackgroundImageSet[0].Width / 4;
                int m_Width_Middle = this._BackgroundImageSet[1].Width / 4;
                int m_Width_Right = this._BackgroundImageSet[2].Width / 4;
                // Only the left image's height is read; the bottom band of all three strips takes
                // its source rows from this height.
                int m_Height = this._BackgroundImageSet[0].Height;
                // When disabled, frame 3 replaces the mouse state.
                int m_State = this.Enabled == false ? 3 : this._State;
                //left
                CommonLib.DrawImage(grp, this._BackgroundImageSet[0], 0, 0, m_Width_LR, 3, m_Width_LR * m_State, 0, m_Width_LR, 3);
                // Each strip is drawn in three bands. The top 3 px (the call above) and the bottom
                // 3 px are copied as they are, while one source row at y=3 is stretched over
                // Height-6. For Height 24, that row fills y 3 to 21.
                CommonLib.DrawImage(grp, this._BackgroundImageSet[0], 0, 3, m_Width_LR, this._ControlImage.Height - 6, m_Width_LR * m_State, 3, m_Width_LR, 1);
                CommonLib.DrawImage(grp, this._BackgroundImageSet[0], 0, this._ControlImage.Height - 3, m_Width_LR, 3, m_Width_LR * m_State, m_Height - 3, m_Width_LR, 3);

                //middle
                CommonLib.DrawImage(grp, this._BackgroundImageSet[1], m_Width_LR, 0, this._ControlImage.Width - m_Width_LR - m_Width_Right, 3,  m_Width_Middle * m_State, 0, m_Width_Middle, 3);
                // The middle strip starts after the left frame and ends before the right frame, so
                // it also stretches horizontally.
                CommonLib.DrawImage(grp, this._BackgroundImageSet[1], m_Width_LR, 3, this._ControlImage.Width - m_Width_LR - m_Width_Right, this._ControlImage.Height - 6,  m_Width_Middle * m_State, 3, m_Width_Middle, 1);
                CommonLib.DrawImage(grp, this._BackgroundImageSet[1], m_Width_LR, this._ControlImage.Height - 3, this._ControlImage.Width - m_Width_LR - m_Width_Right, 3,  m_Width_Middle * m_State, m_Height - 3, m_Width_Middle, 3);

                //right
                CommonLib.DrawImage(grp, this._BackgroundImageSet[2], this._ControlImage.Width - m_Width_Right, 0, m_Width_Right, 3,  m_Width_Right * m_State, 0, m_Width_Right, 3);
                // The right strip is anchored so it ends at the control's right edge.
                CommonLib.DrawImage(grp, this._BackgroundImageSet[2], this._ControlImage.Width - m_Width_Right, 3, m_Width_Right, this._ControlImage.Height - 6,  m_Width_Right * m_State, 3, m_Width_Right, 1);
                CommonLib.DrawImage(grp, this._BackgroundImageSet[2], this._ControlImage.Width - m_Width_Right, this._ControlImage.Height - 3, m_Width_Right, 3,  m_Width_Right * m_State, m_Height - 3, m_Width_Right, 3);
             }
            else if (this._BackgroundImageSet[3] != null)
            {
                int m_Width = this._BackgroundImageSet[3].Width;
                int m_Height = this._BackgroundImageSet[3].Height;
                int m_State = this.Enabled == false ? 3 : this._State;
                // The fallback stretches image 3 over the whole control.
                CommonLib.DrawImage(grp, this._BackgroundImageSet[3], 0, 0, this._ControlImage.Width, this._ControlImage.Height,  m_Width * m_State, 0, m_Width, m_Height);
            }

            if (this._ForeColorSet != null)
            {
                // Uses `_State` directly, so the text colour does not switch to a disabled entry.
                this.txtIpBox.ForeColor = this._ForeColorSet[this._State];
            }

            // Queues a repaint so `OnPaint` draws the new bitmap.
            this.Invalidate();
            grp.Dispose();
        }

        private void CustomIPInputBox_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible == true)
            {
                // The size handler ignores changes while hidden, so becoming visible replays it.
                CustomIPInputBox_SizeChanged(this, EventArgs.Empty);
            }
        }

        private void CustomIPInputBox_SizeChanged(object sender, EventArgs e)
        {
            if (this.Visible == true)
            {
                // Insets the box 3 px on each side to match the 3 px border bands, with a fixed
                // height of 14, centred on `Font.Height`. For Height 24 and `Font.Height` 13, y =
                // 5.
                this.txtIpBox.SetBounds(3, (this.Height - Font.Height) / 2, this.Width - 6, 14);
                this.UpdateBackgroundImage();
            }
        }

        /// <summary>
        /// The panel and the inner box share this and the other mouse handlers, so whichever enter
        /// or leave fires last decides the state.
        /// </summary>
        private void CustomIPInputBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (this._State != 2)
            {
                this._State = 2;
                this.UpdateBackgroundImage();
            }
        }

        private void CustomIPInputBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (this._State != 1)
            {
                this._State = 1;
                this.UpdateBackgroundImage();
            }
        }

        private void CustomIPInputBox_MouseEnter(object sender, EventArgs e)
        {
            if (this._State != 1)
            {
                this._State = 1;
                this.UpdateBackgroundImage();
            }
        }

        private void CustomIPInputBox_MouseLeave(object sender, EventArgs e)
        {
            if (this._State != 0)
            {
                this._State = 0;
                this.UpdateBackgroundImage();
            }
        }

        /// <summary>
        /// A click on the panel border moves focus into the inner box.
        /// </summary>
        private void CustomIPInputBox_Click(object sender, EventArgs e)
        {
            this.txtIpBox.Focus();
        }

        /// <summary>
        /// Rebuilds so the disabled frame 3 is applied or removed.
        /// </summary>
        private void CustomIPInputBox_EnabledChanged(object sender, EventArgs e)
        {
            this.UpdateBackgroundImage();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the inner box, forwards its TextChanged, and hooks its mouse events to the same
        /// state handlers as the panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtIpBox = new SpecialTextBox.IPTextBox();
            this.SuspendLayout();
            // 
            // txtIpBox
            // 
            this.txtIpBox.BackColor = global::System.Drawing.SystemColors.Window;
            this.txtIpBox.Location = new global::System.Drawing.Point(0, 0);
            this.txtIpBox.Name = "txtIpBox";
            this.txtIpBox.Size = new global::System.Drawing.Size(128, 18);
            this.txtIpBox.TabIndex = 0;
            this.txtIpBox.Text = "...";
            this.txtIpBox.TextChanged += new global::System.EventHandler(this.txtIpBox_TextChanged);
            this.txtIpBox.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.CustomIPInputBox_MouseDown);
            this.txtIpBox.MouseEnter += new global::System.EventHandler(this.CustomIPInputBox_MouseEnter);
            this.txtIpBox.MouseLeave += new global::System.EventHandler(this.CustomIPInputBox_MouseLeave);
            this.txtIpBox.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.CustomIPInputBox_MouseUp);
            // 
            // this
            // 
            this.BackColor = global::System.Drawing.SystemColors.Window;
            this.Controls.Add(this.txtIpBox);
            this.EnabledChanged += new global::System.EventHandler(this.CustomIPInputBox_EnabledChanged);
            this.SizeChanged += new global::System.EventHandler(this.CustomIPInputBox_SizeChanged);
            this.VisibleChanged += new global::System.EventHandler(this.CustomIPInputBox_VisibleChanged);
            this.Click += new global::System.EventHandler(this.CustomIPInputBox_Click);
            this.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.CustomIPInputBox_MouseDown);
            this.MouseEnter += new global::System.EventHandler(this.CustomIPInputBox_MouseEnter);
            this.MouseLeave += new global::System.EventHandler(this.CustomIPInputBox_MouseLeave);
            this.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.CustomIPInputBox_MouseUp);
            this.ResumeLayout(false);
        }
    }
}
