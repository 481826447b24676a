using System;
using System.Drawing;
using System.Windows.Forms;

namespace LabMaster
{
	/// <summary>
	/// One client's live feed: its latest frame scaled by the normal factor, who sends it, and
	/// whether it is recorded. Double-clicking the frame shows it at the zoom factor.
	/// </summary>
	public partial class LiveFeedControl : UserControl
	{
		private MainForm _mainForm;
		
		public LiveFeedControl(MainForm mainForm)
		{
			InitializeComponent();
			_mainForm = mainForm;
		}
		
		public void SetKey(string hostname, string ipaddr, string user)
		{
			label1.Text = hostname + " - " + user + " (" + ipaddr + ")";
		}
		
		public bool IsRecording()
		{
			return checkBox1.Checked;
		}
		
		/// <summary>
		/// Called from the listener's thread: once the control is on screen the image is handed to
		/// the UI thread.
		/// </summary>
		public void SetImage(Image img)
		{
			if (this.IsHandleCreated) {
				this.BeginInvoke(new Action<Image>(ShowImage), img);
			} else {
				ShowImage(img);
			}
		}
		
		private void ShowImage(Image img)
		{
			float factor = _mainForm.getNormalFactor();
			pictureBox1.Image = img;
			this.ClientSize = new Size((int) (img.Width * factor), (int) (img.Height * factor) + label1.Height + checkBox1.Height);
		}
		
		void pictureBox1_DoubleClick(object sender, EventArgs e)
		{
			Image img = pictureBox1.Image;
			float factor = _mainForm.getZoomFactor();
			Form zoomForm = new Form();
			zoomForm.Text = label1.Text;
			zoomForm.ClientSize = new Size((int) (img.Width * factor), (int) (img.Height * factor));
			PictureBox zoomPictureBox = new PictureBox();
			zoomPictureBox.Dock = DockStyle.Fill;
			zoomPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
			zoomPictureBox.Image = img;
			zoomForm.Controls.Add(zoomPictureBox);
			zoomForm.Show(this);
		}
	}
}
