namespace LorriNo
{
    partial class DiscountBands
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.DiscountTB5 = new System.Windows.Forms.TextBox();
            this.DiscountTB1 = new System.Windows.Forms.TextBox();
            this.DiscountTB2 = new System.Windows.Forms.TextBox();
            this.DiscountTB3 = new System.Windows.Forms.TextBox();
            this.DiscountTB4 = new System.Windows.Forms.TextBox();
            this.DiscountTB6 = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Band 1:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Band 2:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Band 3:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 132);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Band 4:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 165);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Band 5:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(17, 198);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Band 6:";
            // 
            // DiscountTB5
            // 
            this.DiscountTB5.Location = new System.Drawing.Point(150, 161);
            this.DiscountTB5.Name = "DiscountTB5";
            this.DiscountTB5.Size = new System.Drawing.Size(51, 20);
            this.DiscountTB5.TabIndex = 5;
            // 
            // DiscountTB1
            // 
            this.DiscountTB1.Location = new System.Drawing.Point(150, 29);
            this.DiscountTB1.Name = "DiscountTB1";
            this.DiscountTB1.Size = new System.Drawing.Size(51, 20);
            this.DiscountTB1.TabIndex = 1;
            // 
            // DiscountTB2
            // 
            this.DiscountTB2.Location = new System.Drawing.Point(150, 62);
            this.DiscountTB2.Name = "DiscountTB2";
            this.DiscountTB2.Size = new System.Drawing.Size(51, 20);
            this.DiscountTB2.TabIndex = 2;
            // 
            // DiscountTB3
            // 
            this.DiscountTB3.Location = new System.Drawing.Point(150, 95);
            this.DiscountTB3.Name = "DiscountTB3";
            this.DiscountTB3.Size = new System.Drawing.Size(51, 20);
            this.DiscountTB3.TabIndex = 3;
            // 
            // DiscountTB4
            // 
            this.DiscountTB4.Location = new System.Drawing.Point(150, 128);
            this.DiscountTB4.Name = "DiscountTB4";
            this.DiscountTB4.Size = new System.Drawing.Size(51, 20);
            this.DiscountTB4.TabIndex = 4;
            // 
            // DiscountTB6
            // 
            this.DiscountTB6.Location = new System.Drawing.Point(150, 194);
            this.DiscountTB6.Name = "DiscountTB6";
            this.DiscountTB6.Size = new System.Drawing.Size(51, 20);
            this.DiscountTB6.TabIndex = 6;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.DiscountTB6);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.DiscountTB4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.DiscountTB3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.DiscountTB2);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.DiscountTB1);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.DiscountTB5);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(242, 250);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Discount Bands";
            // 
            // DiscountBands
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "DiscountBands";
            this.Size = new System.Drawing.Size(248, 256);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox DiscountTB5;
        private System.Windows.Forms.TextBox DiscountTB1;
        private System.Windows.Forms.TextBox DiscountTB2;
        private System.Windows.Forms.TextBox DiscountTB3;
        private System.Windows.Forms.TextBox DiscountTB4;
        private System.Windows.Forms.TextBox DiscountTB6;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
