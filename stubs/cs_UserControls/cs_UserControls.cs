// Stand-in for the maker's cs_UserControls library, which cannot be had. Only the members the program
// calls: boxes that wrap a TextBox, the tile and side buttons of the main windows, a themed button.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cs_UserControls
{
    // A framed TextBox: text and Text are the same value; TextChangedEx is raised when it changes.
    public class TextBoxEx : UserControl
    {
        readonly TextBox txt = new TextBox();
        Color mBorderColor_E = Color.SteelBlue, mBorderColor_F = Color.DarkSalmon;

        public event EventHandler TextChangedEx;

        public TextBoxEx()
        {
            txt.BorderStyle = BorderStyle.None;
            txt.Location = new Point(3, 3);
            txt.TextChanged += (s, e) => { OnTextChanged(e); TextChangedEx?.Invoke(this, e); };
            txt.GotFocus += (s, e) => Invalidate();
            txt.LostFocus += (s, e) => Invalidate();
            Controls.Add(txt);
            Padding = new Padding(3);
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get { return txt.Text; } set { txt.Text = value; } }
        public string text { get { return txt.Text; } set { txt.Text = value; } }

        public bool ReadOnly { get { return txt.ReadOnly; } set { txt.ReadOnly = value; } }
        public int MaxLength { get { return txt.MaxLength; } set { txt.MaxLength = value; } }
        public HorizontalAlignment TextAlign { get { return txt.TextAlign; } set { txt.TextAlign = value; } }
        public RightToLeft RightToLeftEx { get { return txt.RightToLeft; } set { txt.RightToLeft = value; } }
        public Color BackColor_Ex { get { return txt.BackColor; } set { txt.BackColor = value; } }
        public Color ForeColor_Ex { get { return txt.ForeColor; } set { txt.ForeColor = value; } }
        public Color BorderColor_E { get { return mBorderColor_E; } set { mBorderColor_E = value; Invalidate(); } }
        public Color BorderColor_F { get { return mBorderColor_F; } set { mBorderColor_F = value; Invalidate(); } }
        public AutoCompleteMode AutoCompleteMode { get { return txt.AutoCompleteMode; } set { txt.AutoCompleteMode = value; } }
        public AutoCompleteSource AutoCompleteSource { get { return txt.AutoCompleteSource; } set { txt.AutoCompleteSource = value; } }
        public AutoCompleteStringCollection AutoCompleteCustomSource { get { return txt.AutoCompleteCustomSource; } set { txt.AutoCompleteCustomSource = value; } }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); txt.Focus(); }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            txt.Width = Math.Max(ClientSize.Width - 6, 1);
            Height = txt.Height + 6;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.Clear(txt.BackColor);
            using (Pen p = new Pen(txt.Focused ? mBorderColor_F : mBorderColor_E))
                e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
        }
    }

    // A search box: Text is what is typed (TextChanged and KeyUp follow the typing); text is the cue
    // shown while it is empty; the button at its end raises ButtonClick.
    public class SearchBoxEx : UserControl
    {
        readonly TextBox txt = new TextBox();
        readonly Button but = new Button();

        public event EventHandler ButtonClick;

        public SearchBoxEx()
        {
            but.Text = "×";
            but.Dock = DockStyle.Left;
            but.Width = 20;
            but.FlatStyle = FlatStyle.Flat;
            but.Click += (s, e) => ButtonClick?.Invoke(this, e);
            txt.Dock = DockStyle.Fill;
            txt.TextChanged += (s, e) => { OnTextChanged(e); txt.BackColor = SystemColors.Window; };
            txt.KeyUp += (s, e) => OnKeyUp(e);
            Controls.Add(txt);
            Controls.Add(but);
            Height = txt.PreferredHeight;
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get { return txt.Text; } set { txt.Text = value; } }

        string msCue = "";
        public string text { get { return msCue; } set { msCue = value ?? ""; toolTip.SetToolTip(txt, msCue); } }
        readonly ToolTip toolTip = new ToolTip();
    }

    public class LineSeparator : UserControl
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, Width, 0);
            e.Graphics.DrawLine(SystemPens.ControlLightLight, 0, 1, Width, 1);
        }
    }

    public enum Theme { MSOffice2010_WHITE, MSOffice2010_RED }

    // The colours of a themed button.
    public abstract class ButtonColorTable
    {
        public Color BorderColor1 { get; set; }
        public Color BorderColor2 { get; set; }
        public Color ButtonNormalColor1 { get; set; }
        public Color ButtonNormalColor2 { get; set; }
        public Color ButtonNormalColor3 { get; set; }
        public Color ButtonNormalColor4 { get; set; }
        public Color ButtonMouseOverColor1 { get; set; }
        public Color ButtonMouseOverColor2 { get; set; }
        public Color ButtonMouseOverColor3 { get; set; }
        public Color ButtonMouseOverColor4 { get; set; }
        public Color ButtonSelectedColor1 { get; set; }
        public Color ButtonSelectedColor2 { get; set; }
        public Color ButtonSelectedColor3 { get; set; }
        public Color ButtonSelectedColor4 { get; set; }
        public Color HoverTextColor { get; set; }
        public Color SelectedTextColor { get; set; }
        public Color TextColor { get; set; }
    }

    public class Office2010White : ButtonColorTable
    {
        public Office2010White()
        {
            BorderColor1 = BorderColor2 = Color.FromArgb(154, 154, 154);
            ButtonNormalColor1 = ButtonNormalColor2 = ButtonNormalColor3 = ButtonNormalColor4 = Color.WhiteSmoke;
            ButtonMouseOverColor1 = ButtonMouseOverColor2 = ButtonMouseOverColor3 = ButtonMouseOverColor4 = Color.FromArgb(255, 226, 136);
            ButtonSelectedColor1 = ButtonSelectedColor2 = ButtonSelectedColor3 = ButtonSelectedColor4 = Color.FromArgb(255, 204, 112);
            TextColor = HoverTextColor = SelectedTextColor = Color.Black;
        }
    }

    public class Office2010Red : ButtonColorTable
    {
        public Office2010Red()
        {
            BorderColor1 = BorderColor2 = Color.FromArgb(180, 60, 60);
            ButtonNormalColor1 = ButtonNormalColor2 = ButtonNormalColor3 = ButtonNormalColor4 = Color.FromArgb(210, 80, 80);
            ButtonMouseOverColor1 = ButtonMouseOverColor2 = ButtonMouseOverColor3 = ButtonMouseOverColor4 = Color.FromArgb(230, 110, 110);
            ButtonSelectedColor1 = ButtonSelectedColor2 = ButtonSelectedColor3 = ButtonSelectedColor4 = Color.FromArgb(170, 50, 50);
            TextColor = HoverTextColor = SelectedTextColor = Color.White;
        }
    }

    // A Button painted with the colours of its ColorTable.
    public class ButtonExS : Button
    {
        ButtonColorTable mColorTable = new Office2010White();

        public Theme Theme { get; set; }

        public ButtonColorTable ColorTable
        {
            get { return mColorTable; }
            set
            {
                mColorTable = value ?? new Office2010White();
                BackColor = mColorTable.ButtonNormalColor1;
                ForeColor = mColorTable.TextColor;
            }
        }
    }

    // A tile of the main window: a title, a description under it and an image; a click raises LinkClicked.
    public class ButtonEx : UserControl
    {
        string msText = "", msTextDes = "";
        Color mTextDesColor = Color.Gray, mBackColor2 = Color.Gainsboro;
        Image mImgBox;
        ImageLayout mImgBoxLayout = ImageLayout.Zoom;

        public event EventHandler LinkClicked;

        public ButtonEx() { Cursor = Cursors.Hand; DoubleBuffered = true; }

        public string text { get { return msText; } set { msText = value ?? ""; Invalidate(); } }
        public string textDes { get { return msTextDes; } set { msTextDes = value ?? ""; Invalidate(); } }
        public Color textDesColor { get { return mTextDesColor; } set { mTextDesColor = value; Invalidate(); } }
        public Color backColor2 { get { return mBackColor2; } set { mBackColor2 = value; Invalidate(); } }
        public Image imgBox { get { return mImgBox; } set { mImgBox = value; Invalidate(); } }
        public ImageLayout imgBoxLayout { get { return mImgBoxLayout; } set { mImgBoxLayout = value; Invalidate(); } }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            LinkClicked?.Invoke(this, e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.Clear(mBackColor2);
            int iImg = Height - 8;
            Rectangle rImg = new Rectangle(Width - iImg - 4, 4, iImg, iImg);
            if (mImgBox != null)
            {
                if (mImgBoxLayout == ImageLayout.Zoom)
                {
                    float f = Math.Min((float)iImg / mImgBox.Width, (float)iImg / mImgBox.Height);
                    int w = (int)(mImgBox.Width * f), h = (int)(mImgBox.Height * f);
                    g.DrawImage(mImgBox, rImg.X + (iImg - w) / 2, rImg.Y + (iImg - h) / 2, w, h);
                }
                else g.DrawImage(mImgBox, rImg);
            }
            RectangleF rText = new RectangleF(4, 4, Width - iImg - 12, Height / 2 - 4);
            using (StringFormat sf = new StringFormat(StringFormatFlags.DirectionRightToLeft))
            {
                using (Font fBold = new Font(Font, FontStyle.Bold))
                using (Brush b = new SolidBrush(ForeColor)) g.DrawString(msText, fBold, b, rText, sf);
                rText.Y = Height / 2;
                using (Brush b = new SolidBrush(mTextDesColor)) g.DrawString(msTextDes, Font, b, rText, sf);
            }
            g.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }
    }

    // A framed side button with its caption; a click raises ButtonClick.
    public class ButtonLeftEx : UserControl
    {
        string msText = "";
        Color mBorderColor = Color.SteelBlue;

        public event EventHandler ButtonClick;

        public ButtonLeftEx() { Cursor = Cursors.Hand; }

        public string text { get { return msText; } set { msText = value ?? ""; Invalidate(); } }
        public Color BorderColor { get { return mBorderColor; } set { mBorderColor = value; Invalidate(); } }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ButtonClick?.Invoke(this, e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen p = new Pen(mBorderColor)) e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
            TextRenderer.DrawText(e.Graphics, msText, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.RightToLeft);
        }
    }

    // A ComboBox; while readOnly the user cannot change it.
    public class ComboBoxEx : ComboBox
    {
        Color mBorderColor = Color.SteelBlue;

        public Color BorderColor { get { return mBorderColor; } set { mBorderColor = value; Invalidate(); } }
        public bool readOnly { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (readOnly) e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (readOnly) e.Handled = true;
            base.OnKeyDown(e);
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            if (readOnly) BeginInvoke((Action)(() => DroppedDown = false));
        }
    }
}
