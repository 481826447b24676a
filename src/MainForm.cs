using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.Diagnostics;
using Zendafen.Common;

namespace LabMaster
{
	public partial class MainForm : Form
	{
		public static int PORT = 30303;
        private ArrayList controls = new ArrayList();
		private Hashtable _liveFeeds = new Hashtable();

		private int normalFactor = 25;
		private int zoomFactor = 90;
		private string recordDir = Application.UserAppDataPath;
		private NetworkListener _listener = null;
		private BroadcastListener _broadcastListener = null;
		private bool _isTrial = true;
		private string _password = "";

		private LabMasterWS.LMService _ws;
		string _licenseKey;
		string _serverID;
		private bool _isLabEdition;
		
		public MainForm()
		{
			InitializeComponent();
			_ws = new LabMasterWS.LMService();
			// Must run before LoadForm so the menu check marks show the saved factors.
			LoadConfig();
			LoadForm();
		}

		private void LoadPreferences()
		{
			// Must match the menu text exactly. A saved factor that is not in the list leaves no
			// item checked.
			string szNormalFactor = "" + normalFactor + "%";
			string szZoomFactor = "" + zoomFactor + "%";
			foreach (ToolStripMenuItem itm in normalFactorToolStripMenuItem.DropDownItems) {
				itm.Checked = false;
				if (itm.Text.Equals(szNormalFactor)) {
					itm.Checked = true;
				}
			}
			foreach (ToolStripMenuItem itm in zoomFactorToolStripMenuItem.DropDownItems) {
				itm.Checked = false;
				if (itm.Text.Equals(szZoomFactor)) {
					itm.Checked = true;
				}
			}
		}
		
		private void LoadZoomFactors()
		{
			EventHandler ehNormalFactor = new EventHandler(normalClicked);
			
			normalFactorToolStripMenuItem.DropDownItems.Add("50%", null, ehNormalFactor);
			normalFactorToolStripMenuItem.DropDownItems.Add("40%", null, ehNormalFactor);
			normalFactorToolStripMenuItem.DropDownItems.Add("30%", null, ehNormalFactor);
			normalFactorToolStripMenuItem.DropDownItems.Add("25%", null, ehNormalFactor);
			normalFactorToolStripMenuItem.DropDownItems.Add("20%", null, ehNormalFactor);
			normalFactorToolStripMenuItem.DropDownItems.Add("15%", null, ehNormalFactor);
			normalFactorToolStripMenuItem.DropDownItems.Add("10%", null, ehNormalFactor);
			
			EventHandler ehZoomFactor = new EventHandler(zoomClicked);
			
			zoomFactorToolStripMenuItem.DropDownItems.Add("100%", null, ehZoomFactor);
			zoomFactorToolStripMenuItem.DropDownItems.Add("95%", null, ehZoomFactor);
			zoomFactorToolStripMenuItem.DropDownItems.Add("90%", null, ehZoomFactor);
			zoomFactorToolStripMenuItem.DropDownItems.Add("85%", null, ehZoomFactor);
			zoomFactorToolStripMenuItem.DropDownItems.Add("80%", null, ehZoomFactor);
			zoomFactorToolStripMenuItem.DropDownItems.Add("75%", null, ehZoomFactor);
			zoomFactorToolStripMenuItem.DropDownItems.Add("50%", null, ehZoomFactor);
		}
		
		private void SaveConfig()
		{
			// Write to file
			string szConfigFileContents = "NormalFactor=" + normalFactor + "\nZoomFactor=" + zoomFactor + "\nRecordDir=" + recordDir + "\n";  
			// Rewrites the whole file on every menu click.
			System.IO.File.WriteAllText(Application.UserAppDataPath + @"\lmconfig.ini", szConfigFileContents);
			Console.WriteLine(Application.UserAppDataPath + @"\lmconfig.ini");
		}
		
		private void LoadConfig()
		{
			try {
				// A missing file throws, and so does a line without '=', which ends loading.
				// Values read before that point are kept and the rest stay at their defaults. A
				// number that fails to parse sets the factor to 0.
				string[] lines = System.IO.File.ReadAllLines(Application.UserAppDataPath + @"\lmconfig.ini");
				foreach (string line in lines) {
					string[] nvp = line.Split('=');
					if (nvp[0].Trim().Equals("NormalFactor")) int.TryParse(nvp[1].Trim(), out normalFactor);
					if (nvp[0].Trim().Equals("ZoomFactor")) int.TryParse(nvp[1].Trim(), out zoomFactor);
					if (nvp[0].Trim().Equals("RecordDir")) recordDir = nvp[1].Trim();
				}
			} catch (Exception e) {
				Console.WriteLine(e);
			}
		}
		
		private void normalClicked(object sender, EventArgs args)
		{
			// Uncheck all
			foreach (ToolStripMenuItem itm in normalFactorToolStripMenuItem.DropDownItems) itm.Checked = false;
			
			// Check the clicked Item
			((ToolStripMenuItem) sender).Checked = true;
			
			// Get normal 
			string szNormalFactor = ((ToolStripMenuItem) sender).Text;
			// Drops the trailing '%', so "25%" parses to 25.
			szNormalFactor = szNormalFactor.Substring(0, szNormalFactor.Length - 1);
			int.TryParse(szNormalFactor, out normalFactor);
			
			SaveConfig();
		}
		
		private void zoomClicked(object sender, EventArgs args)
		{
			// Uncheck all
			foreach (ToolStripMenuItem itm in zoomFactorToolStripMenuItem.DropDownItems) itm.Checked = false;
			
			// Check the clicked Item
			((ToolStripMenuItem) sender).Checked = true;
			
			// Get zoom 
			string szZoomFactor = ((ToolStripMenuItem) sender).Text;
			szZoomFactor = szZoomFactor.Substring(0, szZoomFactor.Length - 1);
			int.TryParse(szZoomFactor, out zoomFactor);
			
			SaveConfig();
		}
		
		private void LoadForm()
		{
			// The menu items must exist before LoadPreferences can check one of them.
			LoadZoomFactors();
			LoadPreferences();
            _listener = new NetworkListener(this);
            _broadcastListener = new BroadcastListener();
			SetTitleBar();
		}
		
		private void SetTitleBar()
		{
			string hostname = Dns.GetHostName();
			IPHostEntry host = Dns.GetHostEntry(hostname);
			string ipAddresses = "";
			
			bool first = true;
			foreach (IPAddress addr in host.AddressList) {
				if (!first) ipAddresses += ", ";
				ipAddresses += addr.ToString() + ":" + PORT;
				first = false;
			}
			this.Text = "Zendafen LabMaster Viewer - " + hostname + " ( " + ipAddresses +" )";
		}
		
		
		/// <summary>
		/// The same host under another user or address gives a different key, so it becomes a
		/// separate feed and counts toward the cap.
		/// </summary>
		public string GetKey(string hostname, string ipaddr, string user)
		{
			return hostname + "|" + ipaddr + "|" + user;
		}
		
		public void SetLiveFeedImage(string hostname, string ipaddr, string user, Image img)
		{
			string key = GetKey(hostname, ipaddr, user);
			LiveFeedControl liveFeedControl = null;
			// A frame from a known key always updates its feed. A new key is refused once the cap
			// is reached: 2 feeds on a Home trial, 4 on a licensed Home Edition, and no limit on
			// Lab Edition. For example, a third host on a trial has its frames dropped without
			// notice.
			if (_liveFeeds.ContainsKey(key)) {
				liveFeedControl = (LiveFeedControl) _liveFeeds[key];
			} else {
				if (!_isLabEdition) {
					if (_isTrial) {
						if (_liveFeeds.Count >= 2) return;
					} else {
						if (_liveFeeds.Count >= 4) return;
					}
				}
				
				liveFeedControl = new LiveFeedControl(this);
				liveFeedControl.SetKey(hostname, ipaddr, user);
				_liveFeeds[key] = liveFeedControl;
			}
            if (liveFeedControl != null && liveFeedControl.IsRecording())
            {
                // The timestamp resolves only to the second, so frames from one host and user
                // within the same second get the same file name.
                String filename = ToFileNamePart(hostname) + "-" + ToFileNamePart(user) + "-" + DateTime.Now.ToString("yyyyMMddHHmmss");
                String subfolder =  recordDir + @"\recordings";
                if (!Directory.Exists(subfolder))
                {
                    Directory.CreateDirectory(subfolder);
                }
                // GDI+ takes a path as it stands, so the file is opened here, where MONO_IOMAP maps it.
                using (FileStream fs = File.Create(subfolder + @"\"+ filename +".png")) {
                    img.Save(fs, System.Drawing.Imaging.ImageFormat.Png);
                }
            }
			liveFeedControl.SetImage(img);
		}
		
		/// <summary>
		/// Replaces each character that is not allowed in a file name with '_', so "lab\pc1"
		/// becomes "lab_pc1". Null gives an empty string.
		/// </summary>
		private static string ToFileNamePart(string value)
		{
			if (value == null) return "";
			char[] invalid = Path.GetInvalidFileNameChars();
			StringBuilder sb = new StringBuilder(value.Length);
			foreach (char c in value) {
				sb.Append(Array.IndexOf(invalid, c) >= 0 ? '_' : c);
			}
			return sb.ToString();
		}
		
		/// <summary>
		/// SetLiveFeedImage only registers controls in _liveFeeds. A feed appears on the panel at
		/// the next tick of this timer, which uses the default 100 ms interval.
		/// </summary>
		void timer1_Tick(object sender, EventArgs e)
		{
			foreach (LiveFeedControl lfc in _liveFeeds.Values) {
				if (!flowLayoutPanel1.Controls.Contains(lfc)) flowLayoutPanel1.Controls.Add(lfc);
			}
		}
		
		void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Ends the whole process, not only this form.
			Environment.Exit(0);
		}
		
		void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Environment.Exit(0);
		}

		void refreshToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Feeds are created again from the next frames that arrive, and they count toward the
			// cap from zero.
			foreach (LiveFeedControl lfc in _liveFeeds.Values) lfc.Dispose();
			_liveFeeds.Clear();
			controls.Clear();
			flowLayoutPanel1.Controls.Clear();
		}
		
		void aboutLabMasterToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AboutBox1 abox = new AboutBox1(_isTrial, _isLabEdition, _serverID);
			abox.ShowDialog(this);
		}
		
		void onlineHelpToolStripMenuItem_Click(object sender, EventArgs e)
		{
			
			try {
				Process.Start("http://www.vendor.example/labmaster/help/");
			} catch (Exception ) {
				MessageBox.Show(this, "Unable to automatically open Online Help. Please visit 'http://www.vendor.example/labmaster/help/", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		
		void melwinnetWebsiteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try {
				Process.Start("http://www.vendor.example");
			} catch (Exception ) {
				MessageBox.Show(this, "Unable to automatically open Zendafen Website. Please visit 'http://www.vendor.example", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		void clearRecordingsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show(this, "Clear all recordings? This action cannot be undone.", "Clear Recordings", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK) {
	            string subfolder =  recordDir + @"\recordings";
	            if (!Directory.Exists(subfolder)) return;
	            // Deletes only PNG files and leaves any other files in the folder.
	            string[] files = Directory.GetFiles(subfolder, "*.png");
	            foreach (string file in files) {
	            	File.Delete(file);
	            }
			}
		}

		void showRecordingsToolStripMenuItem_Click(object sender, EventArgs e)
		{
            string subfolder =  recordDir + @"\recordings";
            if (!Directory.Exists(subfolder))
            {
                Directory.CreateDirectory(subfolder);
            }
            Process.Start(subfolder);
		}
		
		void timer2_Tick(object sender, EventArgs e)
		{
			// Runs every 30 s and redraws only feeds already placed on the panel.
			foreach (LiveFeedControl lfc in _liveFeeds.Values) {
				if (flowLayoutPanel1.Controls.Contains(lfc)) lfc.Refresh();
			}
		}
		
		void MainForm_Load(object sender, EventArgs e)
		{
			// Repeats until a licence or trial is accepted. Entering a full key returns false, so
			// the next pass reads and validates the key file just written.
			bool ok = false;
			while (!ok) {
				ok = ValidateLicense();
			}
			RegisterServer();
		}
		
		private void RegisterServer()
		{
			string ipAddresses = "";
			
			string hostname = Dns.GetHostName();
			IPHostEntry host = Dns.GetHostEntry(hostname);
			
			bool first = true;
			foreach (IPAddress addr in host.AddressList) {
				if (!first) ipAddresses += ",";
				ipAddresses += addr.ToString() + ":" + PORT;
				first = false;
			}
			// The token is the SHA1 of the licence key followed by this tick count, so a new
			// timestamp gives a new token on every registration.
			string tstamp = "" + Environment.TickCount;
			string verificationToken = MWCrypto.CalculateSHA1(_licenseKey + tstamp, Encoding.ASCII);
			_ws.RegisterServer(_serverID, ipAddresses, tstamp, verificationToken);
		}

		/// <summary>
		/// Returns true for a valid Home or Lab key, or for a trial ID the service accepts. An
		/// expired trial that is chosen again exits the process. A newly entered key is saved and
		/// returns false so it gets validated on the following call.
		/// </summary>
		private bool ValidateLicense()
		{
			string idFile = Application.UserAppDataPath +  @"\labmaster.id";
			string pwdFile = Application.UserAppDataPath +  @"\labmaster.pwd";
			if (System.IO.File.Exists(idFile)) {
				_serverID = System.IO.File.ReadAllText(idFile);
				_serverID = _serverID.Trim();
			}
			
			if (System.IO.File.Exists(pwdFile)) {
				_password = System.IO.File.ReadAllText(pwdFile);
				_password = MWCrypto.Decrypt(_password, true);
			}
			
			string keyFile = Application.UserAppDataPath +  @"\license.key";
			bool ok = false;							
			if (System.IO.File.Exists(keyFile)) { // Read Key
				LicenseChecker lc = new LicenseChecker();
				lc.ReadKey(keyFile);
				_licenseKey = lc.GetTextKey();
				if (lc.ValidateKey()) {
					if (lc.IsHomeEdition()) {
						_isLabEdition = false;
						ok = true;
						Console.WriteLine("Home Edition");
					} else if (lc.IsLabEdition()) {
						_isLabEdition = true;
						ok = true;
						Console.WriteLine("Lab Edition");
					}
				}
			}
			
			bool expired = false;
			if (!ok) {
				if (!String.IsNullOrEmpty(_serverID)) {
					if (_ws.VerifyServerID(_serverID)) {
						_isTrial = true;
						_licenseKey = "12345";
						System.IO.File.WriteAllText(keyFile, _licenseKey);
						return true;
					} else {
						MessageBox.Show(this, "The LabMaster Trial as expired. Please visit http://www.vendor.example \nto purchase the LabMaster Home or Lab Edition.", "Trial Expired", MessageBoxButtons.OK, MessageBoxIcon.Error);
						expired = true;
					}
				}
				GetKeyForm gkf = new GetKeyForm(_ws, expired);
				gkf.ShowDialog(this);
				_serverID = gkf.GetTrialServerID();
				_isTrial = gkf.IsTrial();
				if (_isTrial) {
					if (expired) Environment.Exit(0);
					_licenseKey = "12345";
					System.IO.File.WriteAllText(keyFile, _licenseKey);
					System.IO.File.WriteAllText(idFile, _serverID.Trim());
					return true;
				} else {
					// With a purchased key, the host name replaces any trial ID and is written to
					// the id file.
					_serverID = Dns.GetHostName();
					string newKey = gkf.GetKey();
					// Pasted keys often contain spaces and line breaks, so all whitespace is
					// removed before the key is saved.
					newKey = newKey.Replace(" " , "").Replace("\n", "" ).Replace("\r","").Replace("\t","");
					System.IO.File.WriteAllText(keyFile, newKey);
					System.IO.File.WriteAllText(idFile, _serverID.Trim());
					return false;
				}
			} else {
				_isTrial = false;
				return true;
			}
		}
		
		void viewRecordingToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PlayBackForm pbf = new PlayBackForm(recordDir);
			pbf.ShowDialog(this);
		}
		
		void downloadLabMasterClientToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try {
				Process.Start("http://www.vendor.example/downloads/LabMasterClientSetup.exe");
			} catch (Exception) {
				MessageBox.Show(this, "Unable to directly download the Zendafen LabMaster Client. Please visit 'http://www.vendor.example/Downloads.aspx", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		
		void toolStripMenuItem6_Click(object sender, EventArgs e)
		{
			try {
				Process.Start("http://www.vendor.example/downloads/LabMasterClientSetup.exe");
			} catch (Exception) {
				MessageBox.Show(this, "Unable to directly download the Zendafen LabMaster Client. Please visit 'http://www.vendor.example/Downloads.aspx", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		public string GetPassword()
		{
			return _password;
		}
		
		public float getNormalFactor() {
			Console.WriteLine("normalFactor: " + normalFactor);
			// Turns a percentage into a scale, so 25 becomes 0.25.
			return normalFactor / 100.0f;
		}
		public float getZoomFactor() {
			Console.WriteLine("zoomFactor: " + zoomFactor);
			return zoomFactor / 100.0f;
		}
	}
}
