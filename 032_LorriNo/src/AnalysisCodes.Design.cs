/*
 * Lays out the control as a group box of five labelled drop-down lists, stacked 45 pixels apart
 * and tabbing from A1 down to A5. The DropDownList style lets a user pick only items already
 * loaded, with no free text, and Dispose releases the designer component container.
 */
namespace LorriNo
{
    partial class AnalysisCodes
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
            // The container is released only on an explicit Dispose, not from a finalizer, and
            // only when it exists.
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.A5ComboBox = new System.Windows.Forms.ComboBox();
            this.A4ComboBox = new System.Windows.Forms.ComboBox();
            this.A3ComboBox = new System.Windows.Forms.ComboBox();
            this.A2ComboBox = new System.Windows.Forms.ComboBox();
            this.A1ComboBox = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.A5ComboBox);
            this.groupBox1.Controls.Add(this.A4ComboBox);
            this.groupBox1.Controls.Add(this.A3ComboBox);
            this.groupBox1.Controls.Add(this.A2ComboBox);
            this.groupBox1.Controls.Add(this.A1ComboBox);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(242, 250);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Analysis Codes";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 213);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Analysis Code 5:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 168);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Analysis Code 4:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 123);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Analysis Code 3:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Analysis Code 2:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Analysis Code 1:";
            // 
            // A5ComboBox
            // 
            this.A5ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.A5ComboBox.FormattingEnabled = true;
            this.A5ComboBox.Location = new System.Drawing.Point(106, 209);
            this.A5ComboBox.Name = "A5ComboBox";
            this.A5ComboBox.Size = new System.Drawing.Size(121, 21);
            this.A5ComboBox.TabIndex = 4;
            // 
            // A4ComboBox
            // 
            this.A4ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.A4ComboBox.FormattingEnabled = true;
            this.A4ComboBox.Location = new System.Drawing.Point(106, 164);
            this.A4ComboBox.Name = "A4ComboBox";
            this.A4ComboBox.Size = new System.Drawing.Size(121, 21);
            this.A4ComboBox.TabIndex = 3;
            // 
            // A3ComboBox
            // 
            this.A3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.A3ComboBox.FormattingEnabled = true;
            this.A3ComboBox.Location = new System.Drawing.Point(106, 119);
            this.A3ComboBox.Name = "A3ComboBox";
            this.A3ComboBox.Size = new System.Drawing.Size(121, 21);
            this.A3ComboBox.TabIndex = 2;
            // 
            // A2ComboBox
            // 
            this.A2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.A2ComboBox.FormattingEnabled = true;
            this.A2ComboBox.Location = new System.Drawing.Point(106, 74);
            this.A2ComboBox.Name = "A2ComboBox";
            this.A2ComboBox.Size = new System.Drawing.Size(121, 21);
            this.A2ComboBox.TabIndex = 1;
            // 
            // A1ComboBox
            // 
            this.A1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.A1ComboBox.FormattingEnabled = true;
            this.A1ComboBox.Location = new System.Drawing.Point(106, 29);
            this.A1ComboBox.Name = "A1ComboBox";
            this.A1ComboBox.Size = new System.Drawing.Size(121, 21);
            this.A1ComboBox.TabIndex = 0;
            // 
            // AnalysisCodes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "AnalysisCodes";
            this.Size = new System.Drawing.Size(248, 256);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// These five lists are filled and bound by the methods in AnalysisCodes.cs.
        /// </summary>
        private System.Windows.Forms.ComboBox A5ComboBox;
        private System.Windows.Forms.ComboBox A4ComboBox;
        private System.Windows.Forms.ComboBox A3ComboBox;
        private System.Windows.Forms.ComboBox A2ComboBox;
        private System.Windows.Forms.ComboBox A1ComboBox;
    }
}
