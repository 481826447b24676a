using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace LabMaster.Tests
{
	public class RecordingsTests : IDisposable
	{
		string recordings = Path.Combine(Application.UserAppDataPath, "recordings");
		
		public RecordingsTests()
		{
			Directory.CreateDirectory(recordings);
		}
		
		public void Dispose()
		{
			Directory.Delete(recordings, true);
		}
		
		void Record(string name, int width)
		{
			using (FileStream fs = File.Create(Path.Combine(recordings, name + ".png"))) {
				new Bitmap(width, 4).Save(fs, ImageFormat.Png);
			}
		}
		
		[Fact]
		public void PlaybackListsEachHostAndPlaysItsFramesInOrder()
		{
			Record("lab-pc1-alice-20260101120002", 3);
			Record("lab-pc1-alice-20260101120001", 2);
			Record("pc2-bob-20260101120000", 9);
			PlayBackForm form = new PlayBackForm(Application.UserAppDataPath);
			form.Show();
			ListBox list = (ListBox) Helpers.Get(form, "listBox1");
			Assert.Equal(new string[] { "lab-pc1-alice", "pc2-bob" }, new string[] { (string) list.Items[0], (string) list.Items[1] });
			list.SelectedItem = "lab-pc1-alice";
			PictureBox picture = (PictureBox) Helpers.Get(form, "pictureBox1");
			Helpers.Call(form, "timer1_Tick", null, EventArgs.Empty);
			Assert.Equal(2, picture.Image.Width);
			Helpers.Call(form, "timer1_Tick", null, EventArgs.Empty);
			Assert.Equal(3, picture.Image.Width);
			Helpers.Call(form, "timer1_Tick", null, EventArgs.Empty);
			Assert.False(((Timer) Helpers.Get(form, "timer1")).Enabled);
			form.Close();
		}
		
		[Fact]
		public void ClearRecordingsDeletesOnlyPngFilesAndPlaybackSaysNone()
		{
			Record("pc2-bob-20260101120000", 9);
			File.WriteAllText(Path.Combine(recordings, "notes.txt"), "kept");
			MainForm form = new MainForm();
			ToolStripMenuItem clear = (ToolStripMenuItem) Helpers.Get(form, "clearRecordingsToolStripMenuItem");
			Assert.Equal("Clear Recordings", Helpers.AnswerDialog(clear.PerformClick, DialogResult.OK));
			Assert.Equal(new string[] { "notes.txt" }, Array.ConvertAll(Directory.GetFiles(recordings), Path.GetFileName));
			Assert.Equal("There are no recordings.", ((Label) Helpers.Get(new PlayBackForm(Application.UserAppDataPath), "label1")).Text);
		}
	}
}
