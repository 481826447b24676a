using System;
using System.Windows.Forms;

namespace LabMaster
{
	/// <summary>
	/// Help > About LabMaster: the product, its version, the edition and the server ID.
	/// </summary>
	public partial class AboutBox1 : Form
	{
		public AboutBox1(bool isTrial, bool isLabEdition, string serverID)
		{
			InitializeComponent();
			labelProductName.Text = Application.ProductName;
			labelVersion.Text = "Version " + Application.ProductVersion;
			if (isTrial) {
				labelEdition.Text = "Trial";
			} else if (isLabEdition) {
				labelEdition.Text = "Lab Edition";
			} else {
				labelEdition.Text = "Home Edition";
			}
			labelServerID.Text = "Server ID: " + serverID;
		}
		
		void okButton_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
