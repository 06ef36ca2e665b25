// Stand-in for the XCoolForm library (a form with its own painted title bar), which no
// registry serves. It keeps only what Form1 uses: a title strip over the top 33 pixels of the
// window with the menu icon, the caption and one button per holder button, a border, and the
// holder-button click event.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace XCoolForm
{
    public class XCoolForm : Form
    {
        public delegate void XCoolFormHolderButtonClickHandler(XCoolFormHolderButtonClickArgs e);
        public event XCoolFormHolderButtonClickHandler XCoolFormHolderButtonClick;

        public class XCoolFormHolderButtonClickArgs : EventArgs
        {
            public XCoolFormHolderButtonClickArgs(int buttonIndex)
            {
                ButtonIndex = buttonIndex;
            }
            public int ButtonIndex { get; private set; }
        }

        const int TitleHeight = 33;
        public XTitleBar TitleBar { get; private set; }
        public X3DBorderPrimitive Border { get; private set; }
        public XTitleBarIconHolder IconHolder { get; private set; }
        public Image MenuIcon { get; set; }

        public XCoolForm()
        {
            TitleBar = new XTitleBar();
            Border = new X3DBorderPrimitive();
            IconHolder = new XTitleBarIconHolder(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        internal void AddHolderButton(XTitleBarIconHolder.XHolderButton holderButton)
        {
            holderButton.Button.Click += delegate
            {
                if (XCoolFormHolderButtonClick != null)
                    XCoolFormHolderButtonClick(new XCoolFormHolderButtonClickArgs(IconHolder.HolderButtons.IndexOf(holderButton)));
            };
            Controls.Add(holderButton.Button);
            holderButton.Button.BringToFront();
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            // The buttons stand in a row at the right end of the strip, in the order they were added.
            int x = ClientSize.Width - 4 - IconHolder.HolderButtons.Count * 28;
            foreach (XTitleBarIconHolder.XHolderButton holderButton in IconHolder.HolderButtons)
            {
                holderButton.Button.SetBounds(x, 3, 26, 26);
                holderButton.Button.BackColor = TitleBar.TitleBarBackColor;
                x += 28;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Brush fill = new SolidBrush(TitleBar.TitleBarBackColor))
                e.Graphics.FillRectangle(fill, 0, 0, ClientSize.Width, TitleHeight);
            int captionX = 8;
            if (MenuIcon != null)
            {
                e.Graphics.DrawImage(MenuIcon, 4, (TitleHeight - MenuIcon.Height) / 2, MenuIcon.Width, MenuIcon.Height);
                captionX = MenuIcon.Width + 10;
            }
            using (Font captionFont = new Font(Font.FontFamily, 10F, FontStyle.Bold))
            using (Brush text = new SolidBrush(TitleBar.TitleBarCaptionColor))
                e.Graphics.DrawString(TitleBar.TitleBarCaption, captionFont, text, captionX, (TitleHeight - captionFont.Height) / 2);
            using (Pen border = new Pen(Border.BorderColor))
                e.Graphics.DrawRectangle(border, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
        }
    }

    public class XTitleBar
    {
        public enum XTitleBarType { Normal }
        public enum XTitleBarFill { Flat_Color }

        public XTitleBar()
        {
            TitleBarCaption = "";
            TitleBarBackColor = SystemColors.ActiveCaption;
            TitleBarCaptionColor = SystemColors.ActiveCaptionText;
        }
        public string TitleBarCaption { get; set; }
        public XTitleBarType TitleBarType { get; set; }
        public XTitleBarFill TitleBarFill { get; set; }
        public Color TitleBarBackColor { get; set; }
        public Color TitleBarCaptionColor { get; set; }
    }

    public class X3DBorderPrimitive
    {
        public enum XBorderStyle { Caption }

        public X3DBorderPrimitive()
        {
            BorderColor = SystemColors.ActiveBorder;
        }
        public XBorderStyle BorderStyle { get; set; }
        public Color BorderColor { get; set; }
    }

    public class XTitleBarIconHolder
    {
        public XTitleBarIconHolder(XCoolForm form)
        {
            HolderButtons = new HolderButtonCollection(form);
        }
        public Collection<XHolderButton> HolderButtons { get; private set; }

        class HolderButtonCollection : Collection<XHolderButton>
        {
            readonly XCoolForm form;
            public HolderButtonCollection(XCoolForm form)
            {
                this.form = form;
            }
            protected override void InsertItem(int index, XHolderButton item)
            {
                base.InsertItem(index, item);
                form.AddHolderButton(item);
            }
        }

        public class XHolderButton
        {
            static readonly ToolTip tips = new ToolTip();
            internal readonly Button Button = new Button();
            string description;

            public XHolderButton(Image image, string text)
            {
                Button.Image = image;
                Button.Name = text;
                Button.FlatStyle = FlatStyle.Flat;
                Button.TabStop = false;
            }
            public string XHolderButtonDescription
            {
                get { return description; }
                set
                {
                    description = value;
                    tips.SetToolTip(Button, value);
                }
            }
        }
    }
}
