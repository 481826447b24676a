using System;

namespace LabMaster
{
	partial class AboutBox1
	{
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelProductName = new System.Windows.Forms.Label();
			this.labelVersion = new System.Windows.Forms.Label();
			this.labelEdition = new System.Windows.Forms.Label();
			this.labelServerID = new System.Windows.Forms.Label();
			this.okButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelProductName
			// 
			this.labelProductName.Location = new System.Drawing.Point(12, 9);
			this.labelProductName.Name = "labelProductName";
			this.labelProductName.Size = new System.Drawing.Size(300, 17);
			this.labelProductName.TabIndex = 0;
			this.labelProductName.Text = "Product Name";
			// 
			// labelVersion
			// 
			this.labelVersion.Location = new System.Drawing.Point(12, 32);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Size = new System.Drawing.Size(300, 17);
			this.labelVersion.TabIndex = 1;
			this.labelVersion.Text = "Version";
			// 
			// labelEdition
			// 
			this.labelEdition.Location = new System.Drawing.Point(12, 55);
			this.labelEdition.Name = "labelEdition";
			this.labelEdition.Size = new System.Drawing.Size(300, 17);
			this.labelEdition.TabIndex = 2;
			this.labelEdition.Text = "Edition";
			// 
			// labelServerID
			// 
			this.labelServerID.Location = new System.Drawing.Point(12, 78);
			this.labelServerID.Name = "labelServerID";
			this.labelServerID.Size = new System.Drawing.Size(300, 17);
			this.labelServerID.TabIndex = 3;
			this.labelServerID.Text = "Server ID";
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(237, 104);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 4;
			this.okButton.Text = "OK";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// AboutBox1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(324, 139);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.labelServerID);
			this.Controls.Add(this.labelEdition);
			this.Controls.Add(this.labelVersion);
			this.Controls.Add(this.labelProductName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutBox1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About LabMaster";
			this.ResumeLayout(false);
		}
		private System.Windows.Forms.Label labelProductName;
		private System.Windows.Forms.Label labelVersion;
		private System.Windows.Forms.Label labelEdition;
		private System.Windows.Forms.Label labelServerID;
		private System.Windows.Forms.Button okButton;
	}
}
