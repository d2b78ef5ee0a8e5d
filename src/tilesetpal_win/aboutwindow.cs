namespace tilesetpal_win
{
	using System;
	using System.Reflection;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.Windows.Forms;

	public class aboutwindow : Form
	{
		/// <summary>
		/// Null until the load handler runs; after that it is what the icon panel's paint handler
		/// draws.
		/// </summary>
		private System.Drawing.Icon i_iconImage = null;
		
		private System.Windows.Forms.Button i_closeButton;
		private System.Windows.Forms.Label i_titleLabel;
		private System.Windows.Forms.Label i_versionLabel;
		private System.Windows.Forms.Label i_copywriteLabel;
		private System.Windows.Forms.Label i_buildLabel;
		private System.Windows.Forms.Panel i_imagePanel;
		private System.Windows.Forms.Label i_urlLabel;
		private System.Windows.Forms.Label i_emailLabel;

		private System.ComponentModel.Container components = null;

		public aboutwindow()
		{
			InitializeComponent();
		}
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		
		private void InitializeComponent()
		{
			this.i_closeButton = new System.Windows.Forms.Button();
			this.i_titleLabel = new System.Windows.Forms.Label();
			this.i_versionLabel = new System.Windows.Forms.Label();
			this.i_copywriteLabel = new System.Windows.Forms.Label();
			this.i_buildLabel = new System.Windows.Forms.Label();
			this.i_imagePanel = new System.Windows.Forms.Panel();
			this.i_urlLabel = new System.Windows.Forms.Label();
			this.i_emailLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// i_closeButton
			// 
			this.i_closeButton.Location = new System.Drawing.Point(80, 144);
			this.i_closeButton.Name = "i_closeButton";
			this.i_closeButton.TabIndex = 0;
			this.i_closeButton.Text = "OK";
			this.i_closeButton.Click += new System.EventHandler(this.i_closeButton_Click);
			// 
			// i_titleLabel
			// 
			this.i_titleLabel.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.i_titleLabel.Location = new System.Drawing.Point(8, 8);
			this.i_titleLabel.Name = "i_titleLabel";
			this.i_titleLabel.Size = new System.Drawing.Size(128, 32);
			this.i_titleLabel.TabIndex = 1;
			this.i_titleLabel.Text = "TilesetPal";
			// 
			// i_versionLabel
			// 
			this.i_versionLabel.Location = new System.Drawing.Point(8, 40);
			this.i_versionLabel.Name = "i_versionLabel";
			this.i_versionLabel.Size = new System.Drawing.Size(120, 16);
			this.i_versionLabel.TabIndex = 2;
			this.i_versionLabel.Text = "Version: 1.1";
			// 
			// i_copywriteLabel
			// 
			this.i_copywriteLabel.Location = new System.Drawing.Point(8, 80);
			this.i_copywriteLabel.Name = "i_copywriteLabel";
			this.i_copywriteLabel.Size = new System.Drawing.Size(232, 16);
			this.i_copywriteLabel.TabIndex = 7;
			this.i_copywriteLabel.Text = "Copyright (c) 2005 Sample Author";
			// 
			// i_buildLabel
			// 
			this.i_buildLabel.Location = new System.Drawing.Point(8, 56);
			this.i_buildLabel.Name = "i_buildLabel";
			this.i_buildLabel.Size = new System.Drawing.Size(120, 16);
			this.i_buildLabel.TabIndex = 8;
			this.i_buildLabel.Text = "Build: 0.0.0000.00";
			// 
			// i_imagePanel
			// 
			this.i_imagePanel.Location = new System.Drawing.Point(160, 16);
			this.i_imagePanel.Name = "i_imagePanel";
			this.i_imagePanel.Size = new System.Drawing.Size(48, 48);
			this.i_imagePanel.TabIndex = 9;
			this.i_imagePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.i_imagePanel_Paint);
			// 
			// i_urlLabel
			// 
			this.i_urlLabel.Location = new System.Drawing.Point(8, 104);
			this.i_urlLabel.Name = "i_urlLabel";
			this.i_urlLabel.Size = new System.Drawing.Size(200, 16);
			this.i_urlLabel.TabIndex = 10;
			this.i_urlLabel.Text = "http://www.example/tilesetpal/";
			// 
			// i_emailLabel
			// 
			this.i_emailLabel.Location = new System.Drawing.Point(8, 120);
			this.i_emailLabel.Name = "i_emailLabel";
			this.i_emailLabel.Size = new System.Drawing.Size(128, 16);
			this.i_emailLabel.TabIndex = 11;
			this.i_emailLabel.Text = "tilesetpal@mail.example";
			// 
			// aboutwindow
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(242, 174);
			this.Controls.Add(this.i_emailLabel);
			this.Controls.Add(this.i_urlLabel);
			this.Controls.Add(this.i_imagePanel);
			this.Controls.Add(this.i_buildLabel);
			this.Controls.Add(this.i_copywriteLabel);
			this.Controls.Add(this.i_versionLabel);
			this.Controls.Add(this.i_titleLabel);
			this.Controls.Add(this.i_closeButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "aboutwindow";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About TilesetPal";
			this.Load += new System.EventHandler(this.aboutwindow_Load);
			this.ResumeLayout(false);

		}
		private void i_closeButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void aboutwindow_Load(object sender, System.EventArgs e)
		{
			Assembly currentAssembly = null;
			System.Drawing.Icon tempIcon = null;
			AssemblyName assemblyName = null;
			
			tempIcon = null;
			
			// Load information about this program and display them
			currentAssembly = Assembly.GetExecutingAssembly();
			assemblyName = currentAssembly.GetName();
			// Version.ToString() gives all four parts of the version, replacing the placeholder
			// text.
			this.i_buildLabel.Text = "Build: " + assemblyName.Version.ToString();
					
			// Load the embedded icon
			tempIcon = new System.Drawing.Icon(currentAssembly.GetManifestResourceStream("tilesetpal.ico"));
			// A 48 by 48 copy matches the panel's size, so the panel's paint handler can draw it
			// unscaled.
			i_iconImage = new System.Drawing.Icon(tempIcon, 48, 48);
			
		}

		#endregion

		private void i_imagePanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Rectangle destRect = i_imagePanel.ClientRectangle;
			e.Graphics.DrawIconUnstretched(i_iconImage, destRect);
		}

	}
}
