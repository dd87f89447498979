namespace BraneTia.DIS.XMLCreator
{
    partial class frmSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
            this.labelSource = new System.Windows.Forms.Label();
            this.buttonSource = new System.Windows.Forms.Button();
            this.tbSource = new System.Windows.Forms.TextBox();
            this.tbProcessed = new System.Windows.Forms.TextBox();
            this.buttonProcessed = new System.Windows.Forms.Button();
            this.labelProcessed = new System.Windows.Forms.Label();
            this.tbExtension = new System.Windows.Forms.TextBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.labelExtension = new System.Windows.Forms.Label();
            this.fbd = new System.Windows.Forms.FolderBrowserDialog();
            this.lbVersion = new System.Windows.Forms.Label();
            this.tbDestination = new System.Windows.Forms.TextBox();
            this.buttonDestination = new System.Windows.Forms.Button();
            this.labelDestination = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            this.labelSource.AutoSize = true;
            this.labelSource.Location = new System.Drawing.Point(13, 24);
            this.labelSource.Name = "labelSource";
            this.labelSource.Size = new System.Drawing.Size(367, 13);
            this.labelSource.TabIndex = 0;
            this.labelSource.Text = "Putanja do direktorijuma sa izvornim datotekama (datoteke koje se obrađuju)";
            this.buttonSource.Location = new System.Drawing.Point(416, 34);
            this.buttonSource.Name = "buttonSource";
            this.buttonSource.Size = new System.Drawing.Size(75, 30);
            this.buttonSource.TabIndex = 1;
            this.buttonSource.Text = "Izbor";
            this.buttonSource.UseVisualStyleBackColor = true;
            this.buttonSource.Click += new System.EventHandler(this.buttonSource_Click);
            this.tbSource.Location = new System.Drawing.Point(16, 40);
            this.tbSource.Name = "tbSource";
            this.tbSource.Size = new System.Drawing.Size(394, 20);
            this.tbSource.TabIndex = 2;
            this.tbProcessed.Location = new System.Drawing.Point(16, 94);
            this.tbProcessed.Name = "tbProcessed";
            this.tbProcessed.Size = new System.Drawing.Size(394, 20);
            this.tbProcessed.TabIndex = 5;
            this.buttonProcessed.Location = new System.Drawing.Point(416, 88);
            this.buttonProcessed.Name = "buttonProcessed";
            this.buttonProcessed.Size = new System.Drawing.Size(75, 30);
            this.buttonProcessed.TabIndex = 4;
            this.buttonProcessed.Text = "Izbor";
            this.buttonProcessed.UseVisualStyleBackColor = true;
            this.buttonProcessed.Click += new System.EventHandler(this.buttonProcessed_Click);
            this.labelProcessed.AutoSize = true;
            this.labelProcessed.Location = new System.Drawing.Point(13, 78);
            this.labelProcessed.Name = "labelProcessed";
            this.labelProcessed.Size = new System.Drawing.Size(343, 13);
            this.labelProcessed.TabIndex = 3;
            this.labelProcessed.Text = "Putanja do direktorijuma za prememeštanje obrađenih izvornih datoteka";
            this.tbExtension.Location = new System.Drawing.Point(230, 188);
            this.tbExtension.Name = "tbExtension";
            this.tbExtension.Size = new System.Drawing.Size(48, 20);
            this.tbExtension.TabIndex = 8;
            this.tbExtension.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.buttonSave.Location = new System.Drawing.Point(416, 269);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 31);
            this.buttonSave.TabIndex = 7;
            this.buttonSave.Text = "Sačuvaj";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            this.labelExtension.AutoSize = true;
            this.labelExtension.Location = new System.Drawing.Point(13, 191);
            this.labelExtension.Name = "labelExtension";
            this.labelExtension.Size = new System.Drawing.Size(213, 13);
            this.labelExtension.TabIndex = 6;
            this.labelExtension.Text = "Tip izvorne datoteka za obradu (ekstenzija):";
            this.lbVersion.AutoSize = true;
            this.lbVersion.Location = new System.Drawing.Point(13, 278);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new System.Drawing.Size(0, 13);
            this.lbVersion.TabIndex = 9;
            this.tbDestination.Location = new System.Drawing.Point(16, 148);
            this.tbDestination.Name = "tbDestination";
            this.tbDestination.Size = new System.Drawing.Size(394, 20);
            this.tbDestination.TabIndex = 12;
            this.buttonDestination.Location = new System.Drawing.Point(416, 142);
            this.buttonDestination.Name = "buttonDestination";
            this.buttonDestination.Size = new System.Drawing.Size(75, 30);
            this.buttonDestination.TabIndex = 11;
            this.buttonDestination.Text = "Izbor";
            this.buttonDestination.UseVisualStyleBackColor = true;
            this.buttonDestination.Click += new System.EventHandler(this.buttonDestination_Click);
            this.labelDestination.AutoSize = true;
            this.labelDestination.Location = new System.Drawing.Point(13, 132);
            this.labelDestination.Name = "labelDestination";
            this.labelDestination.Size = new System.Drawing.Size(239, 13);
            this.labelDestination.TabIndex = 10;
            this.labelDestination.Text = "Putanja do direktorijuma za izlazne XML datoteke";
            this.pictureBox1.Image = global::BraneTia.DIS.XMLCreator.Properties.Resources.Logo_1;
            this.pictureBox1.Location = new System.Drawing.Point(171, 224);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(150, 50);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 312);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.tbDestination);
            this.Controls.Add(this.buttonDestination);
            this.Controls.Add(this.labelDestination);
            this.Controls.Add(this.lbVersion);
            this.Controls.Add(this.tbExtension);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.labelExtension);
            this.Controls.Add(this.tbProcessed);
            this.Controls.Add(this.buttonProcessed);
            this.Controls.Add(this.labelProcessed);
            this.Controls.Add(this.tbSource);
            this.Controls.Add(this.buttonSource);
            this.Controls.Add(this.labelSource);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 300);
            this.Name = "frmSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Podešavanja za BraneTia XML Creator";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelSource;
        private System.Windows.Forms.Button buttonSource;
        private System.Windows.Forms.Button buttonProcessed;
        private System.Windows.Forms.Label labelProcessed;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Label labelExtension;
        internal System.Windows.Forms.TextBox tbSource;
        internal System.Windows.Forms.TextBox tbProcessed;
        internal System.Windows.Forms.TextBox tbExtension;
        private System.Windows.Forms.FolderBrowserDialog fbd;
        private System.Windows.Forms.Label lbVersion;
        internal System.Windows.Forms.TextBox tbDestination;
        private System.Windows.Forms.Button buttonDestination;
        private System.Windows.Forms.Label labelDestination;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
