namespace _3DPartsDraw
{
    partial class Form2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
            this.eUndoPictureBox = new System.Windows.Forms.PictureBox();
            this.erasePictureBox = new System.Windows.Forms.PictureBox();
            this.okButton = new System.Windows.Forms.Button();
            this.eraseButton = new System.Windows.Forms.Button();
            this.thickButton = new System.Windows.Forms.Button();
            this.undoButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.pixelLabel = new System.Windows.Forms.Label();
            this.size1Label = new System.Windows.Forms.Label();
            this.size3Label = new System.Windows.Forms.Label();
            this.size5Label = new System.Windows.Forms.Label();
            this.copyPictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.eUndoPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erasePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.copyPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // eUndoPictureBox
            // 
            this.eUndoPictureBox.Location = new System.Drawing.Point(-1, -1);
            this.eUndoPictureBox.Name = "eUndoPictureBox";
            this.eUndoPictureBox.Size = new System.Drawing.Size(320, 200);
            this.eUndoPictureBox.TabIndex = 0;
            this.eUndoPictureBox.TabStop = false;
            // 
            // erasePictureBox
            // 
            this.erasePictureBox.BackColor = System.Drawing.Color.White;
            this.erasePictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.erasePictureBox.Cursor = System.Windows.Forms.Cursors.Cross;
            this.erasePictureBox.Location = new System.Drawing.Point(-1, 0);
            this.erasePictureBox.Name = "erasePictureBox";
            this.erasePictureBox.Size = new System.Drawing.Size(320, 200);
            this.erasePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.erasePictureBox.TabIndex = 1;
            this.erasePictureBox.TabStop = false;
            this.erasePictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ErasePictureBox_MouseDown);
            this.erasePictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ErasePictureBox_MouseMove);
            // 
            // okButton
            // 
            this.okButton.AutoSize = true;
            this.okButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(5, 206);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(30, 22);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // eraseButton
            // 
            this.eraseButton.AutoSize = true;
            this.eraseButton.BackColor = System.Drawing.Color.Orange;
            this.eraseButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.eraseButton.Location = new System.Drawing.Point(38, 206);
            this.eraseButton.Name = "eraseButton";
            this.eraseButton.Size = new System.Drawing.Size(55, 22);
            this.eraseButton.TabIndex = 3;
            this.eraseButton.Text = "消しゴム";
            this.eraseButton.UseVisualStyleBackColor = false;
            this.eraseButton.Click += new System.EventHandler(this.EraseButton_Click);
            // 
            // thickButton
            // 
            this.thickButton.AutoSize = true;
            this.thickButton.BackColor = System.Drawing.Color.PaleGreen;
            this.thickButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.thickButton.Location = new System.Drawing.Point(151, 206);
            this.thickButton.Name = "thickButton";
            this.thickButton.Size = new System.Drawing.Size(48, 22);
            this.thickButton.TabIndex = 5;
            this.thickButton.Text = "点打ち";
            this.thickButton.UseVisualStyleBackColor = false;
            this.thickButton.Click += new System.EventHandler(this.ThickButton_Click);
            // 
            // undoButton
            // 
            this.undoButton.AutoSize = true;
            this.undoButton.BackColor = System.Drawing.Color.Gainsboro;
            this.undoButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.undoButton.Location = new System.Drawing.Point(258, 206);
            this.undoButton.Name = "undoButton";
            this.undoButton.Size = new System.Drawing.Size(54, 22);
            this.undoButton.TabIndex = 6;
            this.undoButton.Text = "やり直し";
            this.undoButton.UseVisualStyleBackColor = false;
            this.undoButton.Click += new System.EventHandler(this.UndoButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(200, 211);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "点色";
            // 
            // pixelLabel
            // 
            this.pixelLabel.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.pixelLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pixelLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pixelLabel.Location = new System.Drawing.Point(232, 210);
            this.pixelLabel.Name = "pixelLabel";
            this.pixelLabel.Size = new System.Drawing.Size(16, 16);
            this.pixelLabel.TabIndex = 8;
            this.pixelLabel.Click += new System.EventHandler(this.PixelLabel_Click);
            // 
            // size1Label
            // 
            this.size1Label.AutoSize = true;
            this.size1Label.BackColor = System.Drawing.Color.Tomato;
            this.size1Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.size1Label.Location = new System.Drawing.Point(99, 210);
            this.size1Label.Name = "size1Label";
            this.size1Label.Size = new System.Drawing.Size(8, 12);
            this.size1Label.TabIndex = 9;
            this.size1Label.Text = "▪";
            this.size1Label.Click += new System.EventHandler(this.Size1Label_Click);
            // 
            // size3Label
            // 
            this.size3Label.AutoSize = true;
            this.size3Label.BackColor = System.Drawing.Color.Transparent;
            this.size3Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.size3Label.Location = new System.Drawing.Point(110, 209);
            this.size3Label.Name = "size3Label";
            this.size3Label.Size = new System.Drawing.Size(17, 12);
            this.size3Label.TabIndex = 10;
            this.size3Label.Text = "🔳";
            this.size3Label.Click += new System.EventHandler(this.Size3Label_Click);
            // 
            // size5Label
            // 
            this.size5Label.AutoSize = true;
            this.size5Label.BackColor = System.Drawing.Color.Transparent;
            this.size5Label.Cursor = System.Windows.Forms.Cursors.Hand;
            this.size5Label.Location = new System.Drawing.Point(130, 210);
            this.size5Label.Name = "size5Label";
            this.size5Label.Size = new System.Drawing.Size(17, 12);
            this.size5Label.TabIndex = 11;
            this.size5Label.Text = "■";
            this.size5Label.Click += new System.EventHandler(this.Size5Label_Click);
            // 
            // copyPictureBox
            // 
            this.copyPictureBox.BackColor = System.Drawing.Color.White;
            this.copyPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.copyPictureBox.Cursor = System.Windows.Forms.Cursors.Cross;
            this.copyPictureBox.Location = new System.Drawing.Point(0, 0);
            this.copyPictureBox.Name = "copyPictureBox";
            this.copyPictureBox.Size = new System.Drawing.Size(320, 200);
            this.copyPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.copyPictureBox.TabIndex = 12;
            this.copyPictureBox.TabStop = false;
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Beige;
            this.ClientSize = new System.Drawing.Size(319, 230);
            this.Controls.Add(this.size5Label);
            this.Controls.Add(this.size3Label);
            this.Controls.Add(this.size1Label);
            this.Controls.Add(this.pixelLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.undoButton);
            this.Controls.Add(this.thickButton);
            this.Controls.Add(this.eraseButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.erasePictureBox);
            this.Controls.Add(this.eUndoPictureBox);
            this.Controls.Add(this.copyPictureBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.Text = "詳細編集";
            ((System.ComponentModel.ISupportInitialize)(this.eUndoPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erasePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.copyPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button eraseButton;
        private System.Windows.Forms.Button thickButton;
        private System.Windows.Forms.Button undoButton;
        public System.Windows.Forms.PictureBox erasePictureBox;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label pixelLabel;
        private System.Windows.Forms.Label size1Label;
        private System.Windows.Forms.Label size3Label;
        private System.Windows.Forms.Label size5Label;
        public System.Windows.Forms.PictureBox eUndoPictureBox;
        public System.Windows.Forms.PictureBox copyPictureBox;
    }
}
