namespace BLA
{
    partial class frmTextFormatting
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chkFilterDot7 = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.chkWrapping = new System.Windows.Forms.CheckBox();
            this.chkSplitWord = new System.Windows.Forms.CheckBox();
            this.chkCompressSpace = new System.Windows.Forms.CheckBox();
            this.btnApply = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkFilterDot7
            // 
            this.chkFilterDot7.AutoSize = true;
            this.chkFilterDot7.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFilterDot7.ForeColor = System.Drawing.Color.White;
            this.chkFilterDot7.Location = new System.Drawing.Point(13, 13);
            this.chkFilterDot7.Name = "chkFilterDot7";
            this.chkFilterDot7.Size = new System.Drawing.Size(205, 41);
            this.chkFilterDot7.TabIndex = 0;
            this.chkFilterDot7.Text = "Filter Dot 7";
            this.chkFilterDot7.UseVisualStyleBackColor = true;
            this.chkFilterDot7.CheckedChanged += new System.EventHandler(this.chkFilterDot7_CheckedChanged);
            // 
            // chkWrapping
            // 
            this.chkWrapping.AutoSize = true;
            this.chkWrapping.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkWrapping.ForeColor = System.Drawing.Color.White;
            this.chkWrapping.Location = new System.Drawing.Point(12, 64);
            this.chkWrapping.Name = "chkWrapping";
            this.chkWrapping.Size = new System.Drawing.Size(183, 41);
            this.chkWrapping.TabIndex = 1;
            this.chkWrapping.Text = "Wrapping";
            this.chkWrapping.UseVisualStyleBackColor = true;
            this.chkWrapping.CheckedChanged += new System.EventHandler(this.chkWrapping_CheckedChanged);
            // 
            // chkSplitWord
            // 
            this.chkSplitWord.AutoSize = true;
            this.chkSplitWord.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSplitWord.ForeColor = System.Drawing.Color.White;
            this.chkSplitWord.Location = new System.Drawing.Point(13, 166);
            this.chkSplitWord.Name = "chkSplitWord";
            this.chkSplitWord.Size = new System.Drawing.Size(195, 41);
            this.chkSplitWord.TabIndex = 3;
            this.chkSplitWord.Text = "Split Word";
            this.chkSplitWord.UseVisualStyleBackColor = true;
            this.chkSplitWord.CheckedChanged += new System.EventHandler(this.chkSplitWord_CheckedChanged);
            // 
            // chkCompressSpace
            // 
            this.chkCompressSpace.AutoSize = true;
            this.chkCompressSpace.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCompressSpace.ForeColor = System.Drawing.Color.White;
            this.chkCompressSpace.Location = new System.Drawing.Point(12, 115);
            this.chkCompressSpace.Name = "chkCompressSpace";
            this.chkCompressSpace.Size = new System.Drawing.Size(295, 41);
            this.chkCompressSpace.TabIndex = 2;
            this.chkCompressSpace.Text = "Compress Space";
            this.chkCompressSpace.UseVisualStyleBackColor = true;
            this.chkCompressSpace.CheckedChanged += new System.EventHandler(this.chkCompressSpace_CheckedChanged);
            // 
            // btnApply
            // 
            this.btnApply.BackColor = System.Drawing.Color.Black;
            this.btnApply.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApply.ForeColor = System.Drawing.Color.White;
            this.btnApply.Location = new System.Drawing.Point(13, 220);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(287, 51);
            this.btnApply.TabIndex = 4;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // frmTextFormatting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(78)))), ((int)(((byte)(120)))));
            this.ClientSize = new System.Drawing.Size(312, 283);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.chkCompressSpace);
            this.Controls.Add(this.chkSplitWord);
            this.Controls.Add(this.chkWrapping);
            this.Controls.Add(this.chkFilterDot7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTextFormatting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Text Formatting";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkFilterDot7;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox chkWrapping;
        private System.Windows.Forms.CheckBox chkSplitWord;
        private System.Windows.Forms.CheckBox chkCompressSpace;
        private System.Windows.Forms.Button btnApply;
    }
}
