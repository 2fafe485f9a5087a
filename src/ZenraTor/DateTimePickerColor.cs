/*
 * Keeps a standard DateTimePicker and a ColorDateTimePicker in step inside a UserControl, on two
 * panels that overlay each other so only one picker shows at a time. Each panel holds one picker
 * and a "▼" button that brings the other panel to the front. A user change in either picker is
 * copied to the other and stored in value, and ValueChanged is raised only when the stored date
 * differs. BgColor recolors the panels, the buttons and the colored picker together, while OnPaint
 * draws a border in the one-pixel padding.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenraTor
{
    public class DateTimePickerColor : UserControl
    {

        private System.ComponentModel.IContainer components = null;
        private Color borderColor;
        private ColorDateTimePicker ctp;
        private System.Windows.Forms.Button ctpButton;
        private Panel pnlCtp;
        private System.Windows.Forms.DateTimePicker dtp;
        private System.Windows.Forms.Button dtpButton;
        private System.Windows.Forms.Panel pnlDtp;
        /// <summary>
        /// The date reported by Value; both change handlers compare against it to decide whether to
        /// raise ValueChanged.
        /// </summary>
        private DateTime value;
        private Color fColor;
        private Color bgColor;

        public DateTimePickerColor()
        {
            InitializeComponent();
            borderColor = Color.Gray;
            // Formatting to yyyy-MM-dd and parsing back keeps today's date with the time at
            // midnight, so 14:30 becomes 00:00 of the same day, while the pickers below get
            // DateTime.Now with its time.
            value =  DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd"));
            fColor = Color.White;
            bgColor = Color.MediumSlateBlue;
            dtp.Format = DateTimePickerFormat.Custom;
            dtp.CustomFormat = "yyyy-MM-dd";
            dtp.Value = DateTime.Now;
            ctp.Format = DateTimePickerFormat.Custom;
            ctp.CustomFormat = "yyyy-MM-dd";
            ctp.Value = DateTime.Now;

            // These colors are read from ctp, which still holds the MediumSlateBlue skin set in
            // InitializeComponent, so pnlDtp keeps its default back color until BgColor is set.
            ctpButton.FlatStyle = FlatStyle.Flat;
            ctpButton.BackColor = ctp.SkinColor;
            pnlCtp.BackColor = ctp.SkinColor;
            dtpButton.FlatStyle = FlatStyle.Flat;
            dtpButton.BackColor = ctp.SkinColor;
            this.BackColor = ctp.SkinColor;
            ctp.BorderColor = ctp.SkinColor;
            // MediumSlateBlue (123,104,238) has brightness (238+104)/2/255 ≈ 0.67, so the buttons
            // start with black text; backgrounds below 0.6 get white text.
            if (bgColor.GetBrightness() >= 0.6f)
            {
                ctpButton.ForeColor = Color.Black;
                dtpButton.ForeColor = Color.Black;
            }
            else
            {
                ctpButton.ForeColor = Color.White;
                dtpButton.ForeColor = Color.White;
            }
        }

        [Category("自定义")]
        [Description("边框颜色")]
        public Color BorderColor
        {
            get
            {
                return borderColor;
            }
            set
            {
                borderColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 绘制边框
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            // Right and bottom are reduced by one because those coordinates lie just outside the
            // rectangle; the fifth point repeats the first to close the outline.
            e.Graphics.DrawLines(new Pen(BorderColor),
               new Point[]{new Point(e.ClipRectangle.Left, e.ClipRectangle.Top),
                new Point(e.ClipRectangle.Right - 1,e.ClipRectangle.Top), 
                new Point(e.ClipRectangle.Right - 1,e.ClipRectangle.Bottom- 1), 
                new Point(e.ClipRectangle.Left, e.ClipRectangle.Bottom - 1),
                new Point(e.ClipRectangle.Left, e.ClipRectangle.Top)

               });
        }



        /// <summary>
        /// Raised when the user picks another date in either picker; setting Value does not raise it.
        /// </summary>
        public event EventHandler ValueChanged;

        public DateTime Value
        {
            get
            {
                return value;
            }
            set
            {
                // The field is set before the pickers so that their change handlers find value
                // already equal and skip raising ValueChanged.
                this.value = value;
                ctp.Value = value;
                dtp.Value = value;
                Invalidate();
            }

        }

        public Color FColor {
            get
            {
                return fColor;
            }
            set
            {
                fColor = value;
                ctp.TextColor = fColor;
                Invalidate();
            }
        
        }

        public Color BgColor
        {
            get
            {
                return bgColor;
            }
            set
            {
                // Matches the constructor's coloring but also covers pnlDtp, and keeps ctp's
                // border equal to the background so it blends in.
                bgColor = value;
                ctpButton.BackColor = bgColor;
                pnlCtp.BackColor = bgColor;
                pnlDtp.BackColor = bgColor;
                dtpButton.BackColor = bgColor;
                ctp.SkinColor = bgColor;
                ctp.BorderColor = bgColor;
                this.BackColor = bgColor;
                if (bgColor.GetBrightness() >= 0.6f)
                {
                    ctpButton.ForeColor = Color.Black;
                    dtpButton.ForeColor = Color.Black;
                }
                else
                {
                    ctpButton.ForeColor = Color.White;
                    dtpButton.ForeColor = Color.White;
                }
                Invalidate();
            }
        }         

        /// <summary>
        /// 显示dateTimerPicker
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctpButton_Click(object sender, EventArgs e)
        {
            // Both panels are docked Fill in the same area, so z-order alone decides which picker
            // is visible; this shows pnlCtp, which holds the standard dtp.
            pnlDtp.SendToBack();
            pnlCtp.Dock = DockStyle.Fill;
            pnlCtp.BringToFront();
        }

        /// <summary>
        /// 控制button的显示与影藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtpButton_Click(object sender, EventArgs e)
        {
            // Shows pnlDtp, which holds the colored ctp, again purely by z-order.
            pnlCtp.SendToBack();
            pnlDtp.Dock = DockStyle.Fill;
            pnlDtp.BringToFront();
        }

        private void dtp_ValueChanged(object sender, EventArgs e)
        {
            // Copying into ctp can run ctp_TextChanged, which copies back; the comparison with
            // value keeps one user change from raising ValueChanged twice.
            ctp.Value = dtp.Value;
            if (value != dtp.Value)
            {
                value = dtp.Value;
                ValueChanged?.Invoke(this, e);
            }
        }

        /// <summary>
        /// Attached to ctp.ValueChanged in InitializeComponent despite its name.
        /// </summary>
        private void ctp_TextChanged(object sender, EventArgs e)
        {
            dtp.Value = ctp.Value;
            if (value != ctp.Value)
            {
                value = ctp.Value;
                ValueChanged?.Invoke(this, e);
            }
        }

        /// <summary>
        /// 组件渲染
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DateTimePickerColor_Load(object sender, EventArgs e)
        {
            // Starts with the colored picker in front.
            pnlDtp.Dock = DockStyle.Fill;
            pnlDtp.BringToFront();
        }

        /// <summary>
        /// 取消控件占有的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A padding of 1 on the 115×24 control leaves the panels at 113×22 from (1,1), and the
        /// uncovered one-pixel strip is where OnPaint's border shows.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctpButton = new System.Windows.Forms.Button();
            this.pnlCtp = new System.Windows.Forms.Panel();
            this.dtp = new System.Windows.Forms.DateTimePicker();
            this.dtpButton = new System.Windows.Forms.Button();
            this.pnlDtp = new System.Windows.Forms.Panel();
            this.ctp = new ZenraTor.ColorDateTimePicker();
            this.pnlCtp.SuspendLayout();
            this.pnlDtp.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctpButton
            // 
            this.ctpButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ctpButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.ctpButton.FlatAppearance.BorderSize = 0;
            this.ctpButton.Location = new System.Drawing.Point(97, 0);
            this.ctpButton.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.ctpButton.Name = "ctpButton";
            this.ctpButton.Size = new System.Drawing.Size(16, 22);
            this.ctpButton.TabIndex = 1;
            this.ctpButton.Text = "▼";
            this.ctpButton.UseVisualStyleBackColor = true;
            this.ctpButton.Click += new System.EventHandler(this.ctpButton_Click);
            // 
            // pnlCtp
            // 
            this.pnlCtp.Controls.Add(this.dtp);
            this.pnlCtp.Controls.Add(this.dtpButton);
            this.pnlCtp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCtp.Location = new System.Drawing.Point(1, 1);
            this.pnlCtp.Margin = new System.Windows.Forms.Padding(0);
            this.pnlCtp.Name = "pnlCtp";
            this.pnlCtp.Size = new System.Drawing.Size(113, 22);
            this.pnlCtp.TabIndex = 2;
            // 
            // dtp
            // 
            this.dtp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtp.Location = new System.Drawing.Point(0, 0);
            this.dtp.Margin = new System.Windows.Forms.Padding(0);
            this.dtp.Name = "dtp";
            this.dtp.Size = new System.Drawing.Size(97, 21);
            this.dtp.TabIndex = 0;
            this.dtp.ValueChanged += new System.EventHandler(this.dtp_ValueChanged);
            // 
            // dtpButton
            // 
            this.dtpButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dtpButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.dtpButton.FlatAppearance.BorderSize = 0;
            this.dtpButton.Location = new System.Drawing.Point(97, 0);
            this.dtpButton.Name = "dtpButton";
            this.dtpButton.Size = new System.Drawing.Size(16, 22);
            this.dtpButton.TabIndex = 2;
            this.dtpButton.Text = "▼";
            this.dtpButton.UseVisualStyleBackColor = true;
            this.dtpButton.Click += new System.EventHandler(this.dtpButton_Click);
            // 
            // pnlDtp
            // 
            this.pnlDtp.Controls.Add(this.ctp);
            this.pnlDtp.Controls.Add(this.ctpButton);
            this.pnlDtp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDtp.Location = new System.Drawing.Point(1, 1);
            this.pnlDtp.Name = "pnlDtp";
            this.pnlDtp.Size = new System.Drawing.Size(113, 22);
            this.pnlDtp.TabIndex = 3;
            // 
            // ctp
            // 
            this.ctp.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.ctp.BorderSize = 0;
            this.ctp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctp.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.ctp.Location = new System.Drawing.Point(0, 0);
            this.ctp.MinimumSize = new System.Drawing.Size(4, 20);
            this.ctp.Name = "ctp";
            this.ctp.Size = new System.Drawing.Size(97, 22);
            this.ctp.SkinColor = System.Drawing.Color.MediumSlateBlue;
            this.ctp.TabIndex = 0;
            this.ctp.TextColor = System.Drawing.Color.White;
            this.ctp.ValueChanged += new System.EventHandler(this.ctp_TextChanged);
            // 
            // DateTimePickerColor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlDtp);
            this.Controls.Add(this.pnlCtp);
            this.Name = "DateTimePickerColor";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(115, 24);
            this.Load += new System.EventHandler(this.DateTimePickerColor_Load);
            this.pnlCtp.ResumeLayout(false);
            this.pnlDtp.ResumeLayout(false);
            this.ResumeLayout(false);

        }


    }
}
