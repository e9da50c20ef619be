namespace SerialTool
{
    partial class Uc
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
            this.checkBox_hex = new System.Windows.Forms.CheckBox();
            this.textBox_data = new System.Windows.Forms.TextBox();
            this.button_send = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // checkBox_hex
            // 
            this.checkBox_hex.Location = new System.Drawing.Point(9, 4);
            this.checkBox_hex.Name = "checkBox_hex";
            this.checkBox_hex.Size = new System.Drawing.Size(15, 14);
            this.checkBox_hex.TabIndex = 0;
            this.checkBox_hex.UseVisualStyleBackColor = true;
            this.checkBox_hex.CheckedChanged += new System.EventHandler(this.checkBox_hex_CheckedChanged);
            // 
            // textBox_data
            // 
            this.textBox_data.Location = new System.Drawing.Point(30, 1);
            this.textBox_data.Name = "textBox_data";
            this.textBox_data.Size = new System.Drawing.Size(138, 21);
            this.textBox_data.TabIndex = 1;
            this.textBox_data.TextChanged += new System.EventHandler(this.textBox_data_TextChanged);
            // 
            // button_send
            // 
            this.button_send.Location = new System.Drawing.Point(172, 1);
            this.button_send.Name = "button_send";
            this.button_send.Size = new System.Drawing.Size(40, 21);
            this.button_send.TabIndex = 2;
            this.button_send.Text = "发送";
            this.button_send.UseVisualStyleBackColor = true;
            this.button_send.Click += new System.EventHandler(this.button_send_Click);
            // 
            // Uc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button_send);
            this.Controls.Add(this.textBox_data);
            this.Controls.Add(this.checkBox_hex);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "Uc";
            this.Size = new System.Drawing.Size(215, 23);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.CheckBox checkBox_hex;
        private System.Windows.Forms.TextBox textBox_data;
        private System.Windows.Forms.Button button_send;
    }
}
