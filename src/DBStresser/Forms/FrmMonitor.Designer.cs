using System;
using System.Windows.Forms;

namespace DBStresser.Forms
{
    partial class FrmMonitor
    {

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.btnMonitorStart = new System.Windows.Forms.Button();
            this.txtThreadSleep = new System.Windows.Forms.TextBox();
            this.grphStatistic = new Steema.TeeChart.TChart();
            this.lblThreadSleep = new System.Windows.Forms.Label();
            this.btnMonitorStop = new System.Windows.Forms.Button();
            this.btnAddLine = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnMonitorStart
            // 
            this.btnMonitorStart.Location = new System.Drawing.Point(99, 12);
            this.btnMonitorStart.Name = "btnMonitorStart";
            this.btnMonitorStart.Size = new System.Drawing.Size(75, 23);
            this.btnMonitorStart.TabIndex = 2;
            this.btnMonitorStart.Text = "Monitor";
            this.btnMonitorStart.UseVisualStyleBackColor = true;
            this.btnMonitorStart.Click += new System.EventHandler(this.btnMonitorStart_Click);
            // 
            // txtThreadSleep
            // 
            this.txtThreadSleep.Location = new System.Drawing.Point(53, 14);
            this.txtThreadSleep.Name = "txtThreadSleep";
            this.txtThreadSleep.Size = new System.Drawing.Size(40, 20);
            this.txtThreadSleep.TabIndex = 1;
            this.txtThreadSleep.Text = "1000";
            this.txtThreadSleep.TextChanged += new System.EventHandler(this.txtThreadSleep_TextChanged);
            // 
            // grphStatistic
            // 
            this.grphStatistic.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
						| AnchorStyles.Left) 
						| AnchorStyles.Right));
            this.grphStatistic.Aspect.ElevationFloat = 345D;
            this.grphStatistic.Aspect.RotationFloat = 345D;
            this.grphStatistic.Aspect.View3D = false;
            this.grphStatistic.Axes.Bottom.Automatic = true;
            this.grphStatistic.Axes.Bottom.AxisPen.Width = 1;
            this.grphStatistic.Axes.Bottom.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
            this.grphStatistic.Axes.Bottom.Grid.ZPosition = 0D;
            this.grphStatistic.Axes.Bottom.Labels.Font.Shadow.Visible = false;
            this.grphStatistic.Axes.Bottom.Labels.Font.Unit = System.Drawing.GraphicsUnit.World;
            this.grphStatistic.Axes.Bottom.Labels.Shadow.Visible = false;
            this.grphStatistic.Axes.Bottom.Title.Font.Shadow.Visible = false;
            this.grphStatistic.Axes.Bottom.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
            this.grphStatistic.Axes.Bottom.Title.Shadow.Visible = false;
            this.grphStatistic.Axes.Depth.Automatic = true;
            this.grphStatistic.Axes.Depth.AxisPen.Width = 1;
            this.grphStatistic.Axes.Depth.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
            this.grphStatistic.Axes.Depth.Grid.ZPosition = 0D;
            this.grphStatistic.Axes.Depth.Labels.Font.Shadow.Visible = false;
            this.grphStatistic.Axes.Depth.Labels.Font.Unit = System.Drawing.GraphicsUnit.World;
            this.grphStatistic.Axes.Depth.Labels.Shadow.Visible = false;
            this.grphStatistic.Axes.Depth.Title.Font.Shadow.Visible = false;
            this.grphStatistic.Axes.Depth.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
            this.grphStatistic.Axes.Depth.Title.Shadow.Visible = false;
            this.grphStatistic.Axes.DepthTop.Automatic = true;
            this.grphStatistic.Axes.DepthTop.AxisPen.Width = 1;
            this.grphStatistic.Axes.DepthTop.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
            this.grphStatistic.Axes.DepthTop.Grid.ZPosition = 0D;
            this.grphStatistic.Axes.DepthTop.Labels.Font.Shadow.Visible = false;
            this.grphStatistic.Axes.DepthTop.Labels.Font.Unit = System.Drawing.GraphicsUnit.World;
            this.grphStatistic.Axes.DepthTop.Labels.Shadow.Visible = false;
            this.grphStatistic.Axes.DepthTop.Title.Font.Shadow.Visible = false;
            this.grphStatistic.Axes.DepthTop.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
            this.grphStatistic.Axes.DepthTop.Title.Shadow.Visible = false;
            this.grphStatistic.Axes.Left.Automatic = true;
            this.grphStatistic.Axes.Left.AxisPen.Width = 1;
            this.grphStatistic.Axes.Left.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
            this.grphStatistic.Axes.Left.Grid.ZPosition = 0D;
            this.grphStatistic.Axes.Left.Labels.Font.Shadow.Visible = false;
            this.grphStatistic.Axes.Left.Labels.Font.Unit = System.Drawing.GraphicsUnit.World;
            this.grphStatistic.Axes.Left.Labels.Shadow.Visible = false;
            this.grphStatistic.Axes.Left.Title.Font.Shadow.Visible = false;
            this.grphStatistic.Axes.Left.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
            this.grphStatistic.Axes.Left.Title.Shadow.Visible = false;
            this.grphStatistic.Axes.Right.Automatic = true;
            this.grphStatistic.Axes.Right.AxisPen.Width = 1;
            this.grphStatistic.Axes.Right.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
            this.grphStatistic.Axes.Right.Grid.ZPosition = 0D;
            this.grphStatistic.Axes.Right.Labels.Font.Shadow.Visible = false;
            this.grphStatistic.Axes.Right.Labels.Font.Unit = System.Drawing.GraphicsUnit.World;
            this.grphStatistic.Axes.Right.Labels.Shadow.Visible = false;
            this.grphStatistic.Axes.Right.Title.Font.Shadow.Visible = false;
            this.grphStatistic.Axes.Right.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
            this.grphStatistic.Axes.Right.Title.Shadow.Visible = false;
            this.grphStatistic.Axes.Right.Visible = false;
            this.grphStatistic.Axes.Top.Automatic = true;
            this.grphStatistic.Axes.Top.AxisPen.Width = 1;
            this.grphStatistic.Axes.Top.Grid.Style = System.Drawing.Drawing2D.DashStyle.Dash;
            this.grphStatistic.Axes.Top.Grid.ZPosition = 0D;
            this.grphStatistic.Axes.Top.Labels.Font.Shadow.Visible = false;
            this.grphStatistic.Axes.Top.Labels.Font.Unit = System.Drawing.GraphicsUnit.World;
            this.grphStatistic.Axes.Top.Labels.Shadow.Visible = false;
            this.grphStatistic.Axes.Top.Title.Font.Shadow.Visible = false;
            this.grphStatistic.Axes.Top.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
            this.grphStatistic.Axes.Top.Title.Shadow.Visible = false;
            this.grphStatistic.Axes.Top.Visible = false;
            this.grphStatistic.BackColor = System.Drawing.Color.Transparent;
            this.grphStatistic.Cursor = System.Windows.Forms.Cursors.Default;
            this.grphStatistic.Footer.Font.Shadow.Visible = false;
            this.grphStatistic.Footer.Font.Unit = System.Drawing.GraphicsUnit.World;
            this.grphStatistic.Footer.Shadow.Visible = false;
            this.grphStatistic.Header.AdjustFrame = false;
            this.grphStatistic.Header.Font.Shadow.Visible = false;
            this.grphStatistic.Header.Font.Unit = System.Drawing.GraphicsUnit.World;
            this.grphStatistic.Header.Lines = new string[] {
        "TeeChart"};
            this.grphStatistic.Header.Shadow.Visible = false;
            this.grphStatistic.Header.Visible = false;
            this.grphStatistic.Legend.Font.Shadow.Visible = false;
            this.grphStatistic.Legend.Font.Unit = System.Drawing.GraphicsUnit.World;
            this.grphStatistic.Legend.Title.Font.Bold = true;
            this.grphStatistic.Legend.Title.Font.Shadow.Visible = false;
            this.grphStatistic.Legend.Title.Font.Unit = System.Drawing.GraphicsUnit.World;
            this.grphStatistic.Legend.Title.Pen.Visible = false;
            this.grphStatistic.Legend.Title.Shadow.Visible = false;
            this.grphStatistic.Location = new System.Drawing.Point(11, 40);
            this.grphStatistic.Name = "grphStatistic";
            this.grphStatistic.Panel.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.grphStatistic.Panel.Shadow.Visible = false;
            this.grphStatistic.Panning.Allow = Steema.TeeChart.ScrollModes.None;
            this.grphStatistic.Size = new System.Drawing.Size(768, 521);
            this.grphStatistic.SubFooter.Font.Shadow.Visible = false;
            this.grphStatistic.SubFooter.Font.Unit = System.Drawing.GraphicsUnit.World;
            this.grphStatistic.SubFooter.Shadow.Visible = false;
            this.grphStatistic.SubHeader.Font.Shadow.Visible = false;
            this.grphStatistic.SubHeader.Font.Unit = System.Drawing.GraphicsUnit.World;
            this.grphStatistic.SubHeader.Shadow.Visible = false;
            this.grphStatistic.TabIndex = 0;
            this.grphStatistic.TabStop = false;
            this.grphStatistic.Walls.Back.AutoHide = false;
            this.grphStatistic.Walls.Back.Shadow.Visible = false;
            this.grphStatistic.Walls.Bottom.AutoHide = false;
            this.grphStatistic.Walls.Bottom.Shadow.Visible = false;
            this.grphStatistic.Walls.Left.AutoHide = false;
            this.grphStatistic.Walls.Left.Shadow.Visible = false;
            this.grphStatistic.Walls.Right.AutoHide = false;
            this.grphStatistic.Walls.Right.Shadow.Visible = false;
            this.grphStatistic.Walls.Visible = false;
            this.grphStatistic.Zoom.Allow = false;
            // 
            // lblThreadSleep
            // 
            this.lblThreadSleep.AutoSize = true;
            this.lblThreadSleep.Location = new System.Drawing.Point(13, 17);
            this.lblThreadSleep.Name = "lblThreadSleep";
            this.lblThreadSleep.Size = new System.Drawing.Size(34, 13);
            this.lblThreadSleep.TabIndex = 1;
            this.lblThreadSleep.Text = "Sleep";
            // 
            // btnMonitorStop
            // 
            this.btnMonitorStop.Enabled = false;
            this.btnMonitorStop.Location = new System.Drawing.Point(180, 12);
            this.btnMonitorStop.Name = "btnMonitorStop";
            this.btnMonitorStop.Size = new System.Drawing.Size(75, 23);
            this.btnMonitorStop.TabIndex = 3;
            this.btnMonitorStop.Text = "Stop Mon";
            this.btnMonitorStop.UseVisualStyleBackColor = true;
            this.btnMonitorStop.Click += new System.EventHandler(this.btnMonitorStop_Click);
            // 
            // btnAddLine
            // 
            this.btnAddLine.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnAddLine.Location = new System.Drawing.Point(704, 12);
            this.btnAddLine.Name = "btnAddLine";
            this.btnAddLine.Size = new System.Drawing.Size(75, 23);
            this.btnAddLine.TabIndex = 4;
            this.btnAddLine.Text = "Add Line";
            this.btnAddLine.UseVisualStyleBackColor = true;
            this.btnAddLine.Click += new System.EventHandler(this.btnAddLine_Click);
            // 
            // FrmMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.btnAddLine);
            this.Controls.Add(this.btnMonitorStop);
            this.Controls.Add(this.grphStatistic);
            this.Controls.Add(this.txtThreadSleep);
            this.Controls.Add(this.btnMonitorStart);
            this.Controls.Add(this.lblThreadSleep);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FrmMonitor";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Monitor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Monitor_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        private Button btnMonitorStart;
        private TextBox txtThreadSleep;
        private Steema.TeeChart.TChart grphStatistic;
        private Label lblThreadSleep;
        private Button btnMonitorStop;
        private Button btnAddLine;

    }
}
