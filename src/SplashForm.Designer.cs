namespace SerialTool
{
    partial class SplashForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.label_name = new System.Windows.Forms.Label();
            this.label_loading = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_name
            // 
            this.label_name.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.label_name.Location = new System.Drawing.Point(12, 25);
            this.label_name.Name = "label_name";
            this.label_name.Size = new System.Drawing.Size(296, 30);
            this.label_name.TabIndex = 0;
            this.label_name.Text = "串口工具C#版  V1.9";
            this.label_name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_loading
            // 
            this.label_loading.Location = new System.Drawing.Point(12, 70);
            this.label_loading.Name = "label_loading";
            this.label_loading.Size = new System.Drawing.Size(296, 20);
            this.label_loading.TabIndex = 1;
            this.label_loading.Text = "正在启动，请稍候...";
            this.label_loading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SplashForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(320, 120);
            this.Controls.Add(this.label_loading);
            this.Controls.Add(this.label_name);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SplashForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SplashForm";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label_name;
        private System.Windows.Forms.Label label_loading;
    }
}
