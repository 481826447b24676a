using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace LabMaster
{
	/// <summary>
	/// Plays back the frames that MainForm.SetLiveFeedImage saved as
	/// host-user-yyyyMMddHHmmss.png in the recordings folder, one recording per host and user.
	/// </summary>
	public partial class PlayBackForm : Form
	{
		private string _recordingsDir;
		private string[] _frames = new string[0];
		private int _frame;
		
		public PlayBackForm(string recordDir)
		{
			InitializeComponent();
			_recordingsDir = recordDir + @"\recordings";
			LoadRecordings();
		}
		
		/// <summary>
		/// Lists each host and user once: a file name less its last "-yyyyMMddHHmmss".
		/// </summary>
		private void LoadRecordings()
		{
			if (Directory.Exists(_recordingsDir)) {
				foreach (string file in Directory.GetFiles(_recordingsDir, "*.png")) {
					string recording = GetRecording(file);
					if (!listBox1.Items.Contains(recording)) listBox1.Items.Add(recording);
				}
			}
			if (listBox1.Items.Count == 0) {
				label1.Text = "There are no recordings.";
			}
		}
		
		private static string GetRecording(string file)
		{
			string name = Path.GetFileNameWithoutExtension(file);
			int dash = name.LastIndexOf('-');
			return dash < 0 ? name : name.Substring(0, dash);
		}
		
		void listBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			string recording = (string) listBox1.SelectedItem;
			ArrayList frames = new ArrayList();
			foreach (string file in Directory.GetFiles(_recordingsDir, "*.png")) {
				if (GetRecording(file).Equals(recording)) frames.Add(file);
			}
			// The names end in yyyyMMddHHmmss, so they sort by time.
			frames.Sort(StringComparer.Ordinal);
			_frames = (string[]) frames.ToArray(typeof(string));
			_frame = 0;
			label1.Text = recording;
			timer1.Start();
		}
		
		void timer1_Tick(object sender, EventArgs e)
		{
			if (_frame >= _frames.Length) {
				timer1.Stop();
				return;
			}
			// Read into memory so the file is closed again and Clear Recordings can delete it.
			pictureBox1.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(_frames[_frame])));
			_frame++;
		}
	}
}
