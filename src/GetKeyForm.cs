using System;
using System.Net;
using System.Windows.Forms;

namespace LabMaster
{
	/// <summary>
	/// Asks for a licence key or a trial. MainForm.ValidateLicense reads the choice with IsTrial,
	/// GetTrialServerID and GetKey once the dialog has closed, and checks the key itself.
	/// </summary>
	public partial class GetKeyForm : Form
	{
		private LabMasterWS.LMService _ws;
		private bool _expired;
		private bool _isTrial = false;
		private string _trialServerID;
		
		public GetKeyForm(LabMasterWS.LMService ws, bool expired)
		{
			InitializeComponent();
			_ws = ws;
			_expired = expired;
			if (_expired) {
				label1.Text = "Your LabMaster Trial has expired. Please enter your LabMaster Home or Lab Edition licence key.";
			}
		}
		
		public string GetTrialServerID()
		{
			return _trialServerID;
		}
		
		public bool IsTrial()
		{
			return _isTrial;
		}
		
		public string GetKey()
		{
			return textBox1.Text;
		}
		
		void okButton_Click(object sender, EventArgs e)
		{
			_isTrial = false;
			this.Close();
		}
		
		void trialButton_Click(object sender, EventArgs e)
		{
			// An expired trial chosen again is only reported back: ValidateLicense then ends the
			// process.
			if (_expired) {
				_isTrial = true;
				this.Close();
				return;
			}
			_trialServerID = _ws.GetTrialServerID(Dns.GetHostName());
			if (String.IsNullOrEmpty(_trialServerID)) {
				label1.Text = "The LabMaster Trial could not be started. Please enter your licence key.";
				return;
			}
			_isTrial = true;
			this.Close();
		}
	}
}
